using System.Web;
using System.Windows.Forms;

namespace MelriVo.Common
{
	/// <summary>
	/// Gives typed access to every interface text in one translation file. Each property reads or
	/// writes a single entry identified by a section name and a key name. Every getter returns
	/// plain text and every setter stores encoded text, so callers never deal with HTML entities
	/// directly.
	/// </summary>
	public class Translations
	{
		#region Variables
		/// <summary>
		/// All reads and edits go through this reader. The file is opened once, in the constructor,
		/// and all properties share that one instance.
		/// </summary>
		private XmlFileReader fr;
        /// <summary>
        /// Kept so that SaveTranslations writes back to the same file the texts were loaded from.
        /// </summary>
        private string filename;
        
		private char[] c = new char[] { ',' };
		/// <summary>
		/// These strings are the section and key names looked up in the translation file, so they
		/// must match the file's names exactly. Renaming a value here makes the matching property
		/// read its empty default instead of the stored text. Section names are passed first and
		/// key names second to GetIniValue and SetIniValue.
		/// </summary>
		private const string LANGUAGE = "language", GLOBAL = "global", BUTTONS = "buttons", ERRORS = "errors",
			MAINWINDOW = "mainwindow", OPTIONSWINDOW = "optionswindow", SIDEBAR = "sidebar", THANKS = "thanks", EXAMPLES = "examples", 
			MARKET = "market", LANGUAGENAME = "languagename", CREATEDBY = "createdby", CREATORLINK = "creatorlink",
			EMBEDSTYLE = "embedstyle", STYLES = "styles", OPENLINK = "openlink", INCLUDETITLE = "includetitle", SETAUTOPLAY = "setautoplay", YOUTUBERELATED = "youtuberelated",
			FEEDBACK = "feedback", BLOG = "blog", TRANSPARENCY = "transparency", CLOSE = "close", INSERT = "insert", CANCEL = "cancel", SAVE = "save", ADD = "add", DELETE = "delete", APPLY = "apply",
			INVALIDLINKREASONS = "invalidlinkreasons", INVALIDLINK = "invalidlink", TRYAGAIN = "tryagain",
			NOURL = "nourl", ERRORGETTINGVIDEO = "errorgettingvideo",
			MAINTABTITLE = "maintabtitle", LANGUAGETABTITLE = "languagetabtitle", GROUPCODEOPTIONS = "groupcodeoptions",
			NEWWINDOWTEXT = "newwindowtext", GROUPWIDTH = "groupwidth", WIDTHTEXT = "widthtext", ENABLED = "enabled", YESNO = "yesno",
			GROUPPREVIEW = "grouppreview", PREVIEW = "preview", GROUPTITLE = "grouptitle", VIDEOTITLE = "videotitle",
			CHOOSELANGUAGE = "chooselanguage", GROUPLANGUAGEOPTIONS = "grouplanguageoptions", SELECTLANGUAGE = "selectlanguage", PIXELS = "pixels",
			THANKSTO = "thanksto", CREATORNAME = "creatorname",
			MARGINS = "margins", MARGINOPTIONS = "marginoptions", MARGINATTRIBUTES = "marginattributes",
			VIDEOLINK = "videolink", GROUPOPTIONS = "groupoptions", ENABLEPREVIEW = "enablepreview",
			NOVIDEOLOADED = "novideoloaded",
			VIDEOSIZE = "videosize", SELECTOPTION = "selectoption", TESTERS = "testers";
        /// <summary>
        /// TITLE and MAINTEXT are shared by several sections. The section constant is what tells,
        /// for example, the options window title apart from the thanks window title.
        /// </summary>
        private const string TITLE = "title", MAINTEXT = "maintext";

		#endregion

		#region Constructor

		/// <summary>
		/// XmlFile is both the file that is read here and the file that SaveTranslations later
		/// writes to.
		/// </summary>
		public Translations(string XmlFile)
		{
			// The reader is created before any property can be used. Every property dereferences
			// it without a null check.
			fr = new XmlFileReader(XmlFile);
            // The path is stored separately because the reader's output name is set only at save
            // time.
            filename = XmlFile;
		}

		#endregion

		#region Language
        /// <summary>
        /// Gets or sets the Language name
        /// </summary>
        public string LanguageName
		{
			// An empty string is passed as the default for a missing entry, so an absent text
			// comes back as an empty string rather than null. Decoding undoes the encoding done by
			// the setter, for example "&amp;" becomes "&".
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(LANGUAGE, LANGUAGENAME, "")); }
            // Encoding keeps characters such as "<" and "&" from being written raw into the file,
            // for example "Tom & Jerry" is stored as "Tom &amp; Jerry". The getter decodes it back
            // to the original text.
            set { fr.SetIniValue(LANGUAGE, LANGUAGENAME, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the language market
        /// </summary>
        public string LanguageMarket
		{
			// Read and written under the same language section as the name, author and link.
			// Changing the section constant moves all four entries.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(LANGUAGE, MARKET, "")); }
            set { fr.SetIniValue(LANGUAGE, MARKET, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the person who created the translation
        /// </summary>
        public string LanguageCreatedBy
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(LANGUAGE, CREATEDBY, "")); }
            set { fr.SetIniValue(LANGUAGE, CREATEDBY, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the creator of the translation's website
        /// </summary>
        public string LanguageCreatorLink
		{
			// The link is stored encoded like any other text. A "&" in a query string is written
			// as "&amp;" and comes back decoded.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(LANGUAGE, CREATORLINK, "")); }
            set { fr.SetIniValue(LANGUAGE, CREATORLINK, HttpUtility.HtmlEncode(value)); }
		}
		#endregion

		#region Global
        /// <summary>
        /// Gets or sets the global embed style text
        /// </summary>
        public string GlobalEmbedStyle
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, EMBEDSTYLE, "")); }
            set { fr.SetIniValue(GLOBAL, EMBEDSTYLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Styles text.
        /// </summary>
        public string GlobalStyles
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, STYLES, "")); }
            set { fr.SetIniValue(GLOBAL, STYLES, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the OpenLink text
        /// </summary>
        public string GlobalOpenLink
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, OPENLINK, "")); }
            set { fr.SetIniValue(GLOBAL, OPENLINK, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the IncludeTitle text
        /// </summary>
        public string GlobalIncludeTitle
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, INCLUDETITLE, "")); }
            set { fr.SetIniValue(GLOBAL, INCLUDETITLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the setAutoPlay text
        /// </summary>
        public string GlobalSetAutoplay
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, SETAUTOPLAY, "")); }
            set { fr.SetIniValue(GLOBAL, SETAUTOPLAY, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the YouTubeRelated text
        /// </summary>
        public string GlobalYouTubeRelated
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, YOUTUBERELATED, "")); }
            set { fr.SetIniValue(GLOBAL, YOUTUBERELATED, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Feedback text
        /// </summary>
        public string GlobalFeedback
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, FEEDBACK, "")); }
            set { fr.SetIniValue(GLOBAL, FEEDBACK, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Blog text
        /// </summary>
        public string GlobalBlog
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, BLOG, "")); }
            set { fr.SetIniValue(GLOBAL, BLOG, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Transparency text
        /// </summary>
        public string GlobalTransparency
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(GLOBAL, TRANSPARENCY, "")); }
            set { fr.SetIniValue(GLOBAL, TRANSPARENCY, HttpUtility.HtmlEncode(value)); }
		}

		#endregion

		#region Buttons
        /// <summary>
        /// Gets or sets the Close text
        /// </summary>
        public string ButtonClose
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(BUTTONS, CLOSE, "")); }
            set { fr.SetIniValue(BUTTONS, CLOSE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Insert text
        /// </summary>
        public string ButtonInsert
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(BUTTONS, INSERT, "")); }
            set { fr.SetIniValue(BUTTONS, INSERT, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Cancel text
        /// </summary>
        public string ButtonCancel
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(BUTTONS, CANCEL, "")); }
            set { fr.SetIniValue(BUTTONS, CANCEL, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Save text
        /// </summary>
        public string ButtonSave
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(BUTTONS, SAVE, "")); }
            set { fr.SetIniValue(BUTTONS, SAVE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Add text
        /// </summary>
        public string ButtonAdd
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(BUTTONS, ADD, "")); }
            set { fr.SetIniValue(BUTTONS, ADD, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Delete text
        /// </summary>
        public string ButtonDelete
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(BUTTONS, DELETE, "")); }
            set { fr.SetIniValue(BUTTONS, DELETE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Apply text
        /// </summary>
        public string ButtonApply
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(BUTTONS, APPLY, "")); }
            set { fr.SetIniValue(BUTTONS, APPLY, HttpUtility.HtmlEncode(value)); }
		}
		#endregion

		#region Errors
        /// <summary>
        /// Gets or sets the InvalidLinkReasons text
        /// </summary>
        public string InvalidLinkReasons
		{
			// This is the only property in the errors section. The other error keys declared above
			// have no property here.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(ERRORS, INVALIDLINKREASONS, "")); }
            set { fr.SetIniValue(ERRORS, INVALIDLINKREASONS, HttpUtility.HtmlEncode(value)); }
		}
		#endregion

        #region Options Window
        /// <summary>
        /// Gets or sets the Options window title
        /// </summary>
        public string OptionsTitle
		{
			// Uses the shared TITLE key inside the options window section. The examples and thanks
			// windows use the same key under their own sections.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, TITLE, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, TITLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window InfoText text
        /// </summary>
        public string OptionsMainText
		{
			// Uses the shared MAINTEXT key. The main, examples and thanks windows each keep their
			// own MAINTEXT entry under their own section.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, MAINTEXT, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, MAINTEXT, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window MainTabTitle text
        /// </summary>
        public string OptionsMainTabTitle
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, MAINTABTITLE, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, MAINTABTITLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window LanguagesTabTitle text
        /// </summary>
        public string OptionsLanguageTabTitle
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, LANGUAGETABTITLE, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, LANGUAGETABTITLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window GroupCodeOptions text
        /// </summary>
        public string OptionsGroupCodeOptions
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, GROUPCODEOPTIONS, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, GROUPCODEOPTIONS, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window NewWindowText text
        /// </summary>
        public string OptionsNewWindowText
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, NEWWINDOWTEXT, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, NEWWINDOWTEXT, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window GroupWidthText text
        /// </summary>
        public string OptionsGroupWidth
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, GROUPWIDTH, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, GROUPWIDTH, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window WidthText text
        /// </summary>
        public string OptionsWidthText
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, WIDTHTEXT, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, WIDTHTEXT, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window Enabled text
        /// </summary>
        public string OptionsEnabled
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, ENABLED, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, ENABLED, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window Yes/No text
        /// </summary>
        public string OptionsYesNo
		{
			// A single entry holds the yes/no text. Any split into two words happens outside this
			// class.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, YESNO, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, YESNO, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window GroupPreview text
        /// </summary>
        public string OptionsGroupPreview
		{
			// GROUPPREVIEW also appears in the main window section. The two are separate entries
			// that can be translated differently.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, GROUPPREVIEW, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, GROUPPREVIEW, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window Preview text
        /// </summary>
        public string OptionsPreview
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, PREVIEW, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, PREVIEW, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window GroupTitle text
        /// </summary>
        public string OptionsGroupTitle
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, GROUPTITLE, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, GROUPTITLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window VideoTitle text
        /// </summary>
        public string OptionsVideoTitle
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, VIDEOTITLE, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, VIDEOTITLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window ChooseLanguage text
        /// </summary>
        public string OptionsChooseLanguage
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, CHOOSELANGUAGE, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, CHOOSELANGUAGE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window LanguageOptions text
        /// </summary>
        public string OptionsGroupLanguageOptions
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, GROUPLANGUAGEOPTIONS, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, GROUPLANGUAGEOPTIONS, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window ThanksTo text
        /// </summary>
        public string OptionsThanksTo
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, THANKSTO, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, THANKSTO, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window SelectLanguage text
        /// </summary>
        public string OptionsSelectLanguage
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, SELECTLANGUAGE, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, SELECTLANGUAGE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window PixelsText text
        /// </summary>
        public string OptionsPixels
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, PIXELS, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, PIXELS, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Options window CreatorName text
        /// </summary>
        public string OptionsCreator
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(OPTIONSWINDOW, CREATORNAME, "")); }
            set { fr.SetIniValue(OPTIONSWINDOW, CREATORNAME, HttpUtility.HtmlEncode(value)); }
		}
		#endregion

		#region Sidebar
        /// <summary>
        /// Gets or sets the Sidebar Margins text
        /// </summary>
        public string SidebarMargins
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(SIDEBAR, MARGINS, "")); }
            set { fr.SetIniValue(SIDEBAR, MARGINS, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Sidebar MarginOptions text
        /// </summary>
        public string SidebarMarginOptions
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(SIDEBAR, MARGINOPTIONS, "")); }
            set { fr.SetIniValue(SIDEBAR, MARGINOPTIONS, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Sidebar MarginAttributes text
        /// </summary>
        public string SidebarMarginAttributes
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(SIDEBAR, MARGINATTRIBUTES, "")); }
            set { fr.SetIniValue(SIDEBAR, MARGINATTRIBUTES, HttpUtility.HtmlEncode(value)); }
		}
		#endregion

		#region MainWindow
        /// <summary>
        /// Gets or sets the Main window InfoText text
        /// </summary>
        public string MainMainText
		{
			// This is the main window's own MAINTEXT entry, separate from the options, examples
			// and thanks entries that use the same key.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, MAINTEXT, "")); }
            set { fr.SetIniValue(MAINWINDOW, MAINTEXT, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Main Window Examples text
        /// </summary>
        public string MainExamples
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, EXAMPLES, "")); }
            set { fr.SetIniValue(MAINWINDOW, EXAMPLES, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Main window VideoLink text
        /// </summary>
        public string MainVideoLink
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, VIDEOLINK, "")); }
            set { fr.SetIniValue(MAINWINDOW, VIDEOLINK, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Main window GroupOptions text
        /// </summary>
        public string MainGroupOptions
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, GROUPOPTIONS, "")); }
            set { fr.SetIniValue(MAINWINDOW, GROUPOPTIONS, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Main window EnablePreview text
        /// </summary>
        public string MainEnablePreview
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, ENABLEPREVIEW, "")); }
            set { fr.SetIniValue(MAINWINDOW, ENABLEPREVIEW, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Main window GroupPreview text
        /// </summary>
        public string MainGroupPreview
		{
			// This is the same key as OptionsGroupPreview but under the main window section, so
			// editing one does not change the other.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, GROUPPREVIEW, "")); }
            set { fr.SetIniValue(MAINWINDOW, GROUPPREVIEW, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Main window NoVideoLoaded text
        /// </summary>
        public string MainNoVideoLoaded
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, NOVIDEOLOADED, "")); }
            set { fr.SetIniValue(MAINWINDOW, NOVIDEOLOADED, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Main window VideoSize text
        /// </summary>
        public string MainVideoSize
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, VIDEOSIZE, "")); }
            set { fr.SetIniValue(MAINWINDOW, VIDEOSIZE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Main window SelectOption text
        /// </summary>
        public string MainSelectOption
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(MAINWINDOW, SELECTOPTION, "")); }
            set { fr.SetIniValue(MAINWINDOW, SELECTOPTION, HttpUtility.HtmlEncode(value)); }
		}
		#endregion

		#region ExamplesWindow
        /// <summary>
        /// Gets or sets the Examples window Title
        /// </summary>
        public string ExamplesTitle
		{
			// The examples section name is the same string as the EXAMPLES key used in the main
			// window section. Here it serves as a section, not a key.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(EXAMPLES, TITLE, "")); }
            set { fr.SetIniValue(EXAMPLES, TITLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Examples window MainText
        /// </summary>
        public string ExamplesMainText
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(EXAMPLES, MAINTEXT, "")); }
            set { fr.SetIniValue(EXAMPLES, MAINTEXT, HttpUtility.HtmlEncode(value)); }
		}
		#endregion

		#region Thanks Window
        /// <summary>
        /// Gets or sets the Thanks window Title
        /// </summary>
        public string ThanksTitle
		{
			// Uses the shared TITLE key under the thanks section.
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(THANKS, TITLE, "")); }
            set { fr.SetIniValue(THANKS, TITLE, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Thanks window MainText
        /// </summary>
        public string ThanksMainText
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(THANKS, MAINTEXT, "")); }
            set { fr.SetIniValue(THANKS, MAINTEXT, HttpUtility.HtmlEncode(value)); }
		}

        /// <summary>
        /// Gets or sets the Thanks window Testers text
        /// </summary>
        public string ThanksTesters
		{
			get { return HttpUtility.HtmlDecode(fr.GetIniValue(THANKS, TESTERS, "")); }
            set { fr.SetIniValue(THANKS, TESTERS, HttpUtility.HtmlEncode(value)); }
		}
		#endregion

        /// <summary>
        /// Writes all texts set through the properties to the file passed to the constructor.
        /// </summary>
        public void SaveTranslations()
        {
            // The output name is set before Save so that the write goes to the original
            // translation file.
            fr.OutputFilename = filename;
            // Any exception thrown by the write passes through to the caller, because nothing here
            // catches it.
            fr.Save();
        }
	}
}
