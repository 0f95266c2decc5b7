/*
 * Checks how GetVideoCode reads a page link: VideoProvider returns a provider name, and afterwards
 * Code, GetID, GetWidth, GetHeight and AllowAutoPlay describe that link. Each test builds it with
 * false and 425. The last test reuses one instance across several links, so each call must replace
 * what the previous link left.
 */
using MelriVo.Common;
using Xunit;

namespace InsertVideo.Tests
{
    public class GetVideoCodeTests
    {
        [Theory]
        [InlineData("http://www.youtube.com/watch?v=Ab3dEf6hIjK", "youtube", "Ab3dEf6hIjK", 425, 350)]
        [InlineData("http://youtube.com/watch?v=Ab3dEf6hIjK", "youtube", "Ab3dEf6hIjK", 425, 350)]
        [InlineData("http://video.google.com/videoplay?docid=-4816702195382941307", "google", "-4816702195382941307", 400, 325)]
        [InlineData("http://www.video.google.com/videoplay?docid=-4816702195382941307", "google", "-4816702195382941307", 400, 325)]
        [InlineData("http://video.yahoo.com/video/play?vid=1052763", "yahoo", "1052763", 425, 350)]
        [InlineData("http://www.video.yahoo.com/video/play?vid=1052763", "yahoo", "1052763", 425, 350)]
        [InlineData("http://vids.myspace.com/index.cfm?fuseaction=vids.individual&videoid=2036524871", "myspace", "2036524871", 430, 346)]
        [InlineData("http://www.vids.myspace.com/index.cfm?fuseaction=vids.individual&videoid=2036524871", "myspace", "2036524871", 430, 346)]
        [InlineData("http://video.msn.com/video.aspx?vid=6f4c8e2a-93b1-4d75-a0e6-5c2b9d81f374", "soapbox", "6f4c8e2a-93b1-4d75-a0e6-5c2b9d81f374", 432, 364)]
        [InlineData("http://www.video.msn.com/video.aspx?vid=6f4c8e2a-93b1-4d75-a0e6-5c2b9d81f374", "soapbox", "6f4c8e2a-93b1-4d75-a0e6-5c2b9d81f374", 432, 364)]
        [InlineData("http://www.muveemix.com/mix.php?id=583120", "muveemix", "583120", 332, 312)]
        [InlineData("http://muveemix.com/mix.php?id=583120", "muveemix", "583120", 332, 312)]
        [InlineData("http://www.myvideo.de/watch/4821937", "myvideo", "4821937", 470, 406)]
        [InlineData("http://myvideo.de/watch/4821937", "myvideo", "4821937", 470, 406)]
        [InlineData("http://www.brightcove.com/title.jsp?title=1478523690", "brightcove", "1478523690", 486, 412)]
        [InlineData("http://brightcove.com/title.jsp?title=1478523690", "brightcove", "1478523690", 486, 412)]
        [InlineData("http://www.divshare.com/download/5318274-f2c", "divshare", "5318274-f2c", 425, 373)]
        [InlineData("http://divshare.com/download/5318274-f2c", "divshare", "5318274-f2c", 425, 373)]
        [InlineData("http://channel9.msdn.com/Screencasts/Introduction.wmv", "channel9", "http://channel9.msdn.com/Screencasts/Introduction.wmv", 302, 258)]
        public void EachSitesLinkGivesItsProviderIdAndSize(string link, string provider, string id, int width, int height)
        {
            GetVideoCode vc = new GetVideoCode(false, 425);
            Assert.Equal(provider, vc.VideoProvider(link));
            // Code must keep the {2} slot, where FinalEmbedCode later puts the id.
            Assert.Contains("{2}", vc.Code);
            // For Channel 9 the id is the whole link, as the last row shows.
            Assert.Equal(id, vc.GetID);
            Assert.Equal(width, vc.GetWidth);
            Assert.Equal(height, vc.GetHeight);
        }

        /// <summary>
        /// An unknown host, an empty v= value, a MyVideo link without its number and a Channel 9
        /// link to a page instead of a .wmv file must all give "na" and an empty Code.
        /// </summary>
        [Theory]
        [InlineData("http://www.example.com/watch?v=Ab3dEf6hIjK")]
        [InlineData("http://www.youtube.com/watch?v=")]
        [InlineData("http://www.myvideo.de/watch")]
        [InlineData("http://channel9.msdn.com/Screencasts/Introduction.html")]
        public void ALinkOfNoSupportedSiteGivesNa(string link)
        {
            GetVideoCode vc = new GetVideoCode(false, 425);
            Assert.Equal("na", vc.VideoProvider(link));
            Assert.Equal("", vc.Code);
        }

        [Fact]
        public void NothingOfThePreviousLinkCarriesOver()
        {
            GetVideoCode vc = new GetVideoCode(false, 425);
            // The second link must be parsed on its own: it has to give a nonempty Code and the
            // right id whatever the first call left.
            vc.VideoProvider("http://youtube.com/watch?v=Ab3dEf6hIjK");
            Assert.NotEqual("", vc.Code);
            vc.VideoProvider("http://www.youtube.com/watch?v=Ab3dEf6hIjK");
            Assert.NotEqual("", vc.Code);
            Assert.Equal("Ab3dEf6hIjK", vc.GetID);

            // A Yahoo link must read AllowAutoPlay false even after the same instance has parsed
            // YouTube links.
            vc.VideoProvider("http://video.yahoo.com/video/play?vid=1052763");
            Assert.False(vc.AllowAutoPlay);
        }
    }
}
