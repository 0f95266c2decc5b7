/*
 * Turns a video page link into embed HTML for one of a fixed set of providers. VideoProvider must
 * be called first: it matches the link's prefix and length, stores the link, and sets the provider
 * name and two flags. Code then finds that name's index in the parallel arrays, cuts the video id
 * out of the link, computes width and height, and returns the matching markup template. Its {0},
 * {1} and {2} take the width, height and id that the getters expose. GetHtmlPageSource fetches the
 * stored link and passes the response body to GetTitle to pull out the page title.
 */
using System;
using System.Collections.Generic;

namespace MelriVo.Common
{
    public class GetVideoCode
    {
        /// <summary>
        /// Default embed widths in pixels, one per provider in the same index order as providers;
        /// Code reads them only when the constructor's enabled flag is false.
        /// </summary>
        int[] defaultwidth = { 425, 400, 430, 432, 332, 425, 470, 486, 425, 302 };
        /// <summary>
        /// Start offset of the video id inside the link for each provider index, used when other is
        /// false; indexes 1 and 9 are never read because Code takes those ids another way, and the
        /// array has one entry fewer than providers.
        /// </summary>
        int[] substrings = { 38, 0, 69, 36, 35, 31, 28, 42, 33 };
        /// <summary>
        /// Offsets used when other is true; each read entry is 4 more or 4 less than its partner in
        /// substrings, matching the four-character difference between the two prefixes
        /// VideoProvider accepts for that provider.
        /// </summary>
        int[] substrings2 = { 42, 0, 73, 40, 31, 27, 24, 38, 29 };
        /// <summary>
        /// Provider names whose positions index every other per-provider array; Code looks up
        /// VideoProvider's result here, so "na" matches nothing and yields empty code.
        /// </summary>
        string[] providers = { "yahoo", "google", "myspace", "soapbox", "muveemix", "youtube", "myvideo", "brightcove", "divshare", "channel9" };
        /// <summary>
        /// Autoplay fragments by provider index, where an empty entry means there is no fragment;
        /// Code copies the chosen one into AutoPlay.
        /// </summary>
        string[] autoplaycodes = { "", "&autoplay=1", "&a=1", "&ap=true", "", "&autoplay=1", "", "&autoStart=true", "", "<param name=\"autostart\" value=\"true\" />" };
        /// <summary>
        /// Being static, these ratios are initialised before the instance array ratios that reads
        /// them.
        /// </summary>
        private static decimal googleratio = 400m / 326m;
        private static decimal yahooratio = 425m / 350m;
        private static decimal myspaceratio = 430m / 346m;
        private static decimal soapboxratio = 432m / 364m;
        private static decimal muveemixratio = 332m / 312m;
        private static decimal youtuberatio = 425m / 350m;
        private static decimal myvideoratio = 470m / 406m;
        private static decimal brightcoveratio = 486m / 412m;
        private static decimal divshareratio = 425m / 374m;
        private static decimal channel9ratio = 350m / 300m;
        /// <summary>
        /// Listed in providers order, not declaration order; for example, index 0 is 425/350, so a
        /// 425-pixel width gives height 350.
        /// </summary>
        decimal[] ratios = { yahooratio, googleratio, myspaceratio, soapboxratio, muveemixratio, youtuberatio, myvideoratio, brightcoveratio, divshareratio, channel9ratio };
        /// <summary>
        /// Markup templates by provider index: {0} is the width, {1} the height and {2} the
        /// HTML-encoded id that Code sets, while {3}, {4} and {5} are left for whoever formats the
        /// returned string.
        /// </summary>
        private string[] codes = {@"<embed src=""http://us.i1.yimg.com/cosmos.bcst.yahoo.com/player/media/swf/FLVVideoSolo.swf""{3}{4}{5} flashvars=""id=2365091&emailUrl=http%3A%2F%2Fvideo.yahoo.com%2Futil%2Fmail%3Fei%3DUTF-8%26vid%3D{2}&imUrl=http%25253A%25252F%25252Fvideo.yahoo.com%25252Fvideo%25252Fplay%25253Fei%25253DUTF-8%252526vid%25253D{2}&imTitle=Can%252526%25252339%25253Bt%252BTouch%252BMe%252B-%252BFamily%252BGuy&searchUrl=http://video.yahoo.com/video/search?p=&profileUrl=http://video.yahoo.com/video/profile?yid=&creatorValue=dXNlckBleGFtcGxlLmNvbQ%3D%3D&vid={2}"" type=""application/x-shockwave-flash"" width=""{0}"" height=""{1}""></embed>", //Yahoo
                                              @"<embed style=""width:{0}px;{5} height:{1}px;"" id=""VideoPlayback"" type=""application/x-shockwave-flash""{3} src=""http://video.google.com/googleplayer.swf?docId={2}{4}"" flashvars=""""> </embed>", //Google 
                                              @"<embed src=""http://lads.myspace.com/videos/vplayer.swf""{5} flashvars=""m={2}&type=video{4}""{3} type=""application/x-shockwave-flash"" width=""{0}"" height=""{1}""></embed>", //Myspace
                                              @"<embed src=""http://images.video.msn.com/flash/soapbox1_1.swf""{5} quality=""high"" width=""{0}"" height=""{1}""{3} type=""application/x-shockwave-flash"" pluginspage=""http://macromedia.com/go/getflashplayer"" flashvars=""c=v&v={2}{4}"" ></embed>", //Soapbox
                                              @"<embed src=""http://www.muveemix.com/flash/muveeloader.swf""{5} flashvars=""muveeid={2}{4}"" type=""application/x-shockwave-flash""{3} menu=""false"" width=""{0}"" height=""{1}"" base=""http://www.muveemix.com/flash/""></embed>", //Muveemix
                                              @"<embed src=""http://www.youtube.com/v/{2}{4}{5}"" type=""application/x-shockwave-flash""{3} width=""{0}"" height=""{1}""></embed>", //Youtube
                                              @"<embed src=""http://www.myvideo.de/movie/{2}{4}"" width=""{0}""{5} height=""{1}"" type=""application/x-shockwave-flash""{3}></embed>", // Myvideo
                                              @"<embed src=""http://admin.brightcove.com/destination/player/player.swf""{5} bgcolor=""#FFFFFF"" flashVars=""allowFullScreen=true&initVideoId={2}&servicesURL=http://www.brightcove.com&viewerSecureGatewayURL=https://www.brightcove.com&cdnURL=http://admin.brightcove.com"" base=""http://admin.brightcove.com{4}""{3} name=""bcPlayer"" width=""{0}"" height=""{1}"" allowFullScreen=""true"" allowScriptAccess=""always"" seamlesstabbing=""false"" type=""application/x-shockwave-flash"" swLiveConnect=""true"" pluginspage=""http://www.macromedia.com/shockwave/download/index.cgi?P1_Prod_Version=ShockwaveFlash""></embed>", //brightcove
                                              @"<embed src=""http://www.divshare.com/flash/video?myId={2}""{3}{4}{5} width=""{0}"" height=""{1}"" name=""divflv"" allowfullscreen=""true"" type=""application/x-shockwave-flash"" pluginspage=""http://www.macromedia.com/go/getflashplayer""></embed>", //Divshare
        @"<object id=""Player"" height=""{1}"" width=""{0}""{3}{5} classid=""CLSID:6BF52A52-394A-11d3-B153-00C04F79FAA6"" codebase=""http://activex.microsoft.com/activex/controls/mplayer/en/nsmp2inf.cab#Version=6,0,5,0803"" type=""application/x-oleobject"" viewastext=""""><param name=""url"" value=""{2}"" />{4}<param name=""uiMode"" value=""full"" /><param name=""enabled"" value=""true"" /></object>" // Channel9
                                            };
        /// <summary>
        /// When true, Code uses m_defaultWidth for every provider instead of defaultwidth.
        /// </summary>
        bool m_enabled = false;
        int m_defaultWidth;
        string m_link;
        int width;
        int height;
        string vp;
        private decimal ratio;
        /// <summary>
        /// Set by VideoProvider when the link used the provider's alternate prefix, which makes
        /// Code read substrings2 instead of substrings.
        /// </summary>
        private bool other = false;
        private bool allowsautoplay = false;
        private string id;
        private string ap;

        public GetVideoCode(bool enabled, int width)
        {
            m_enabled = enabled;
            m_defaultWidth = width;
        }

        /// <summary>
        /// Id, height, width, ratio and AutoPlay are set only by Code, so read them after calling
        /// it.
        /// </summary>
        public string GetID
        {
            get { return this.id; }
        }

        public int GetHeight
        {
            get { return this.height; }
        }

        public int GetWidth
        {
            get
            {
                return this.width;
            }
        }

        public string GetProvider
        {
            get
            {
                return this.vp;
            }
        }

        public decimal GetRatio
        {
            get
            {
                return this.ratio;
            }
        }

        public string AutoPlay
        {
            get
            {
                return this.ap;
            }
        }

        /// <summary>
        /// Set by VideoProvider independently of autoplaycodes: a provider can have a non-empty
        /// AutoPlay fragment yet report false here, as index 7 does.
        /// </summary>
        public bool AllowAutoPlay
        {
            get { return this.allowsautoplay; }
        }

        /// <summary>
        /// Returns empty when VideoProvider has not run (vp null) or returned "na"; in that case
        /// id, width, height, ratio and ap keep their earlier values.
        /// </summary>
        public string Code
        {
            get
            {
                string returnstring = "";
                for (int i = 0; i < providers.Length; i++)
                {
                    if (vp == providers[i])
                    {
                        if (vp == "google")
                        {
                            // The id is everything after the first '='; with no '=', IndexOf gives
                            // -1, so the whole link becomes the id.
                            id = m_link.Substring(m_link.IndexOf("=") + 1);
                        }
                        else if (vp == "channel9")
                        {
                            id = m_link;
                        }
                        else
                        {
                            // VideoProvider's minimum lengths exceed these offsets, so Substring
                            // always has characters to return; for example, a 42-character link
                            // with the www prefix at index 5 gives an 11-character id taken from
                            // offset 31.
                            if (other)
                                id = m_link.Substring(substrings2[i]);
                            else
                                id = m_link.Substring(substrings[i]);
                        }
                        // The id is placed inside attribute values of the template, so markup
                        // characters are encoded first.
                        id = System.Net.WebUtility.HtmlEncode(id);
                        if (m_enabled)
                            width = m_defaultWidth;
                        else
                            width = defaultwidth[i];
                        // Decimal division, then truncation: width 500 with ratio 425/350 gives
                        // 411.76, stored as 411, and the default 302 at index 9 with ratio 350/300
                        // gives 258.
                        height = (int)(width / ratios[i]);
                        ratio = ratios[i];
                        returnstring = codes[i];
                        ap = autoplaycodes[i];
                        break;
                    }
                }
                return returnstring;
            }
        }

        /// <summary>
        /// Resets vp, other and allowsautoplay so results from an earlier link do not carry over.
        /// Prefixes are case-sensitive, are checked in this order, and most need a minimum length;
        /// anything unmatched becomes "na". This must run before Code and GetHtmlPageSource, which
        /// read the link and provider it stores.
        /// </summary>
        public string VideoProvider(string link)
        {
            m_link = link;
            vp = "";
            other = false;
            allowsautoplay = false;
            if (m_link.StartsWith("http://video.google") && m_link.Length > 45)
            {
                vp = "google";
                allowsautoplay = true;
            }
            else if (m_link.StartsWith("http://www.video.google") && m_link.Length > 49)
            {
                vp = "google";
                allowsautoplay = true;
            }
            else if (m_link.StartsWith("http://www.youtube") && m_link.Length > 41)
            {
                vp = "youtube";
                allowsautoplay = true;
            }
            else if (m_link.StartsWith("http://youtube") && m_link.Length > 37)
            {
                vp = "youtube";
                other = true;
                allowsautoplay = true;
            }
            else if (m_link.StartsWith("http://video.msn") && m_link.Length > 71)
            {
                vp = "soapbox";
                allowsautoplay = true;
            }
            else if (m_link.StartsWith("http://www.video.msn") && m_link.Length > 75)
            {
                vp = "soapbox";
                other = true;
                allowsautoplay = true;
            }
            else if (m_link.StartsWith("http://video.yahoo") && m_link.Length > 42)
            {
                vp = "yahoo";
            }
            else if (m_link.StartsWith("http://www.video.yahoo") && m_link.Length > 46)
            {
                vp = "yahoo";
                other = true;
            }
            else if (m_link.StartsWith("http://vids.myspace") && m_link.Length > 76)
            {
                vp = "myspace";
                allowsautoplay = true;
            }
            else if (m_link.StartsWith("http://www.vids.myspace") && m_link.Length > 80)
            {
                vp="myspace";
                other = true;
                allowsautoplay=true;
            }
            else if (m_link.StartsWith("http://www.muveemix") && m_link.Length > 36)
            {
                vp = "muveemix";
            }
            else if (m_link.StartsWith("http://muveemix") && m_link.Length > 32)
            {
                vp = "muveemix";
                other = true;
            }
            else if (m_link.StartsWith("http://www.myvideo.de") && m_link.Length > 28)
            {
                vp = "myvideo";
            }
            else if (m_link.StartsWith("http://myvideo.de") && m_link.Length > 24)
            {
                vp = "myvideo";
                other = true;
            }
            else if (m_link.StartsWith("http://www.brightcove.com") && m_link.Length > 50)
            {
                vp = "brightcove";
            }
            else if (m_link.StartsWith("http://brightcove.com") && m_link.Length > 46)
            {
                vp = "brightcove";
                other = true;
            }
            else if (m_link.StartsWith("http://www.divshare.com") && m_link.Length > 42)
            {
                vp = "divshare";
            }
            else if (m_link.StartsWith("http://divshare.com") && m_link.Length > 38)
            {
                vp = "divshare";
                other = true;
            }
            else if (m_link.StartsWith("http://channel9.msdn.com/Screencasts") && m_link.EndsWith(".wmv"))
            {
                // Only this provider has no length check: it needs the prefix and a ".wmv" ending,
                // and Code uses the whole link as its id.
                vp="channel9";
                allowsautoplay=true;
            }
            else
                vp = "na";
            return vp;
        }

        /// <summary>
        /// Returns the page title rather than the body: it downloads m_link and hands the body to
        /// GetTitle. For index 9 it returns "No Title" without a request, and any exception,
        /// including a null link or a title GetTitle cannot finish reading, gives an empty string.
        /// </summary>
        public string GetHtmlPageSource
        {
            get
            {
                string sourcecode = "";
                if (vp == "channel9")
                    sourcecode = "No Title";
                else
                {
                    System.IO.Stream stream = null;
                    System.IO.StreamReader reader = null;
                    try
                    {
                        System.Net.WebRequest request = System.Net.WebRequest.Create(m_link);
                        System.Net.WebResponse response = request.GetResponse();
                        stream = response.GetResponseStream();

                        reader = new System.IO.StreamReader(stream);
                        sourcecode = reader.ReadToEnd();
                        sourcecode = GetTitle(sourcecode);

                    }
                    catch
                    { return string.Empty; }
                    finally
                    {
                        // The reader is closed before the stream it wraps, and the null checks
                        // cover failures before either was created.
                        if (reader != null)
                            reader.Close();
                        if (stream != null)
                            stream.Close();
                    }
                }
                return sourcecode;
            }
        }

        /// <summary>
        /// Slides a six-character window over Source and compares it case-insensitively with
        /// "&lt;title"; the window is seeded with six spaces so it is full from the first
        /// character.
        /// </summary>
        public string GetTitle(string Source)
        {
            string match = "<title", check;
            check = "      ";
           {
                int l = Source.Length;
                char c;
                for (int i = 0; i < l; i++)
                {
                    c = Convert.ToChar(Source.Substring(i, 1));
                    check = check.Remove(0, 1);
                    check += c;
                    if (check.ToLower() == match)
                    {
                        // Skips attributes up to the tag's closing '>'; if Source ends first,
                        // Substring throws ArgumentOutOfRangeException.
                        while (c != '>')
                        {
                            i++;
                            c = Convert.ToChar(Source.Substring(i, 1));
                        }
                        // Reuses check to collect the text up to the next '<'; for example,
                        // "<TITLE> Hi </title>" yields "Hi" after Trim.
                        check = "";
                        i++;
                        c = Convert.ToChar(Source.Substring(i, 1));
                        while (c != '<')
                        {
                            check += c;
                            i++;
                            c = Convert.ToChar(Source.Substring(i, 1));
                        }
                        return check.Trim();
                    }
                }
            }
            // Reached when no "<title" occurs, including when Source is empty.
            return string.Empty;
        }
    }
}
