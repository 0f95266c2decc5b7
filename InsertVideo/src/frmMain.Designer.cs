namespace InsertVideo
{
	partial class frmMain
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.lblVideoLink = new System.Windows.Forms.Label();
			this.txbxLink = new System.Windows.Forms.TextBox();
			this.browser = new System.Windows.Forms.WebBrowser();
			this.btnInsert = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cbOptions = new System.Windows.Forms.ComboBox();
			this.lblOptions = new System.Windows.Forms.Label();
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.chYouTube = new System.Windows.Forms.CheckBox();
			this.chAutoplay = new System.Windows.Forms.CheckBox();
			this.chTitle = new System.Windows.Forms.CheckBox();
			this.chTransparent = new System.Windows.Forms.CheckBox();
			this.chOpenNewWindow = new System.Windows.Forms.CheckBox();
			this.chPreview = new System.Windows.Forms.CheckBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblCopy = new System.Windows.Forms.Label();
			this.linkFeedback = new System.Windows.Forms.LinkLabel();
			this.linkBlog = new System.Windows.Forms.LinkLabel();
			this.lblVideoSize = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.linkExamples = new System.Windows.Forms.LinkLabel();
			this.grpOptions.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblVideoLink
			// 
			this.lblVideoLink.AutoSize = true;
			this.lblVideoLink.Location = new System.Drawing.Point(13, 79);
			this.lblVideoLink.Name = "lblVideoLink";
			this.lblVideoLink.Size = new System.Drawing.Size(60, 13);
			this.lblVideoLink.TabIndex = 1;
			this.lblVideoLink.Text = "&Video Link:";
			// 
			// txbxLink
			// 
			this.txbxLink.Location = new System.Drawing.Point(16, 97);
			this.txbxLink.Name = "txbxLink";
			this.txbxLink.Size = new System.Drawing.Size(469, 20);
			this.txbxLink.TabIndex = 0;
			this.txbxLink.TextChanged += new System.EventHandler(this.txbxLink_TextChanged);
			// 
			// browser
			// 
			this.browser.IsWebBrowserContextMenuEnabled = false;
			this.browser.Location = new System.Drawing.Point(4, 13);
			this.browser.MinimumSize = new System.Drawing.Size(20, 20);
			this.browser.Name = "browser";
			this.browser.ScriptErrorsSuppressed = true;
			this.browser.ScrollBarsEnabled = false;
			this.browser.Size = new System.Drawing.Size(250, 250);
			this.browser.TabIndex = 2;
			this.browser.TabStop = false;
			this.browser.WebBrowserShortcutsEnabled = false;
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new System.Drawing.Point(322, 412);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(75, 23);
			this.btnInsert.TabIndex = 3;
			this.btnInsert.Text = "&Insert";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(406, 412);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// cbOptions
			// 
			this.cbOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOptions.FormattingEnabled = true;
			this.cbOptions.Items.AddRange(new object[] {
			"Embed Full Code",
			"Image + Link",
			"Plugin Decides"});
			this.cbOptions.Location = new System.Drawing.Point(9, 34);
			this.cbOptions.Name = "cbOptions";
			this.cbOptions.Size = new System.Drawing.Size(164, 21);
			this.cbOptions.TabIndex = 1;
			this.cbOptions.SelectedIndexChanged += new System.EventHandler(this.cbOptions_SelectedIndexChanged);
			// 
			// lblOptions
			// 
			this.lblOptions.AutoSize = true;
			this.lblOptions.Location = new System.Drawing.Point(6, 16);
			this.lblOptions.Name = "lblOptions";
			this.lblOptions.Size = new System.Drawing.Size(167, 13);
			this.lblOptions.TabIndex = 6;
			this.lblOptions.Text = "Select how you want it embedded";
			// 
			// grpOptions
			// 
			this.grpOptions.BackColor = System.Drawing.Color.Transparent;
			this.grpOptions.Controls.Add(this.chYouTube);
			this.grpOptions.Controls.Add(this.chAutoplay);
			this.grpOptions.Controls.Add(this.chTitle);
			this.grpOptions.Controls.Add(this.chTransparent);
			this.grpOptions.Controls.Add(this.chOpenNewWindow);
			this.grpOptions.Controls.Add(this.chPreview);
			this.grpOptions.Controls.Add(this.lblOptions);
			this.grpOptions.Controls.Add(this.cbOptions);
			this.grpOptions.Enabled = false;
			this.grpOptions.Location = new System.Drawing.Point(16, 135);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.Size = new System.Drawing.Size(209, 176);
			this.grpOptions.TabIndex = 7;
			this.grpOptions.TabStop = false;
			this.grpOptions.Text = "Options";
			// 
			// chYouTube
			// 
			this.chYouTube.AutoSize = true;
			this.chYouTube.Location = new System.Drawing.Point(9, 177);
			this.chYouTube.Name = "chYouTube";
			this.chYouTube.Size = new System.Drawing.Size(200, 17);
			this.chYouTube.TabIndex = 14;
			this.chYouTube.Text = "Include the &YouTube Related videos";
			this.chYouTube.UseVisualStyleBackColor = true;
			// 
			// chAutoplay
			// 
			this.chAutoplay.AutoSize = true;
			this.chAutoplay.Location = new System.Drawing.Point(9, 154);
			this.chAutoplay.Name = "chAutoplay";
			this.chAutoplay.Size = new System.Drawing.Size(144, 17);
			this.chAutoplay.TabIndex = 14;
			this.chAutoplay.Text = "Set the video to &autoplay";
			this.chAutoplay.UseVisualStyleBackColor = true;
			// 
			// chTitle
			// 
			this.chTitle.AutoSize = true;
			this.chTitle.Location = new System.Drawing.Point(9, 131);
			this.chTitle.Name = "chTitle";
			this.chTitle.Size = new System.Drawing.Size(131, 17);
			this.chTitle.TabIndex = 13;
			this.chTitle.Text = "&Include title with video";
			this.chTitle.UseVisualStyleBackColor = true;
			// 
			// chTransparent
			// 
			this.chTransparent.AutoSize = true;
			this.chTransparent.Location = new System.Drawing.Point(9, 108);
			this.chTransparent.Name = "chTransparent";
			this.chTransparent.Size = new System.Drawing.Size(152, 17);
			this.chTransparent.TabIndex = 4;
			this.chTransparent.Text = "Enable &video transparency";
			this.chTransparent.UseVisualStyleBackColor = true;
			// 
			// chOpenNewWindow
			// 
			this.chOpenNewWindow.AutoSize = true;
			this.chOpenNewWindow.Location = new System.Drawing.Point(9, 85);
			this.chOpenNewWindow.Name = "chOpenNewWindow";
			this.chOpenNewWindow.Size = new System.Drawing.Size(144, 17);
			this.chOpenNewWindow.TabIndex = 3;
			this.chOpenNewWindow.Text = "&Open link in new window";
			this.chOpenNewWindow.UseVisualStyleBackColor = true;
			// 
			// chPreview
			// 
			this.chPreview.AutoSize = true;
			this.chPreview.Checked = true;
			this.chPreview.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chPreview.Location = new System.Drawing.Point(9, 62);
			this.chPreview.Name = "chPreview";
			this.chPreview.Size = new System.Drawing.Size(99, 17);
			this.chPreview.TabIndex = 2;
			this.chPreview.Text = "&Enable preview";
			this.chPreview.UseVisualStyleBackColor = true;
			this.chPreview.Click += new System.EventHandler(this.chPreview_CheckedChanged);
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(25, 372);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(37, 13);
			this.lblTitle.TabIndex = 8;
			this.lblTitle.Text = "lblTitle";
			// 
			// lblCopy
			// 
			this.lblCopy.AutoSize = true;
			this.lblCopy.Location = new System.Drawing.Point(25, 387);
			this.lblCopy.Name = "lblCopy";
			this.lblCopy.Size = new System.Drawing.Size(35, 13);
			this.lblCopy.TabIndex = 9;
			this.lblCopy.Text = "label1";
			// 
			// linkFeedback
			// 
			this.linkFeedback.AutoSize = true;
			this.linkFeedback.Location = new System.Drawing.Point(25, 402);
			this.linkFeedback.Name = "linkFeedback";
			this.linkFeedback.Size = new System.Drawing.Size(92, 13);
			this.linkFeedback.TabIndex = 5;
			this.linkFeedback.TabStop = true;
			this.linkFeedback.Text = "Send Feedback...";
			this.linkFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFeedback_LinkClicked);
			// 
			// linkBlog
			// 
			this.linkBlog.AutoSize = true;
			this.linkBlog.Location = new System.Drawing.Point(25, 419);
			this.linkBlog.Name = "linkBlog";
			this.linkBlog.Size = new System.Drawing.Size(65, 13);
			this.linkBlog.TabIndex = 6;
			this.linkBlog.TabStop = true;
			this.linkBlog.Text = "Visit my blog";
			this.linkBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBlog_LinkClicked);
			// 
			// lblVideoSize
			// 
			this.lblVideoSize.AutoSize = true;
			this.lblVideoSize.Location = new System.Drawing.Point(22, 346);
			this.lblVideoSize.Name = "lblVideoSize";
			this.lblVideoSize.Size = new System.Drawing.Size(55, 13);
			this.lblVideoSize.TabIndex = 12;
			this.lblVideoSize.Text = "Video size";
			this.lblVideoSize.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.browser);
			this.groupBox1.Location = new System.Drawing.Point(231, 135);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(260, 269);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Preview";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(473, 59);
			this.label1.TabIndex = 14;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// linkExamples
			// 
			this.linkExamples.AutoSize = true;
			this.linkExamples.Location = new System.Drawing.Point(79, 79);
			this.linkExamples.Name = "linkExamples";
			this.linkExamples.Size = new System.Drawing.Size(52, 13);
			this.linkExamples.TabIndex = 15;
			this.linkExamples.TabStop = true;
			this.linkExamples.Text = "Examples";
			this.linkExamples.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkExamples_LinkClicked);
			// 
			// frmMain
			// 
			this.AcceptButton = this.btnInsert;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(503, 447);
			this.Controls.Add(this.linkExamples);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblVideoSize);
			this.Controls.Add(this.linkBlog);
			this.Controls.Add(this.linkFeedback);
			this.Controls.Add(this.lblCopy);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.txbxLink);
			this.Controls.Add(this.lblVideoLink);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Insert Video";
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblVideoLink;
		private System.Windows.Forms.TextBox txbxLink;
		private System.Windows.Forms.WebBrowser browser;
		private System.Windows.Forms.Button btnInsert;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox cbOptions;
		private System.Windows.Forms.Label lblOptions;
		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.CheckBox chPreview;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblCopy;
		private System.Windows.Forms.LinkLabel linkFeedback;
		private System.Windows.Forms.LinkLabel linkBlog;
		private System.Windows.Forms.CheckBox chOpenNewWindow;
		private System.Windows.Forms.Label lblVideoSize;
		private System.Windows.Forms.CheckBox chTransparent;
		private System.Windows.Forms.CheckBox chTitle;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chAutoplay;
		private System.Windows.Forms.CheckBox chYouTube;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel linkExamples;
	}
}
