using System;
using System.Reflection;
using System.Windows.Forms;


namespace Calbelia.Pen.Utils
{
	
	/// <summary>
	/// Summary description for BrowseForFolder.
	/// </summary>
	public sealed class BrowseDirectoryDialog
	{

		#region Public part

		/// <summary>
		/// Initializes a new instance of the BrowseForFolder class.		
		/// </summary>
		public BrowseDirectoryDialog()
		{

		}

		/// <summary>
		/// Gets or sets the title of the dialog.
		/// </summary>
		public string Title
		{
			get
			{
				return title_;
			}
			set
			{
				title_=value;
			}

		}

    		/// <summary>
		/// Gets or sets the directory where the dialog is opened initialy
		/// </summary>
		public string InitialDirectory
		{
			get
			{
				return initialDirectory_;
			}
			set
			{
				initialDirectory_=value;
			}

		}

		/// <summary>
		/// Gets selected directory path
		/// </summary>
		public string DirectoryName
		{
			// This is only valid after ShowDialog returned OK; otherwise oFolder is null, and any
			// failure is rethrown with NotAllowDirectory as the message.
			get
			{

				try
				{
					object folder_items = oFolder.GetType().InvokeMember("Items", BindingFlags.Default | BindingFlags.InvokeMethod, null, oFolder, null);

					// Item is called with no argument, which returns the item for the folder
					// itself, and its Path is the file system path.
					object folder_item = folder_items.GetType().InvokeMember("Item", BindingFlags.Default | BindingFlags.InvokeMethod, null, folder_items, null);

					string path= (string) folder_item.GetType().InvokeMember("Path", BindingFlags.GetProperty, null, folder_item, null);

			
					return path;
					
				}
		
				catch (Exception ex)
				{ 
					throw new Exception(NotAllowDirectory , ex); 
				
				}	
			}
		}

		/// <summary>
		/// Shows a dialog, where the user can browse and select directory
		/// </summary>
		/// <param name="hWnd">handle to dialog parent</param>
		/// <returns>OK when a folder was chosen, otherwise Cancel</returns>
		public DialogResult ShowDialog(System.IntPtr hWnd)
		{
			object shellApp;
			object[] s;
			System.Type WshType;
			System.Guid WshGuid;
			DialogResult rc;
			int dwFlags;

			try
			{
				// BIF_NEWDIALOGSTYLE needs OLE initialized on the calling thread, so this has to
				// come first.
				Application.OleRequired();
				shellApp = null;
				WshType = null;
				dwFlags = (int)BIF_Flags.BIF_NEWDIALOGSTYLE | (int)BIF_Flags.BIF_RETURNONLYFSDIRS;
				
				// Invoke
				s = new object[4] { hWnd.ToInt32(), Title, dwFlags, InitialDirectory };
				
				// This is the COM class ID of the Windows shell Shell.Application object, whose
				// BrowseForFolder is called late-bound through reflection.
				WshGuid = new System.Guid("{13709620-C279-11CE-A49E-444553540000}");
				WshType = System.Type.GetTypeFromCLSID(WshGuid);
				
				shellApp = System.Activator.CreateInstance(WshType);
				oFolder = shellApp.GetType().InvokeMember("BrowseForFolder",  BindingFlags.Default | BindingFlags.InvokeMethod, 
															null, shellApp, s);
				
				// Show the result.
				rc = (oFolder!=null) ? DialogResult.OK : DialogResult.Cancel;
			}
			catch (Exception e)
			{ throw new Exception ("Issue during dialog process" , e); }
			return rc;
		}
		#endregion


		#region Private Part

		private object oFolder;
		private string title_  = "";
		/// <summary>
		/// With a null initial directory the dialog opens at the shell's default root.
		/// </summary>
		private string initialDirectory_= null;
        public static string NotAllowDirectory="Issue during directory name retreival";


		#region Instance Method

		private enum BIF_Flags
		{
			BIF_RETURNONLYFSDIRS    =0x0001,  // For finding a folder to start document searching
			BIF_DONTGOBELOWDOMAIN   =0x0002,  // For starting the Find Computer
			BIF_STATUSTEXT          =0x0004,   // Top of the dialog has 2 lines of text for BROWSEINFO.lpszTitle and one line if
			BIF_RETURNFSANCESTORS   =0x0008,
			BIF_EDITBOX             =0x0010,   // Add an editbox to the dialog
			BIF_VALIDATE            =0x0020,   // insist on valid result (or CANCEL)
        
			BIF_NEWDIALOGSTYLE		=0x0040,   // Use the new dialog layout with the ability to resize
												// Caller needs to call OleInitialize() before using this API
        
			BIF_USENEWUI            =( BIF_NEWDIALOGSTYLE | BIF_EDITBOX),
			BIF_BROWSEINCLUDEURLS   =0x0080,   // Allow URLs to be displayed or entered. (Requires BIF_USENEWUI)
			BIF_UAHINT              =0x0100,   // Add a UA hint to the dialog, in place of the edit box. May not be combined with BIF_EDITBOX
			BIF_NONEWFOLDERBUTTON   =0x0200,   // Do not add the "New Folder" button to the dialog.  Only applicable with BIF_NEWDIALOGSTYLE.
			BIF_NOTRANSLATETARGETS  =0x0400,   // don't traverse target as shortcut
			BIF_BROWSEFORCOMPUTER   =0x1000,   // Browsing for Computers.
			BIF_BROWSEFORPRINTER    =0x2000,   // Browsing for Printers
			BIF_BROWSEINCLUDEFILES  =0x4000,   // Browsing for Everything
			BIF_SHAREABLE			=0x8000    // sharable resources displayed (remote shares, requires BIF_USENEWUI)
		}
		#endregion

		#endregion


		

	}
}
