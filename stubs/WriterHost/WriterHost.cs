// Stand-in for the Writer host program, which can't be had here. It loads the Insert Video
// plug-in, shows the post's HTML, opens the plug-in's dialog from its "Insert Video..." button and
// keeps the plug-in's sidebar editor beside the post for the inserted video. Each new HTML of the
// post is also written to standard output. Its argument says whether the blog supports embeds:
// Yes, No or Unknown (the default).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace WriterHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            SupportsFeature embeds = args.Length > 0
                ? (SupportsFeature)Enum.Parse(typeof(SupportsFeature), args[0], true)
                : SupportsFeature.Unknown;
            // An error raised by the plug-in is shown in a message box instead of ending the program.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                MessageBox.Show(e.Exception.Message, "Writer");
            };
            Application.Run(new HostWindow(new InsertVideo.VideoPlugin(), embeds));
        }
    }

    public class HostWindow : Form, IPublishingContext, ISmartContentEditorSite
    {
        private SmartContentSource plugin;
        private SmartContentEditor editor;
        private TextBox post = new TextBox();
        private Content content;

        public HostWindow(SmartContentSource plugin, SupportsFeature embeds)
        {
            this.plugin = plugin;
            SupportsEmbeds = embeds;
            Text = "Writer";
            ClientSize = new Size(720, 490);

            post.Multiline = true;
            post.ReadOnly = true;
            post.Dock = DockStyle.Fill;

            editor = plugin.CreateEditor(this);
            editor.Dock = DockStyle.Right;
            editor.Visible = false;
            editor.ContentEdited += delegate { ShowPost(); };

            InsertableContentSourceAttribute source = (InsertableContentSourceAttribute)Attribute.GetCustomAttribute(
                plugin.GetType(), typeof(InsertableContentSourceAttribute));
            Button insert = new Button();
            insert.Text = "Insert " + source.MenuText + "...";
            insert.Dock = DockStyle.Top;
            insert.Click += delegate { Insert(); };

            Controls.Add(post);
            Controls.Add(editor);
            Controls.Add(insert);
        }

        public SupportsFeature SupportsEmbeds { get; private set; }

        private void Insert()
        {
            Content inserted = new Content();
            if (plugin.CreateContent(this, inserted) != DialogResult.OK)
                return;
            content = inserted;
            ShowPost();
            editor.SelectedContent = content;
            editor.Visible = true;
        }

        private void ShowPost()
        {
            string html = plugin.GeneratePublishHtml(content, this);
            if (html == post.Text)
                return;
            post.Text = html;
            Console.WriteLine(html);
        }
    }

    /// <summary>
    /// An inserted piece of content: its properties in memory, its files in a temporary folder.
    /// </summary>
    public class Content : ISmartContent, IProperties, ISupportingFiles
    {
        private Dictionary<string, object> values = new Dictionary<string, object>();
        private string folder = Path.Combine(Path.GetTempPath(), "WriterHost", Guid.NewGuid().ToString());

        public IProperties Properties
        {
            get { return this; }
        }

        public ISupportingFiles Files
        {
            get { return this; }
        }

        public Uri AddImage(string fileName, Image image, ImageFormat imageFormat)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, fileName);
            image.Save(path, imageFormat);
            return new Uri(path);
        }

        private T Get<T>(string name, T defaultValue)
        {
            object value;
            return values.TryGetValue(name, out value) ? (T)value : defaultValue;
        }

        public string GetString(string name, string defaultValue) { return Get(name, defaultValue); }
        public void SetString(string name, string value) { values[name] = value; }
        public int GetInt(string name, int defaultValue) { return Get(name, defaultValue); }
        public void SetInt(string name, int value) { values[name] = value; }
        public bool GetBoolean(string name, bool defaultValue) { return Get(name, defaultValue); }
        public void SetBoolean(string name, bool value) { values[name] = value; }
        public decimal GetDecimal(string name, decimal defaultValue) { return Get(name, defaultValue); }
        public void SetDecimal(string name, decimal value) { values[name] = value; }
    }
}
