// Stand-in for the Writer host's plug-in API (namespace WindowsLive.Writer.Api), which can't be
// had here. It holds only the members that the Insert Video plug-in calls, written from its callers.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name)
        {
        }
    }

    /// <summary>
    /// The host offers the source in its Insert menu under this text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            MenuText = menuText;
        }

        public string MenuText { get; private set; }
    }

    /// <summary>
    /// The property bag that the host keeps with each inserted piece of content.
    /// </summary>
    public interface IProperties
    {
        string GetString(string name, string defaultValue);
        void SetString(string name, string value);
        int GetInt(string name, int defaultValue);
        void SetInt(string name, int value);
        bool GetBoolean(string name, bool defaultValue);
        void SetBoolean(string name, bool value);
        decimal GetDecimal(string name, decimal defaultValue);
        void SetDecimal(string name, decimal value);
    }

    /// <summary>
    /// Files that the host publishes along with the post.
    /// </summary>
    public interface ISupportingFiles
    {
        /// <summary>
        /// Keeps the image under fileName and returns the address the post refers to it by.
        /// </summary>
        Uri AddImage(string fileName, Image image, ImageFormat imageFormat);
    }

    public interface ISmartContent
    {
        IProperties Properties { get; }
        ISupportingFiles Files { get; }
    }

    public enum SupportsFeature
    {
        Unknown,
        Yes,
        No
    }

    public interface IPublishingContext
    {
        SupportsFeature SupportsEmbeds { get; }
    }

    public interface ISmartContentEditorSite
    {
    }

    public abstract class SmartContentSource
    {
        public abstract DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent);
        public abstract string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext);
        public abstract SmartContentEditor CreateEditor(ISmartContentEditorSite editorSite);
    }

    /// <summary>
    /// The sidebar control that edits the selected content.
    /// </summary>
    public class SmartContentEditor : UserControl
    {
        private ISmartContent selectedContent;

        public event EventHandler SelectedContentChanged;

        /// <summary>
        /// Raised for the host when the editor has changed the selected content.
        /// </summary>
        public event EventHandler ContentEdited;

        public ISmartContent SelectedContent
        {
            get { return selectedContent; }
            set
            {
                selectedContent = value;
                if (SelectedContentChanged != null)
                    SelectedContentChanged(this, EventArgs.Empty);
            }
        }

        protected void OnContentEdited()
        {
            if (ContentEdited != null)
                ContentEdited(this, EventArgs.Empty);
        }
    }
}
