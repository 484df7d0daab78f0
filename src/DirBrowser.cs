using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Calbelia.Pen.Utils 
{
	/// <summary>
	/// DirBrowser displays a FolderBrowser dialog used to select folders
	/// </summary>
	public class DirBrowser : FolderNameEditor
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public DirBrowser() {
		}

		#region Public Properties

		/// <summary>
		/// Dialog Description Property.
		/// </summary>
		public string Description 
		{		
			get { return this._description; }
			set { this._description = value; }
		} //end Description Property

		/// <summary>
		/// Path Return Property.
		/// </summary>
		public string ReturnPath 
		{		
			get { return _returnPath; }		
		} //end path Property
  
		#endregion

		#region Public Methods

		/// <summary>
		/// Launches the browser dialog. Default selection is the Desktop folder.
		/// </summary>
		public DialogResult ShowDialog() 
		{			
			// The dialog is reused across calls, and the description is copied in each time so
			// changes to it take effect.
			fb.Description = Description;
			
			// The start location is forced to the Desktop on every call, whatever it was before.
			fb.StartLocation = FolderBrowserFolder.Desktop;
			
			DialogResult DR = fb.ShowDialog();

			// A cancelled dialog clears ReturnPath to empty, so a stale path from an earlier call
			// never remains.
			if (DR == DialogResult.OK)
				this._returnPath = fb.DirectoryPath;
			else				
				this._returnPath = string.Empty;
			
			return DR;
		} //end ShowDialog()		

		#endregion

		/// <summary>
		/// Folder browser dialog.
		/// </summary>
		private FolderBrowser fb = new FolderBrowser();

		#region Member Variables
		
		private string _description = "Choose Directory"; 
		private string _returnPath = string.Empty;
		

		#endregion

	} //end DirBrowser class

}// end Calbelia.Pen.Utils
