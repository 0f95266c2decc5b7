using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using WriterHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InsertVideo.Tests
{
    /// <summary>
    /// Drives the host and the plug-in's windows through their controls. Every page the plug-in
    /// fetches comes from a server on this machine, set as the proxy, whose pages have PageTitle.
    /// </summary>
    static class Ui
    {
        public const string PageTitle = "Tom &amp; Jerry and the thirty character cut";

        static Ui()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            Thread server = new Thread(delegate ()
            {
                while (true)
                    Answer(listener.AcceptTcpClient());
            });
            server.IsBackground = true;
            server.Start();
        }

        static void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader request = new StreamReader(stream);
                while (request.ReadLine() != "")
                {
                }
                byte[] page = Encoding.UTF8.GetBytes("<html><head><TITLE lang=\"en\">" + PageTitle + "</TITLE></head></html>");
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\nContent-Length: " + page.Length + "\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(page, 0, page.Length);
            }
        }

        /// <summary>
        /// Runs act on the next modal window that opens on this thread.
        /// </summary>
        public static void OnNextDialog(Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Opens the host and, in the dialog of its Insert Video button, pastes link, lets choose
        /// set the options and clicks Insert.
        /// </summary>
        public static HostWindow InsertVideo(string link, SupportsFeature embeds, Action<Form> choose)
        {
            HostWindow host = new HostWindow(new VideoPlugin(), embeds);
            host.Show();
            OnNextDialog(dialog =>
            {
                Find<TextBox>(dialog, "txbxLink").Text = link;
                choose(dialog);
                Find<Button>(dialog, "btnInsert").PerformClick();
            });
            host.Controls.OfType<Button>().Single().PerformClick();
            return host;
        }

        public static string Post(HostWindow host)
        {
            return host.Controls.OfType<TextBox>().Single().Text;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a control as the mouse does, which also ticks a check box.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Click(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }
    }
}
