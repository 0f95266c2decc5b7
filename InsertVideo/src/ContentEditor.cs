/*
 * Binds the sidebar controls to a VideoSettings object wrapped around the selected smart content's
 * Properties. When the host changes the selection, a new VideoSettings is built and ApplySettings
 * pushes each value into the controls. After that, each control's handler writes its value back
 * into m_settings and calls OnContentEdited so the host knows the content changed. ApplySettings
 * assigns control values directly, so handlers tied to CheckedChanged, ValueChanged and
 * SelectedIndexChanged can also run while loading and write the same values back. The link labels
 * pass a target to the shell through Process with UseShellExecute.
 */
using System;

namespace InsertVideo
{
    public partial class ContentEditor
    {
        AssemblyInfo ai = new AssemblyInfo();

        public ContentEditor()
        {
            InitializeComponent();
            lblCopyright.Text = ai.AssemblyCopyright;
            lblPluginName.Text = string.Format("{0} v{1}", ai.AssemblyProduct, ai.AssemblyVersion);

            SelectedContentChanged += ContentEditor_SelectedContentChanged;
        }

        void ContentEditor_SelectedContentChanged(object sender, EventArgs e)
        {
            // Replacing both fields on each selection keeps the handlers writing to the content
            // now shown, not the previous one.
            m_content = SelectedContent;
            m_settings = new VideoSettings(m_content.Properties);

            ApplySettings();
        }

        /// <summary>
        /// Must run after m_settings is assigned, because loading the controls fires handlers that
        /// dereference it.
        /// </summary>
        void ApplySettings()
        {
            chOpenNewWindow.Checked = m_settings.OpenNew;
            cbOptions.SelectedIndex = m_settings.Option;
            // SelectedIndexChanged is raised only when the index actually changes, so this direct
            // call refreshes the enabled states even when the new content has the same option as
            // the last.
            cbOptions_SelectedIndexChanged(this, null);
            chTransparancy.Checked = m_settings.Transparency;
            chTitle.Checked = m_settings.TitleIsEnabled;
            chAutoplay.Checked = m_settings.Autoplay;
            // Runs after the option handler, so this value replaces whatever Enabled state that
            // handler gave chAutoplay.
            chAutoplay.Enabled = m_settings.AllowAutoPlay;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
            // which the designer leaves at the defaults of 0 and 100. Each assignment that changes
            // the value fires the matching ValueChanged handler.
            nudTop.Value = m_settings.Top;
            nudRight.Value = m_settings.Right;
            nudBottom.Value = m_settings.Bottom;
            nudLeft.Value = m_settings.Left;
            // The spinners are filled first, so when this selects index 1 its handler copies the
            // loaded margins rather than the previous content's.
            cbMargins.SelectedIndex = m_settings.MarginState;
            chYoutube.Checked = m_settings.YouTubeRelative;
            
            // The related-videos option is shown only for the "youtube" provider.
            if (m_settings.Provider == "youtube")
            {
                chYoutube.Visible = true;
            }
            else
            {
                chYoutube.Visible = false;
            }
            
            if (m_settings.Provider == "muveemix")
            {
                lklblTitle.Text = "MuveeMix Video";
                // Runs after the option handler, overriding the chTitle state it set.
                chTitle.Enabled = false;
            }
            else
            {
                lklblTitle.Text = SetTitle(m_settings.Title);
                chTitle.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps at most 30 characters and appends an ellipsis, so a 45-character title becomes 33
        /// characters. A null title throws on Length.
        /// </summary>
        string SetTitle(string origTitle)
        {
            if (origTitle.Length > 30)
            {
                return origTitle.Substring(0, 30) + "...";
            }

            return origTitle;
        }

        private void cbOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbOptions.SelectedIndex)
            {
                // Index 0 embeds the player, so the new-window link setting is disabled; autoplay
                // still depends on AllowAutoPlay.
                case 0:
                    chOpenNewWindow.Enabled = false;
                    chAutoplay.Enabled = m_settings.AllowAutoPlay;
                    chTransparancy.Enabled = true;
                    chTitle.Enabled = true;
                    chYoutube.Enabled = true;
                    break;
                 // Index 1 shows an image and a link, so the player-only options are disabled.
                 case 1:
                    chOpenNewWindow.Enabled = true;
                    chAutoplay.Enabled = false;
                    chTransparancy.Enabled = false;
                    chTitle.Enabled = true;
                    chYoutube.Enabled = false;
                    break;

                // Index 2 leaves every option available.
                case 2:
                    chOpenNewWindow.Enabled = true;
                    chAutoplay.Enabled = m_settings.AllowAutoPlay;
                    chTransparancy.Enabled = true;
                    chTitle.Enabled = true;
                    chYoutube.Enabled = true;
                    break;
            }

            // Stored after the switch, so an index outside 0–2, such as -1 for no selection, is
            // still saved while the enabled states stay as they were.
            m_settings.Option = cbOptions.SelectedIndex;
            OnContentEdited();
        }

        private void chOpenNewWindow_Click(object sender, EventArgs e)
        {
            m_settings.OpenNew = chOpenNewWindow.Checked;
            OnContentEdited();
        }

        private void linkFeedback_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = "mailto:feedback@plugin-author.example?Subject=Feedback from Video Plugin";
            process.Start();
        }

        private void linkBlog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = "http://blog.plugin-author.example/";
            process.Start();
        }

        private void chTransparancy_Click(object sender, EventArgs e)
        {
            m_settings.Transparency = chTransparancy.Checked;
            OnContentEdited();
        }

        private void lklblTitle_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = m_settings.Link;
            process.Start();
        }

        private void chTitle_Click(object sender, EventArgs e)
        {
            m_settings.TitleIsEnabled = chTitle.Checked;
            OnContentEdited();
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            // Embed and FinalEmbedCode are cut to Math.Min(50, length), so a 20-character embed
            // prints in full instead of making Substring throw.
            string message = "Default Width: " + m_settings.DefaultWidth.ToString() +
            "\nIs Enabled: " + m_settings.IsEnabled.ToString() +
            "\nDefault Option: " + m_settings.DefaultOption.ToString() +
            "\nDefault Open: " + m_settings.DefaultOpen.ToString() +
            "\nTransparency: " + m_settings.DefaultTransparancySetting.ToString() +
            "\nDefault Title: " + m_settings.DefaultTitleIsEnabled +
            "\nPreview: " + m_settings.Preview.ToString() +
            "\nProvider: " + m_settings.Provider +
            "\nID: " + m_settings.Id +
            "\nWidth: " + m_settings.Width.ToString() +
            "\nEmbed: " + m_settings.Embed.Substring(0, Math.Min(50, m_settings.Embed.Length)) +
            "\nLink: " + m_settings.Link +
            "\nOption: " + m_settings.Option.ToString() +
            "\nRatio: " + m_settings.Ratio.ToString() +
            "\nTitle: " + m_settings.Title +
            "\nOpen New: " + m_settings.OpenNew.ToString() +
            "\nTransparency: " + m_settings.Transparency.ToString() +
            "\nTitle Enabled: " + m_settings.TitleIsEnabled.ToString() +
            "\nFinal Embed: " + m_settings.FinalEmbedCode.Substring(0, Math.Min(50, m_settings.FinalEmbedCode.Length));
            System.Windows.Forms.MessageBox.Show(message);
        }

        private void chAutoplay_CheckedChanged(object sender, EventArgs e)
        {
            m_settings.Autoplay = chAutoplay.Checked;
            OnContentEdited();
        }

        private void cbMargins_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored first, so the choice is saved before either case sends the edit notice.
            m_settings.MarginState = cbMargins.SelectedIndex;
            switch (cbMargins.SelectedIndex)
            {
                case 0:
                    {
                        // Index 0 hides the spinners and zeroes all four margins in m_settings,
                        // but the spinners keep their old values.
                        grpMargins.Visible = false;
                        m_settings.Top = 0;
                        m_settings.Left = 0;
                        m_settings.Bottom = 0;
                        m_settings.Right = 0;
                        OnContentEdited();
                        break;
                    }
                case 1:
                    {
                        // Index 1 copies the spinners' current values into m_settings, in the same
                        // 1 to 4 side order that ChangeMargin uses.
                        grpMargins.Visible = true;
                        ChangeMargin(nudTop, 1);
                        ChangeMargin(nudRight, 2);
                        ChangeMargin(nudBottom, 3);
                        ChangeMargin(nudLeft, 4);
                        OnContentEdited();
                        break;
                    }
            }
        }

        private void nudTop_ValueChanged(object sender, EventArgs e)
        {
            ChangeMargin(nudTop, 1);
            OnContentEdited();
        }

        /// <summary>
        /// Side 1 is top, 2 right, 3 bottom and 4 left; any other number leaves m_settings
        /// unchanged. The cast keeps whole numbers only, so a value of 12.9 would be stored as 12.
        /// </summary>
        void ChangeMargin(System.Windows.Forms.NumericUpDown nup, int side)
        {
            switch (side)
            {
                case 1:
                    m_settings.Top = (int)nup.Value;
                    break;
                case 2:
                    m_settings.Right = (int)nup.Value;
                    break;
                case 3:
                    m_settings.Bottom = (int)nup.Value;
                    break;
                case 4:
                    m_settings.Left = (int)nup.Value;
                    break;
            }
        }

        private void nudRight_ValueChanged(object sender, EventArgs e)
        {
            ChangeMargin(nudRight, 2);
            OnContentEdited();
        }

        private void nudBottom_ValueChanged(object sender, EventArgs e)
        {
            ChangeMargin(nudBottom, 3);
            OnContentEdited();
        }

        private void nudLeft_ValueChanged(object sender, EventArgs e)
        {
            ChangeMargin(nudLeft, 4);
            OnContentEdited();
        }

        private void chYoutube_CheckedChanged(object sender, EventArgs e)
        {
            // Whether the box is visible or not, its checked state is still stored.
            m_settings.YouTubeRelative = chYoutube.Checked;
            OnContentEdited();
        }
    }
}
