/*
 * Builds a demo window with the About panel docked along the top and, below it, an activity combo
 * box that LActivityHelper fills with five activities, All preselected; the window's size follows
 * the panel's. Main runs it as the application's main form.
 */
using System;
using System.Windows.Forms;
using Calbelia.Pen.Utils;

namespace Example
{
	/// <summary>
	/// Shows the library's controls: the About panel and a combo box filled by LActivityHelper.
	/// </summary>
	public class ExampleForm : Form
	{
		public ExampleForm()
		{
			About AboutPanel = new About();
			AboutPanel.Dock = DockStyle.Top;

			ComboBox Activities = new ComboBox();
			// 16 pixels below the panel: y 264 for a 248-pixel panel.
			Activities.Location = new System.Drawing.Point( 16, AboutPanel.Height + 16 );
			Activities.Width = 200;
			LActivityHelper Helper = new LActivityHelper( ref Activities );
			Helper.Fill( new uint[] { (uint) RuleConst.ActivityEnum.All, (uint) RuleConst.ActivityEnum.EMail, (uint) RuleConst.ActivityEnum.Note, (uint) RuleConst.ActivityEnum.ToDo, (uint) RuleConst.ActivityEnum.Calendar } );
			Helper.SetSelectedValue( (uint) RuleConst.ActivityEnum.All );

			Text = AssembliesInfo.Product;
			ClientSize = new System.Drawing.Size( AboutPanel.Width, AboutPanel.Height + 64 );
			Controls.Add( Activities );
			Controls.Add( AboutPanel );
		}

		[STAThread]
		static void Main()
		{
			Application.Run( new ExampleForm() );
		}
	}
}
