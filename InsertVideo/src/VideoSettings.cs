/*
 * Gives typed access to one content's property bag. Each getter reads a named entry with a
 * fallback, and each setter writes it back at once, so the object keeps nothing but the bag
 * itself. The insert dialog fills it and GeneratePublishHtml reads it back. Four of the defaults
 * feed the fallbacks of Option, OpenNew, Transparency and TitleIsEnabled, and Height and
 * FinalEmbedCode are worked out from the stored values.
 */
using WindowsLive.Writer.Api;

namespace InsertVideo
{
    /// <summary>
    /// The settings of one inserted video. Each is kept in the content's property bag under its own
    /// name, so they travel with the post and come back when the video is selected again.
    /// </summary>
    public class VideoSettings
    {
        /// <summary>
        /// Only a reference is kept, so two VideoSettings over one bag see each other's writes at
        /// once.
        /// </summary>
        private IProperties m_properties;

        /// <summary>
        /// A null bag is stored as it is, and the first property read then throws
        /// NullReferenceException.
        /// </summary>
        public VideoSettings(IProperties properties)
        {
            m_properties = properties;
        }

        #region Defaults
        // Nothing in the plug-in sets these, so each reads its default unless the bag holds a value.

        public bool IsEnabled
        {
            get { return m_properties.GetBoolean("IsEnabled", false); }
        }

        public int DefaultWidth
        {
            get { return m_properties.GetInt("DefaultWidth", 425); }
        }

        public int DefaultOption
        {
            get { return m_properties.GetInt("DefaultOption", 0); }
        }

        public bool Preview
        {
            get { return m_properties.GetBoolean("Preview", true); }
        }

        public bool DefaultOpen
        {
            get { return m_properties.GetBoolean("DefaultOpen", false); }
        }

        public bool DefaultTransparancySetting
        {
            get { return m_properties.GetBoolean("DefaultTransparancySetting", false); }
        }

        public bool DefaultTitleIsEnabled
        {
            get { return m_properties.GetBoolean("DefaultTitleIsEnabled", false); }
        }
        #endregion

        #region Video
        // Until a video is inserted these read as the defaults above, or as zero, empty or false.

        public int Option
        {
            // Until Option is set it follows DefaultOption, so a bag holding only DefaultOption =
            // 2 reads 2 here; once Option is set, DefaultOption no longer matters.
            get { return m_properties.GetInt("Option", DefaultOption); }
            set { m_properties.SetInt("Option", value); }
        }

        public int Width
        {
            get { return m_properties.GetInt("Width", 0); }
            set { m_properties.SetInt("Width", value); }
        }

        public decimal Ratio
        {
            // Width divided by height. Height divides by it, so it must be set to a nonzero value
            // before Height or FinalEmbedCode is read.
            get { return m_properties.GetDecimal("Ratio", 0); }
            set { m_properties.SetDecimal("Ratio", value); }
        }

        public string Embed
        {
            // A composite format string for FinalEmbedCode, so any literal brace in it must be
            // doubled or string.Format throws FormatException.
            get { return m_properties.GetString("Embed", ""); }
            set { m_properties.SetString("Embed", value); }
        }

        public string Link
        {
            get { return m_properties.GetString("Link", ""); }
            set { m_properties.SetString("Link", value); }
        }

        public string Provider
        {
            get { return m_properties.GetString("Provider", ""); }
            set { m_properties.SetString("Provider", value); }
        }

        public string Id
        {
            get { return m_properties.GetString("Id", ""); }
            set { m_properties.SetString("Id", value); }
        }

        public string Title
        {
            // GeneratePublishHtml puts Title into the post without encoding, unlike Link, so the
            // stored text must already be valid HTML text.
            get { return m_properties.GetString("Title", ""); }
            set { m_properties.SetString("Title", value); }
        }

        public bool OpenNew
        {
            get { return m_properties.GetBoolean("OpenNew", DefaultOpen); }
            set { m_properties.SetBoolean("OpenNew", value); }
        }

        public bool Transparency
        {
            get { return m_properties.GetBoolean("Transparency", DefaultTransparancySetting); }
            set { m_properties.SetBoolean("Transparency", value); }
        }

        public bool TitleIsEnabled
        {
            get { return m_properties.GetBoolean("TitleIsEnabled", DefaultTitleIsEnabled); }
            set { m_properties.SetBoolean("TitleIsEnabled", value); }
        }

        public bool Autoplay
        {
            // Autoplay counts only together with AllowAutoPlay, which defaults to false, so
            // setting Autoplay alone adds no autoplay text.
            get { return m_properties.GetBoolean("Autoplay", false); }
            set { m_properties.SetBoolean("Autoplay", value); }
        }

        public string AutoPlayValue
        {
            get { return m_properties.GetString("AutoPlayValue", ""); }
            set { m_properties.SetString("AutoPlayValue", value); }
        }

        public bool AllowAutoPlay
        {
            get { return m_properties.GetBoolean("AllowAutoPlay", false); }
            set { m_properties.SetBoolean("AllowAutoPlay", value); }
        }

        public bool YouTubeRelative
        {
            get { return m_properties.GetBoolean("YouTubeRelative", true); }
            set { m_properties.SetBoolean("YouTubeRelative", value); }
        }

        public int MarginState
        {
            // Only the value 1 wraps the post in a margin div; any other value leaves Top, Right,
            // Bottom and Left unused.
            get { return m_properties.GetInt("MarginState", 0); }
            set { m_properties.SetInt("MarginState", value); }
        }

        public int Top
        {
            // Pixels, written into the margin style in CSS shorthand order: top, right, bottom,
            // left.
            get { return m_properties.GetInt("Top", 0); }
            set { m_properties.SetInt("Top", value); }
        }

        public int Right
        {
            get { return m_properties.GetInt("Right", 0); }
            set { m_properties.SetInt("Right", value); }
        }

        public int Bottom
        {
            get { return m_properties.GetInt("Bottom", 0); }
            set { m_properties.SetInt("Bottom", value); }
        }

        public int Left
        {
            get { return m_properties.GetInt("Left", 0); }
            set { m_properties.SetInt("Left", value); }
        }
        #endregion

        /// <summary>
        /// The height that goes with Width, worked out as GetVideoCode does.
        /// </summary>
        public int Height
        {
            // The cast truncates the decimal quotient: Width 425 with Ratio 1.3 gives 326.92...,
            // so 326. A Ratio of 0 throws DivideByZeroException.
            get { return (int)(Width / Ratio); }
        }

        /// <summary>
        /// Embed with its slots filled: {0} width, {1} height, {2} id, {3} transparency,
        /// {4} autoplay and {5} the YouTube related videos switch.
        /// </summary>
        public string FinalEmbedCode
        {
            get
            {
                // Every property is reread from the bag on each call. The switch texts stay empty
                // unless their conditions hold: AutoPlayValue needs both Autoplay and
                // AllowAutoPlay, and "&rel=0" needs Provider to be exactly "youtube" (matched
                // case-sensitively) with YouTubeRelative false. An empty Embed yields an empty
                // string.
                return string.Format(Embed, Width, Height, Id,
                    Transparency ? " wmode=\"transparent\"" : "",
                    Autoplay && AllowAutoPlay ? AutoPlayValue : "",
                    Provider == "youtube" && !YouTubeRelative ? "&rel=0" : "");
            }
        }
    }
}
