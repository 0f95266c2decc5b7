/*
 * A modal dialog that turns a pasted video link into embed settings. The constructor copies the
 * stored defaults from the passed VideoSettings into the controls. Each change to the link asks
 * the GetVideoCode helper for the provider, the embed template and the size, then refreshes the
 * options and the preview. The pluginisfine flag records whether the current link was accepted,
 * and Insert uses it to decide whether to write the results back into the same settings object and
 * close with OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using MelriVo.Common;

namespace InsertVideo
{
	public partial class frmMain : Form
	{
		#region Variables
		AssemblyInfo ai = new AssemblyInfo();
		string novideo = "<html><body><p>No video loaded</p></body></html>";
		/// <summary>
		/// Holds vc.Code as an unformatted template, because btnInsert_Click stores it as-is in
		/// Embed.
		/// </summary>
		string code = "";
        VideoSettings _settings;
		GetVideoCode vc;
		#endregion

		public frmMain(VideoSettings settings)
		{
			InitializeComponent();
			_settings = settings;
			// This runs before vc exists. Setting SelectedIndex away from its starting -1 fires
			// cbOptions_SelectedIndexChanged while vc is still null, which is why that handler
			// checks for null.
			setSettings();
			this.Text = string.Format("{0} v{1}", ai.AssemblyTitle, ai.AssemblyVersion.Substring(0, 5));
			lblTitle.Text = ai.AssemblyProduct;
			lblCopy.Text = ai.AssemblyCopyright;
			vc = new GetVideoCode(_settings.IsEnabled, _settings.DefaultWidth);
			browser.DocumentText = novideo;
		}

		#region Helper Methods
		private void setSettings()
		{
			cbOptions.SelectedIndex = _settings.DefaultOption;
			chPreview.Checked = _settings.Preview;
			chOpenNewWindow.Checked = _settings.OpenNew;
			chTransparent.Checked = _settings.Transparency;
			chTitle.Checked = _settings.TitleIsEnabled;
			chAutoplay.Checked = _settings.Autoplay;
			chYouTube.Checked = _settings.YouTubeRelative;
		}
		#endregion

		#region Link Labels
		private void linkFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process emailprocess = new Process();
			emailprocess.StartInfo.UseShellExecute = true;
			emailprocess.StartInfo.FileName = "mailto:feedback@plugin-author.example?Subject=Feedback from Video Plugin";
			emailprocess.Start();
		}

		private void linkBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process siteprocess = new Process();
			siteprocess.StartInfo.UseShellExecute = true;
			siteprocess.StartInfo.FileName = "http://blog.plugin-author.example/";
			siteprocess.Start();
		}
		#endregion

		/// <summary>
		/// Set only when the last non-empty link was accepted; it is the sole gate for Insert.
		/// </summary>
		bool pluginisfine = false;
		private void txbxLink_TextChanged(object sender, EventArgs e)
		{
			// Clearing the box resets the dialog to its disabled "No video loaded" state.
			if (txbxLink.Text != "") // if the link textbox isn't empty... load preview, etc.
			{
				string provider = vc.VideoProvider(txbxLink.Text);
				// "na" is the helper's answer for an unsupported or unreadable link. The return
				// leaves the previous preview and stored code untouched.
				if (provider == "na") // if not valid
				{
					pluginisfine = false;
					grpOptions.Enabled = false;
					lblVideoSize.Visible = false;
                    MessageBox.Show("You got this message because:\n1) You tried typing the link (just copy and paste);\n2) The link is invalid, or;\n3) The video site isn't supported yet. If you would like this site to be added, email feedback@plugin-author.example with the details.", "Big Fat Hairy Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
				}
				else
				{
					if (provider == "muveemix")
					{
						chTitle.Enabled = false;
						chTitle.Checked = false;
					}
					else
					{
						chTitle.Enabled = true;
					}
					// The YouTube checkbox sits at y=177, below the normal group height of 176.
					// The group is grown to 206 only for YouTube, so the box is clipped and hidden
					// for other providers.
					if (provider == "youtube")
					{ grpOptions.Size = new Size(209, 206); }
					else
					{ grpOptions.Size = new Size(209, 176); }

					// This only ever turns autoplay off. After a provider that disallows it, the
					// box stays disabled until an embed option is picked again for a provider that
					// allows it.
					if (!vc.AllowAutoPlay)
					{
						chAutoplay.Enabled = vc.AllowAutoPlay;
						chAutoplay.Checked = vc.AllowAutoPlay;
					}

					grpOptions.Enabled = true;
					// Redraws the preview with the new video, as long as previewing is switched
					// on.
					chPreview_CheckedChanged(this, e);
					pluginisfine = true;
					code = vc.Code;
					lblVideoSize.Text = string.Format("Video size: {0}x{1}", vc.GetWidth.ToString(), vc.GetHeight.ToString());
					lblVideoSize.Visible = true;
				}
			}
			else
			{
				pluginisfine = false;
				grpOptions.Enabled = false;
				lblVideoSize.Visible = false;
				browser.DocumentText = novideo;
			}
		}

		private void chPreview_CheckedChanged(object sender, EventArgs e)
		{
			string tmpcode;
			if (chPreview.Checked)
			{
				tmpcode = "<html><body style=\"margin: 0px;\">";
				// The preview fills the template slots with the browser's own size (250x250), the
				// video id, a fixed transparency attribute and two empty strings. It therefore
				// ignores the transparency and autoplay checkboxes.
				tmpcode += string.Format(vc.Code, browser.Width.ToString(), browser.Height.ToString(), vc.GetID, " wmode=\"transparent\"", "", "");
				tmpcode += "</body></html>";
			}
			else
			{
				tmpcode = novideo;
			}

			browser.DocumentText = tmpcode;
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			if (pluginisfine)
			{
				// Only the raw template and the video data are stored; the option choice, flags
				// and width are saved separately beside them.
				_settings.Embed = code;
				_settings.Option = cbOptions.SelectedIndex;
				_settings.Width = vc.GetWidth;
				_settings.Link = txbxLink.Text;
				_settings.Provider = vc.GetProvider;
				_settings.Id = vc.GetID;
				_settings.Ratio = vc.GetRatio;
				_settings.OpenNew = chOpenNewWindow.Checked;
				_settings.Transparency = chTransparent.Checked;
				_settings.Title = vc.GetHtmlPageSource;
				_settings.TitleIsEnabled = chTitle.Checked;
				_settings.Autoplay = chAutoplay.Checked;
				_settings.AutoPlayValue = vc.AutoPlay;
				_settings.AllowAutoPlay = vc.AllowAutoPlay;
				_settings.YouTubeRelative = chYouTube.Checked;

				// Setting DialogResult on a form shown modally closes it and hands OK to the
				// caller.
				DialogResult = DialogResult.OK;
			}
			else
			{
                MessageBox.Show("Sorry, you haven't entered a valid video link, please try again.", "Big Fat Hairy Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void cbOptions_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (cbOptions.SelectedIndex)
			{
				case 0:
					//Embed full code
					chOpenNewWindow.Enabled = false;
					// The value vc == null happens only during construction, before any link has
					// been checked.
					chAutoplay.Enabled = vc == null || vc.AllowAutoPlay;
					chTransparent.Enabled = true;
					chTitle.Enabled = true;
					chYouTube.Enabled = true;
					break;

				case 1:
					//Image + link
					chOpenNewWindow.Enabled = true;
					chAutoplay.Enabled = false;
					chTransparent.Enabled = false;
					chTitle.Enabled = true;
					chYouTube.Enabled = false;
					break;
                case 2:
                    //Plugin decides
                    chOpenNewWindow.Enabled = true;
                    chAutoplay.Enabled = vc == null || vc.AllowAutoPlay;
                    chTransparent.Enabled = true;
                    chTitle.Enabled = true;
                    chYouTube.Enabled = true;
                    break;
			}
		}

		private void linkExamples_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			frmHelp helpFile = new frmHelp();
			helpFile.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			helpFile.Dispose();
		}
	}
}
