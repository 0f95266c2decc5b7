namespace InsertVideo
{
	partial class frmHelp
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.txbxExamples = new System.Windows.Forms.TextBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txbxExamples
			// 
			this.txbxExamples.BackColor = System.Drawing.SystemColors.Window;
			this.txbxExamples.Lines = new string[] {
			"YouTube",
			"http://www.youtube.com/watch?v=Ab3dEf6hIjK",
			"",
			"Google Video",
			"http://video.google.com/videoplay?docid=-4816702195382941307",
			"",
			"Yahoo! Video",
			"http://video.yahoo.com/video/play?vid=1052763",
			"",
			"MySpace",
			"http://vids.myspace.com/index.cfm?fuseaction=vids.individual&videoid=2036524871",
			"",
			"Soapbox",
			"http://video.msn.com/video.aspx?vid=6f4c8e2a-93b1-4d75-a0e6-5c2b9d81f374",
			"",
			"muvee mix",
			"http://www.muveemix.com/mix.php?id=583120",
			"",
			"MyVideo",
			"http://www.myvideo.de/watch/4821937",
			"",
			"Brightcove",
			"http://www.brightcove.com/title.jsp?title=1478523690",
			"",
			"DivShare",
			"http://www.divshare.com/download/5318274-f2c",
			"",
			"Channel 9",
			"http://channel9.msdn.com/Screencasts/Introduction.wmv"};
			this.txbxExamples.Location = new System.Drawing.Point(12, 12);
			this.txbxExamples.Multiline = true;
			this.txbxExamples.Name = "txbxExamples";
			this.txbxExamples.ReadOnly = true;
			this.txbxExamples.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txbxExamples.Size = new System.Drawing.Size(479, 388);
			this.txbxExamples.TabIndex = 1;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(416, 412);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "&Close";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// frmHelp
			// 
			this.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(503, 447);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txbxExamples);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHelp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Examples";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox txbxExamples;
		private System.Windows.Forms.Button btnClose;
	}
}
