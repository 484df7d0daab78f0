/*
 * Stand-in for the native theme library Themes.dll, which exists only on Windows.
 * DrawBackground fills the clip rectangle with one flat theme colour through libgdiplus,
 * whose graphics object Mono hands out as the device context of Graphics.GetHdc.
 * Built by src/Calbelia.Pen.Utils.csproj; Calbelia.Pen.Utils.dll.config maps the entry for Mono.
 */
typedef void *GpHandle;

extern int GdipCreateFromHDC( GpHandle hdc, GpHandle *graphics );
extern int GdipCreateSolidFill( unsigned int argb, GpHandle *brush );
extern int GdipFillRectangleI( GpHandle graphics, GpHandle brush, int x, int y, int width, int height );
extern int GdipDeleteBrush( GpHandle brush );
extern int GdipDeleteGraphics( GpHandle graphics );

#define THEME_COLOUR 0xFFD6E4F5u

int DrawBackground( GpHandle hdc, int width, int height, int clipleft, int cliptop, int clipright, int clipbottom, int shift )
{
	GpHandle graphics = 0;
	GpHandle brush = 0;
	int bDrawn = 0;

	if( GdipCreateFromHDC( hdc, &graphics ) != 0 )
		return 0;
	if( GdipCreateSolidFill( THEME_COLOUR, &brush ) == 0 )
	{
		bDrawn = GdipFillRectangleI( graphics, brush, clipleft, cliptop, clipright - clipleft, clipbottom - cliptop ) == 0;
		GdipDeleteBrush( brush );
	}
	GdipDeleteGraphics( graphics );
	return bDrawn;
}
