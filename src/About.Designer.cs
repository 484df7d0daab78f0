namespace Calbelia.Pen.Utils
{
	public partial class About
	{
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.picCalbelia = new System.Windows.Forms.PictureBox();
			this.lblAppV = new System.Windows.Forms.Label();
			this.lblDrvV = new System.Windows.Forms.Label();
			this.lblIEV = new System.Windows.Forms.Label();
			this.lblNETV = new System.Windows.Forms.Label();
			this.lblSOV = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.m_postItTrademarkLabel = new System.Windows.Forms.Label();
			this.m_microsoftTrademarkLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picCalbelia)).BeginInit();
			this.SuspendLayout();
			// 
			// picCalbelia
			// 
			this.picCalbelia.Location = new System.Drawing.Point(16, 16);
			this.picCalbelia.Name = "picCalbelia";
			this.picCalbelia.Size = new System.Drawing.Size(64, 64);
			this.picCalbelia.TabIndex = 0;
			this.picCalbelia.TabStop = false;
			// 
			// lblAppV
			// 
			this.lblAppV.Location = new System.Drawing.Point(96, 16);
			this.lblAppV.Name = "lblAppV";
			this.lblAppV.Size = new System.Drawing.Size(400, 20);
			this.lblAppV.TabIndex = 1;
			this.lblAppV.Text = resources.GetString("lblAppV.Text");
			// 
			// lblDrvV
			// 
			this.lblDrvV.Location = new System.Drawing.Point(96, 40);
			this.lblDrvV.Name = "lblDrvV";
			this.lblDrvV.Size = new System.Drawing.Size(400, 20);
			this.lblDrvV.TabIndex = 2;
			this.lblDrvV.Text = resources.GetString("lblDrvV.Text");
			// 
			// lblIEV
			// 
			this.lblIEV.Location = new System.Drawing.Point(96, 64);
			this.lblIEV.Name = "lblIEV";
			this.lblIEV.Size = new System.Drawing.Size(400, 20);
			this.lblIEV.TabIndex = 3;
			this.lblIEV.Text = resources.GetString("lblIEV.Text");
			// 
			// lblNETV
			// 
			this.lblNETV.Location = new System.Drawing.Point(96, 88);
			this.lblNETV.Name = "lblNETV";
			this.lblNETV.Size = new System.Drawing.Size(400, 20);
			this.lblNETV.TabIndex = 4;
			this.lblNETV.Text = resources.GetString("lblNETV.Text");
			// 
			// lblSOV
			// 
			this.lblSOV.Location = new System.Drawing.Point(96, 112);
			this.lblSOV.Name = "lblSOV";
			this.lblSOV.Size = new System.Drawing.Size(400, 20);
			this.lblSOV.TabIndex = 5;
			this.lblSOV.Text = resources.GetString("lblSOV.Text");
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(16, 152);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(480, 20);
			this.lblCopyright.TabIndex = 6;
			this.lblCopyright.Text = AssembliesInfo.Copyright;
			// 
			// m_postItTrademarkLabel
			// 
			this.m_postItTrademarkLabel.Location = new System.Drawing.Point(16, 176);
			this.m_postItTrademarkLabel.Name = "m_postItTrademarkLabel";
			this.m_postItTrademarkLabel.Size = new System.Drawing.Size(480, 20);
			this.m_postItTrademarkLabel.TabIndex = 7;
			this.m_postItTrademarkLabel.Text = resources.GetString("m_postItTrademarkLabel.Text");
			// 
			// m_microsoftTrademarkLabel
			// 
			this.m_microsoftTrademarkLabel.Location = new System.Drawing.Point(16, 200);
			this.m_microsoftTrademarkLabel.Name = "m_microsoftTrademarkLabel";
			this.m_microsoftTrademarkLabel.Size = new System.Drawing.Size(480, 36);
			this.m_microsoftTrademarkLabel.TabIndex = 8;
			this.m_microsoftTrademarkLabel.Text = resources.GetString("m_microsoftTrademarkLabel.Text");
			// 
			// About
			// 
			this.Controls.Add(this.picCalbelia);
			this.Controls.Add(this.lblAppV);
			this.Controls.Add(this.lblDrvV);
			this.Controls.Add(this.lblIEV);
			this.Controls.Add(this.lblNETV);
			this.Controls.Add(this.lblSOV);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.m_postItTrademarkLabel);
			this.Controls.Add(this.m_microsoftTrademarkLabel);
			this.Name = "About";
			this.Size = new System.Drawing.Size(512, 248);
			((System.ComponentModel.ISupportInitialize)(this.picCalbelia)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
