/*
 * Holds two poll cycle lengths; PenPollCycle is sixty times RefreshPollCycle.
 */
namespace Calbelia.Pen.Utils
{
	public class StatusRefreshConst
	{
		public	const int	RefreshPollCycle	= 2000;
		public	const int	PenPollCycle		= 120000;

		public StatusRefreshConst()
		{
		}
	}
}
