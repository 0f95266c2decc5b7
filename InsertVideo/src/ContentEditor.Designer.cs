using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using WindowsLive.Writer.Api;

namespace InsertVideo
{
    public partial class ContentEditor : SmartContentEditor
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so the
            // check avoids a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always reached so the base class can release its own resources whether or not
            // disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblPluginName = new System.Windows.Forms.Label();
            lblCopyright = new System.Windows.Forms.Label();
            cbOptions = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            chOpenNewWindow = new System.Windows.Forms.CheckBox();
            linkBlog = new System.Windows.Forms.LinkLabel();
            linkFeedback = new System.Windows.Forms.LinkLabel();
            chTransparancy = new System.Windows.Forms.CheckBox();
            chTitle = new System.Windows.Forms.CheckBox();
            lklblTitle = new System.Windows.Forms.LinkLabel();
            btnDebug = new System.Windows.Forms.Button();
            chAutoplay = new System.Windows.Forms.CheckBox();
            grpMargins = new System.Windows.Forms.GroupBox();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            nudTop = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            nudRight = new System.Windows.Forms.NumericUpDown();
            nudBottom = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            nudLeft = new System.Windows.Forms.NumericUpDown();
            label6 = new System.Windows.Forms.Label();
            cbMargins = new System.Windows.Forms.ComboBox();
            chYoutube = new System.Windows.Forms.CheckBox();
            grpMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPluginName
            // 
            lblPluginName.AutoSize = true;
            lblPluginName.Location = new System.Drawing.Point(4, 346);
            lblPluginName.Name = "lblPluginName";
            lblPluginName.Size = new System.Drawing.Size(82, 13);
            lblPluginName.TabIndex = 0;
            lblPluginName.Text = "Name + Version";
            // 
            // lblCopyright
            // 
            lblCopyright.AutoSize = true;
            lblCopyright.Location = new System.Drawing.Point(4, 362);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new System.Drawing.Size(51, 13);
            lblCopyright.TabIndex = 1;
            lblCopyright.Text = "Copyright";
            // 
            // cbOptions
            // 
            cbOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOptions.FormattingEnabled = true;
            cbOptions.Items.AddRange(new object[] {
            "Embed Full Video",
            "Image + Link",
            "Plugin Decides"});
            cbOptions.Location = new System.Drawing.Point(6, 57);
            cbOptions.Name = "cbOptions";
            cbOptions.Size = new System.Drawing.Size(128, 21);
            cbOptions.TabIndex = 2;
            cbOptions.SelectedIndexChanged += new System.EventHandler(cbOptions_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 13);
            label1.TabIndex = 3;
            label1.Text = "Embed style:";
            // 
            // chOpenNewWindow
            // 
            chOpenNewWindow.AutoSize = true;
            chOpenNewWindow.Location = new System.Drawing.Point(6, 92);
            chOpenNewWindow.Name = "chOpenNewWindow";
            chOpenNewWindow.Size = new System.Drawing.Size(144, 17);
            chOpenNewWindow.TabIndex = 4;
            chOpenNewWindow.Text = "&Open link in new window";
            chOpenNewWindow.UseVisualStyleBackColor = true;
            chOpenNewWindow.Click += new System.EventHandler(chOpenNewWindow_Click);
            // 
            // linkBlog
            // 
            linkBlog.AutoSize = true;
            linkBlog.Location = new System.Drawing.Point(5, 396);
            linkBlog.Name = "linkBlog";
            linkBlog.Size = new System.Drawing.Size(65, 13);
            linkBlog.TabIndex = 13;
            linkBlog.TabStop = true;
            linkBlog.Text = "Visit my blog";
            linkBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkBlog_LinkClicked);
            // 
            // linkFeedback
            // 
            linkFeedback.AutoSize = true;
            linkFeedback.Location = new System.Drawing.Point(4, 378);
            linkFeedback.Name = "linkFeedback";
            linkFeedback.Size = new System.Drawing.Size(92, 13);
            linkFeedback.TabIndex = 12;
            linkFeedback.TabStop = true;
            linkFeedback.Text = "Send Feedback...";
            linkFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkFeedback_LinkClicked);
            // 
            // chTransparancy
            // 
            chTransparancy.AutoSize = true;
            chTransparancy.Location = new System.Drawing.Point(6, 115);
            chTransparancy.Name = "chTransparancy";
            chTransparancy.Size = new System.Drawing.Size(152, 17);
            chTransparancy.TabIndex = 14;
            chTransparancy.Text = "Enable &video transparancy";
            chTransparancy.UseVisualStyleBackColor = true;
            chTransparancy.Click += new System.EventHandler(chTransparancy_Click);
            // 
            // chTitle
            // 
            chTitle.AutoSize = true;
            chTitle.Location = new System.Drawing.Point(6, 138);
            chTitle.Name = "chTitle";
            chTitle.Size = new System.Drawing.Size(131, 17);
            chTitle.TabIndex = 15;
            chTitle.Text = "Include &title with video";
            chTitle.UseVisualStyleBackColor = true;
            chTitle.Click += new System.EventHandler(chTitle_Click);
            // 
            // lklblTitle
            // 
            lklblTitle.AutoEllipsis = true;
            lklblTitle.AutoSize = true;
            lklblTitle.Location = new System.Drawing.Point(4, 12);
            lklblTitle.Name = "lklblTitle";
            lklblTitle.Size = new System.Drawing.Size(55, 13);
            lklblTitle.TabIndex = 16;
            lklblTitle.TabStop = true;
            lklblTitle.Text = "linkLabel1";
            lklblTitle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lklblTitle_LinkClicked);
            // 
            // btnDebug
            // 
            btnDebug.Location = new System.Drawing.Point(110, 429);
            btnDebug.Name = "btnDebug";
            btnDebug.Size = new System.Drawing.Size(75, 23);
            btnDebug.TabIndex = 17;
            btnDebug.Text = "Debug";
            btnDebug.UseVisualStyleBackColor = true;
            btnDebug.Visible = false;
            // 
            // chAutoplay
            // 
            chAutoplay.AutoSize = true;
            chAutoplay.Location = new System.Drawing.Point(6, 161);
            chAutoplay.Name = "chAutoplay";
            chAutoplay.Size = new System.Drawing.Size(144, 17);
            chAutoplay.TabIndex = 18;
            chAutoplay.Text = "Set the video to &autoplay";
            chAutoplay.UseVisualStyleBackColor = true;
            chAutoplay.CheckedChanged += new System.EventHandler(chAutoplay_CheckedChanged);
            // 
            // grpMargins
            // 
            grpMargins.Controls.Add(label3);
            grpMargins.Controls.Add(label5);
            grpMargins.Controls.Add(nudTop);
            grpMargins.Controls.Add(label4);
            grpMargins.Controls.Add(nudRight);
            grpMargins.Controls.Add(nudBottom);
            grpMargins.Controls.Add(label2);
            grpMargins.Controls.Add(nudLeft);
            grpMargins.Location = new System.Drawing.Point(6, 260);
            grpMargins.Name = "grpMargins";
            grpMargins.Size = new System.Drawing.Size(179, 70);
            grpMargins.TabIndex = 21;
            grpMargins.TabStop = false;
            grpMargins.Visible = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 15);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(26, 13);
            label3.TabIndex = 8;
            label3.Text = "Top";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(129, 15);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(25, 13);
            label5.TabIndex = 10;
            label5.Text = "Left";
            // 
            // nudTop
            // 
            nudTop.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            nudTop.Location = new System.Drawing.Point(11, 34);
            nudTop.Name = "nudTop";
            nudTop.Size = new System.Drawing.Size(33, 20);
            nudTop.TabIndex = 2;
            nudTop.ValueChanged += new System.EventHandler(nudTop_ValueChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(47, 15);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(32, 13);
            label4.TabIndex = 9;
            label4.Text = "Right";
            // 
            // nudRight
            // 
            nudRight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            nudRight.Location = new System.Drawing.Point(50, 34);
            nudRight.Name = "nudRight";
            nudRight.Size = new System.Drawing.Size(33, 20);
            nudRight.TabIndex = 3;
            nudRight.ValueChanged += new System.EventHandler(nudRight_ValueChanged);
            // 
            // nudBottom
            // 
            nudBottom.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            nudBottom.Location = new System.Drawing.Point(90, 34);
            nudBottom.Name = "nudBottom";
            nudBottom.Size = new System.Drawing.Size(33, 20);
            nudBottom.TabIndex = 4;
            nudBottom.ValueChanged += new System.EventHandler(nudBottom_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(87, 15);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 13);
            label2.TabIndex = 7;
            label2.Text = "Bottom";
            // 
            // nudLeft
            // 
            nudLeft.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            nudLeft.Location = new System.Drawing.Point(132, 34);
            nudLeft.Name = "nudLeft";
            nudLeft.Size = new System.Drawing.Size(33, 20);
            nudLeft.TabIndex = 5;
            nudLeft.ValueChanged += new System.EventHandler(nudLeft_ValueChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 217);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(47, 13);
            label6.TabIndex = 20;
            label6.Text = "Margins:";
            // 
            // cbMargins
            // 
            cbMargins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMargins.FormattingEnabled = true;
            cbMargins.Items.AddRange(new object[] {
            "No Margins",
            "Custom Margins"});
            cbMargins.Location = new System.Drawing.Point(11, 236);
            cbMargins.Name = "cbMargins";
            cbMargins.Size = new System.Drawing.Size(166, 21);
            cbMargins.TabIndex = 19;
            cbMargins.SelectedIndexChanged += new System.EventHandler(cbMargins_SelectedIndexChanged);
            // 
            // chYoutube
            // 
            chYoutube.AutoSize = true;
            chYoutube.Location = new System.Drawing.Point(6, 184);
            chYoutube.Name = "chYoutube";
            chYoutube.Size = new System.Drawing.Size(200, 17);
            chYoutube.TabIndex = 22;
            chYoutube.Text = "Include the &YouTube Related videos";
            chYoutube.UseVisualStyleBackColor = true;
            chYoutube.CheckedChanged += new System.EventHandler(chYoutube_CheckedChanged);
            // 
            // ContentEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(chYoutube);
            this.Controls.Add(grpMargins);
            this.Controls.Add(label6);
            this.Controls.Add(cbMargins);
            this.Controls.Add(chAutoplay);
            this.Controls.Add(btnDebug);
            this.Controls.Add(lklblTitle);
            this.Controls.Add(chTitle);
            this.Controls.Add(chTransparancy);
            this.Controls.Add(linkBlog);
            this.Controls.Add(linkFeedback);
            this.Controls.Add(chOpenNewWindow);
            this.Controls.Add(label1);
            this.Controls.Add(cbOptions);
            this.Controls.Add(lblCopyright);
            this.Controls.Add(lblPluginName);
            this.Name = "ContentEditor";
            this.Size = new System.Drawing.Size(214, 455);
            grpMargins.ResumeLayout(false);
            grpMargins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Controls the designer creates and lays out; the handlers in ContentEditor.cs keep them
        /// in step with m_settings.
        /// </summary>
        private System.Windows.Forms.Label lblPluginName;
        private global::System.Windows.Forms.Label lblCopyright;
        private global::System.Windows.Forms.ComboBox cbOptions;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.CheckBox chOpenNewWindow;
        private global::System.Windows.Forms.LinkLabel linkBlog;
        private global::System.Windows.Forms.LinkLabel linkFeedback;
        private global::System.Windows.Forms.CheckBox chTransparancy;
        private global::System.Windows.Forms.CheckBox chTitle;
        private global::System.Windows.Forms.LinkLabel lklblTitle;
        private global::System.Windows.Forms.Button btnDebug;
        private global::System.Windows.Forms.CheckBox chAutoplay;
        private global::System.Windows.Forms.GroupBox grpMargins;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.NumericUpDown nudTop;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.NumericUpDown nudRight;
        private global::System.Windows.Forms.NumericUpDown nudBottom;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.NumericUpDown nudLeft;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.ComboBox cbMargins;
        private global::System.Windows.Forms.CheckBox chYoutube;

        #endregion
        #endregion

        /// <summary>
        /// Null until SelectedContentChanged first fires, so every change handler assumes a
        /// selection has already been applied.
        /// </summary>
        private VideoSettings m_settings;
        /// <summary>
        /// The selected smart content whose Properties back m_settings; replaced on each selection
        /// change.
        /// </summary>
        private ISmartContent m_content;
    }
    

}
