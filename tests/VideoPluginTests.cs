/*
 * Passes VideoPlugin.GeneratePublishHtml a content item whose settings start from one baseline
 * plus a change made by each test. It runs against a stub context that only says whether the blog
 * supports embeds. The assertions cover which template slots get filled, the choice between the
 * embed and a linked placeholder image, and the title and margin wrappers.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using WindowsLive.Writer.Api;
using WriterHost;
using Xunit;

namespace InsertVideo.Tests
{
    /// <summary>
    /// The post's HTML that VideoPlugin writes from a video's settings.
    /// </summary>
    public class VideoPluginTests
    {
        class Blog : IPublishingContext
        {
            public SupportsFeature SupportsEmbeds { get; set; }
        }

        static string Html(Action<VideoSettings> set, SupportsFeature embeds = SupportsFeature.Yes)
        {
            Content content = new Content();
            VideoSettings settings = new VideoSettings(content.Properties);
            // Going by the expected strings, the slots are {0} width, {1} height, {2} video id,
            // {3} the transparency attribute, {4} the autoplay value and {5} the rel parameter.
            settings.Embed = "<embed src=\"v/{2}{4}{5}\"{3} width=\"{0}\" height=\"{1}\"></embed>";
            settings.Link = "http://www.youtube.com/watch?v=Ab3dEf6hIjK";
            settings.Provider = "youtube";
            settings.Id = "Ab3dEf6hIjK";
            settings.Width = 500;
            // Height comes from width and ratio: 500 / (425/350) is about 411.8, and every
            // expectation uses 411.
            settings.Ratio = 425m / 350m;
            settings.AutoPlayValue = "&autoplay=1";
            set(settings);
            return new VideoPlugin().GeneratePublishHtml(content, new Blog { SupportsEmbeds = embeds });
        }

        [Fact]
        public void EachSlotIsFilledOnlyWhenItsOptionAllowsIt()
        {
            Assert.Equal("<embed src=\"v/Ab3dEf6hIjK\" width=\"500\" height=\"411\"></embed>", Html(s => { }));
            Assert.Equal("<embed src=\"v/Ab3dEf6hIjK&autoplay=1&rel=0\" wmode=\"transparent\" width=\"500\" height=\"411\"></embed>",
                Html(s => { s.Transparency = true; s.Autoplay = true; s.AllowAutoPlay = true; s.YouTubeRelative = false; }));
            // With AllowAutoPlay left unset and a provider other than youtube, neither the
            // autoplay slot nor the rel slot is filled, even though both options ask for them.
            Assert.Equal("<embed src=\"v/Ab3dEf6hIjK\" width=\"500\" height=\"411\"></embed>",
                Html(s => { s.Autoplay = true; s.Provider = "google"; s.YouTubeRelative = false; }));
        }

        [Fact]
        public void TheStyleChoosesTheEmbedOrALinkedPlaceholderOfTheVideosSize()
        {
            // Option 1 puts a link to the video around a local placeholder image of the video's
            // size, and OpenNew adds target="_blank".
            string image = Html(s => { s.Option = 1; s.OpenNew = true; });
            Match match = Regex.Match(image, "^<a href=\"http://www.youtube.com/watch\\?v=Ab3dEf6hIjK\" target=\"_blank\"><img src=\"(file:///[^\"]+)\" width=\"500\" height=\"411\" alt=\"\" /></a>$");
            Assert.True(match.Success, image);
            using (Image placeholder = Image.FromFile(new Uri(match.Groups[1].Value).LocalPath))
                Assert.Equal(new Size(500, 411), placeholder.Size);
            Assert.StartsWith("<a href=\"http://www.youtube.com/watch?v=Ab3dEf6hIjK\"><img ", Html(s => s.Option = 1));

            // Option 2 embeds unless the blog says No, so Unknown still gives an embed.
            Assert.StartsWith("<embed ", Html(s => s.Option = 2, SupportsFeature.Unknown));
            Assert.StartsWith("<a href=", Html(s => s.Option = 2, SupportsFeature.No));
        }

        [Fact]
        public void TheTitleAndTheMarginsWrapTheVideo()
        {
            // The title goes into a paragraph exactly as given, and only when it is enabled and
            // not empty.
            Assert.StartsWith("<p>Tom &amp; Jerry</p><embed ", Html(s => { s.TitleIsEnabled = true; s.Title = "Tom &amp; Jerry"; }));
            Assert.StartsWith("<embed ", Html(s => { s.TitleIsEnabled = false; s.Title = "Tom & Jerry"; }));
            Assert.StartsWith("<embed ", Html(s => { s.TitleIsEnabled = true; s.Title = ""; }));

            Assert.Equal("<div style=\"margin: 1px 2px 3px 4px;\"><embed src=\"v/Ab3dEf6hIjK\" width=\"500\" height=\"411\"></embed></div>",
                Html(s => { s.MarginState = 1; s.Top = 1; s.Right = 2; s.Bottom = 3; s.Left = 4; }));
        }
    }
}
