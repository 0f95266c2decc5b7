using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace InsertVideo
{
    /// <summary>
    /// The plug-in that the Writer host loads: it offers "Video" in the Insert menu, opens frmMain
    /// for a new video, edits a selected one in ContentEditor and writes the post's HTML.
    /// </summary>
    [WriterPlugin("5e0d5c7a-3b8e-4f61-9c2d-8a4f1b6e7d30", "Insert Video")]
    [InsertableContentSource("Video")]
    public class VideoPlugin : SmartContentSource
    {
        public override DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent)
        {
            using (frmMain form = new frmMain(new VideoSettings(newContent.Properties)))
            {
                return form.ShowDialog(dialogOwner);
            }
        }

        public override SmartContentEditor CreateEditor(ISmartContentEditorSite editorSite)
        {
            return new ContentEditor();
        }

        /// <summary>
        /// Option 0 embeds the player, 1 links a picture to the video's page, and 2 embeds it
        /// unless the blog is known to refuse embeds.
        /// </summary>
        public override string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext)
        {
            VideoSettings settings = new VideoSettings(content.Properties);
            string html;
            if (settings.Option == 0 || (settings.Option == 2 && publishingContext.SupportsEmbeds != SupportsFeature.No))
            {
                html = settings.FinalEmbedCode;
            }
            else
            {
                // The picture is a blank placeholder of the video's size.
                Uri image;
                using (Bitmap placeholder = new Bitmap(settings.Width, settings.Height))
                {
                    image = content.Files.AddImage("video.png", placeholder, ImageFormat.Png);
                }
                html = string.Format("<a href=\"{0}\"{1}><img src=\"{2}\" width=\"{3}\" height=\"{4}\" alt=\"\" /></a>",
                    WebUtility.HtmlEncode(settings.Link), settings.OpenNew ? " target=\"_blank\"" : "",
                    WebUtility.HtmlEncode(image.AbsoluteUri), settings.Width, settings.Height);
            }

            if (settings.TitleIsEnabled && settings.Title != "")
                html = "<p>" + settings.Title + "</p>" + html;

            if (settings.MarginState == 1)
                html = string.Format("<div style=\"margin: {0}px {1}px {2}px {3}px;\">{4}</div>",
                    settings.Top, settings.Right, settings.Bottom, settings.Left, html);

            return html;
        }
    }
}
