/*
 * Inserts a video through the plug-in's dialog, then changes controls in the host's sidebar and
 * reads the post text back after each change. The second test hands the editor stored settings and
 * checks that the HTML and the sidebar fields both keep them.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using WriterHost;
using Xunit;

namespace InsertVideo.Tests
{
    /// <summary>
    /// The sidebar editor of the inserted video, as the host shows it beside the post.
    /// </summary>
    public class SidebarTests
    {
        [Fact]
        public void TheSidebarShowsTheVideosSettingsAndEachChangeThereChangesThePost()
        {
            // The dialog's chTransparent box is ticked before Insert, so the sidebar should open
            // with chTransparancy already checked.
            using (HostWindow host = Ui.InsertVideo("http://www.youtube.com/watch?v=Ab3dEf6hIjK", SupportsFeature.Yes,
                dialog => Ui.Find<CheckBox>(dialog, "chTransparent").Checked = true))
            {
                CheckBox transparency = Ui.Find<CheckBox>(host, "chTransparancy");
                Assert.True(transparency.Checked);
                Assert.True(Ui.Find<CheckBox>(host, "chYoutube").Visible);

                // Ui.Click goes through OnClick the way a mouse click does, so the tick is cleared
                // and the post loses its wmode attribute.
                Ui.Click(transparency);
                Assert.DoesNotContain("wmode", Ui.Post(host));

                // Margin state 1 wraps the post in a div with 0px margins on all four sides.
                Ui.Find<ComboBox>(host, "cbMargins").SelectedIndex = 1;
                Assert.StartsWith("<div style=\"margin: 0px 0px 0px 0px;\"><embed ", Ui.Post(host));
                Ui.Find<NumericUpDown>(host, "nudTop").Value = 5;
                Ui.Find<NumericUpDown>(host, "nudRight").Value = 10;
                Ui.Find<NumericUpDown>(host, "nudBottom").Value = 15;
                Ui.Find<NumericUpDown>(host, "nudLeft").Value = 20;
                // Option 1 replaces the embed with a linked placeholder image, which stays inside
                // the margin div with the new 5/10/15/20 values.
                Ui.Find<ComboBox>(host, "cbOptions").SelectedIndex = 1;
                Assert.Matches("^<div style=\"margin: 5px 10px 15px 20px;\"><a href=\"http://www.youtube.com/watch\\?v=Ab3dEf6hIjK\"><img ", Ui.Post(host));

                // Margin state 0 removes the wrapper, so the link comes first.
                Ui.Find<ComboBox>(host, "cbMargins").SelectedIndex = 0;
                Assert.StartsWith("<a href=", Ui.Post(host));
            }
        }

        [Fact]
        public void AVideoWithCustomMarginsKeepsThemWhenTheSidebarSelectsIt()
        {
            Content content = new Content();
            VideoSettings settings = new VideoSettings(content.Properties);
            settings.Embed = "<embed src=\"v/{2}\" width=\"{0}\" height=\"{1}\"></embed>";
            settings.Id = "Ab3dEf6hIjK";
            settings.Width = 425;
            settings.Ratio = 1;
            settings.MarginState = 1;
            settings.Top = 10;
            settings.Right = 20;
            settings.Bottom = 30;
            settings.Left = 40;

            using (HostWindow host = Ui.InsertVideo("http://www.youtube.com/watch?v=Ab3dEf6hIjK", SupportsFeature.Yes, dialog => { }))
            {
                // The stored margins must load into the sidebar intact: nudLeft should read 40,
                // and the HTML should still carry 10/20/30/40.
                host.Controls.OfType<SmartContentEditor>().Single().SelectedContent = content;
                Assert.StartsWith("<div style=\"margin: 10px 20px 30px 40px;\"><embed ", new VideoPlugin().GeneratePublishHtml(content, host));
                Assert.Equal(40, Ui.Find<NumericUpDown>(host, "nudLeft").Value);
            }
        }
    }
}
