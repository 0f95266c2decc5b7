using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelriVo.Common;
using WindowsLive.Writer.Api;
using WriterHost;
using Xunit;

namespace InsertVideo.Tests
{
    /// <summary>
    /// The insert dialog, opened as the host opens it.
    /// </summary>
    public class InsertTests
    {
        const string YouTube = "http://www.youtube.com/watch?v=Ab3dEf6hIjK";
        const string Copyright = "Copyright © The Insert Video authors";

        [Fact]
        public void APastedLinkShowsItsSizeAndInsertPutsItsVideoIntoThePost()
        {
            string size = null;
            using (HostWindow host = Ui.InsertVideo(YouTube, SupportsFeature.Yes, dialog => size = Ui.Find<Label>(dialog, "lblVideoSize").Text))
            {
                Assert.Equal("Video size: 425x350", size);
                // SupportsFeature.Yes with the default Option 0 makes GeneratePublishHtml return
                // FinalEmbedCode. Here it is filled with width 425 and height 350, the same size
                // the dialog showed.
                Assert.Equal("<embed src=\"http://www.youtube.com/v/Ab3dEf6hIjK\" type=\"application/x-shockwave-flash\" width=\"425\" height=\"350\"></embed>", Ui.Post(host));
            }
        }

        [Fact]
        public void TheOptionsChosenInTheDialogShapeThePostsHtml()
        {
            using (HostWindow host = Ui.InsertVideo(YouTube, SupportsFeature.Yes, dialog =>
            {
                Ui.Find<CheckBox>(dialog, "chTransparent").Checked = true;
                Ui.Find<CheckBox>(dialog, "chAutoplay").Checked = true;
                Ui.Find<CheckBox>(dialog, "chYouTube").Checked = false;
            }))
            {
                // "&autoplay=1" appears only because FinalEmbedCode found both Autoplay and
                // AllowAutoPlay true, and "&rel=0" only because YouTubeRelative was stored as
                // false.
                Assert.Equal("<embed src=\"http://www.youtube.com/v/Ab3dEf6hIjK&autoplay=1&rel=0\" type=\"application/x-shockwave-flash\" wmode=\"transparent\" width=\"425\" height=\"350\"></embed>", Ui.Post(host));
            }

            using (HostWindow host = Ui.InsertVideo("http://video.yahoo.com/video/play?vid=1052763", SupportsFeature.Yes, dialog =>
            {
                Ui.Find<ComboBox>(dialog, "cbOptions").SelectedIndex = 1;
                Ui.Find<CheckBox>(dialog, "chOpenNewWindow").Checked = true;
            }))
            {
                // Option 1 takes the picture branch. The placeholder is saved in Content's
                // temporary folder, so its address is a file URI, and OpenNew adds
                // target="_blank".
                Assert.Matches("^<a href=\"http://video.yahoo.com/video/play\\?vid=1052763\" target=\"_blank\"><img src=\"file:///.+/video.png\" width=\"425\" height=\"350\" alt=\"\" /></a>$", Ui.Post(host));
            }
        }

        [Fact]
        public void TheLinkedPagesTitleIsStoredShownInTheSidebarAndPutIntoThePost()
        {
            using (HostWindow host = Ui.InsertVideo(YouTube, SupportsFeature.Yes, dialog => Ui.Find<CheckBox>(dialog, "chTitle").Checked = true))
            {
                // The title is stored already encoded and goes into the post as it stands. The
                // sidebar label keeps its first 30 characters, with the entity counting as five,
                // and adds "...".
                Assert.StartsWith("<p>Tom &amp; Jerry and the thirty character cut</p><embed ", Ui.Post(host));
                Assert.Equal("Tom &amp; Jerry and the thirty...", Ui.Find<LinkLabel>(host, "lklblTitle").Text);
            }
        }

        [Fact]
        public void ALinkThatCantBeUsedIsRefusedAndCancelInsertsNothing()
        {
            Content content = new Content();
            List<string> messages = new List<string>();
            bool optionsEnabled = true;
            bool insertClosed = true;
            Ui.OnNextDialog(dialog =>
            {
                Ui.OnNextDialog(box => { messages.Add(box.Text); box.Close(); });
                Ui.Find<TextBox>(dialog, "txbxLink").Text = "http://www.example.com/watch?v=Ab3dEf6hIjK";
                // Typing the unusable link is expected to raise the first message and to disable
                // grpOptions.
                optionsEnabled = Ui.Find<GroupBox>(dialog, "grpOptions").Enabled;

                Ui.OnNextDialog(box => { messages.Add(box.Text); box.Close(); });
                Ui.Find<Button>(dialog, "btnInsert").PerformClick();
                // Insert must leave DialogResult at None, which keeps the dialog open after the
                // second message.
                insertClosed = dialog.DialogResult != DialogResult.None;

                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
            });

            // CreateContent returns the dialog's result directly, so Cancel reaches the caller
            // unchanged.
            Assert.Equal(DialogResult.Cancel, new VideoPlugin().CreateContent(null, content));
            Assert.Equal(new[] { "Big Fat Hairy Error", "Big Fat Hairy Error" }, messages);
            Assert.False(optionsEnabled);
            Assert.False(insertClosed);
            // Link reads its empty default, which shows the dialog wrote nothing into the bag.
            Assert.Equal("", new VideoSettings(content.Properties).Link);
        }

        [Fact]
        public void ExamplesListsOneLinkOfEachSiteAndEachLoadsInTheDialog()
        {
            // The form gets a fresh Content's bag, as the host would give it; Show opens the form
            // modelessly so the examples dialog can open over it.
            using (frmMain form = new frmMain(new VideoSettings(new Content().Properties)))
            {
                form.Show();
                string[] links = null;
                Ui.OnNextDialog(help =>
                {
                    // Only lines starting with "http" are links; site names and blank lines are
                    // skipped.
                    links = Ui.Find<TextBox>(help, "txbxExamples").Lines.Where(line => line.StartsWith("http")).ToArray();
                    help.Close();
                });
                Ui.Click(Ui.Find<LinkLabel>(form, "linkExamples"));

                GetVideoCode vc = new GetVideoCode(false, 425);
                // Each example must parse to its own site, in list order. Channel 9's id is the
                // link itself, so its expected entry is built from links.Last(), and an "na" link
                // adds no id.
                Assert.Equal(
                    new[] { "youtube Ab3dEf6hIjK", "google -4816702195382941307", "yahoo 1052763", "myspace 2036524871",
                        "soapbox 6f4c8e2a-93b1-4d75-a0e6-5c2b9d81f374", "muveemix 583120", "myvideo 4821937",
                        "brightcove 1478523690", "divshare 5318274-f2c", "channel9 " + links.Last() },
                    links.Select(link => vc.VideoProvider(link) + " " + (vc.Code == "" ? "" : vc.GetID)));
                foreach (string link in links)
                {
                    Ui.Find<TextBox>(form, "txbxLink").Text = link;
                    // Every example pasted into the dialog must enable the options group; the link
                    // is the message shown if one fails.
                    Assert.True(Ui.Find<GroupBox>(form, "grpOptions").Enabled, link);
                }
            }
        }

        [Fact]
        public void TheDialogAndTheSidebarShowNameVersionAndCopyright()
        {
            using (frmMain form = new frmMain(new VideoSettings(new Content().Properties)))
            using (ContentEditor editor = new ContentEditor())
            {
                // The form's title carries three version parts, while the sidebar label carries
                // four.
                Assert.Equal("InsertVideo v1.0.0", form.Text);
                Assert.Equal("Insert Video", Ui.Find<Label>(form, "lblTitle").Text);
                Assert.Equal(Copyright, Ui.Find<Label>(form, "lblCopy").Text);
                Assert.Equal("Insert Video v1.0.0.0", Ui.Find<Label>(editor, "lblPluginName").Text);
                Assert.Equal(Copyright, Ui.Find<Label>(editor, "lblCopyright").Text);
            }
        }
    }
}
