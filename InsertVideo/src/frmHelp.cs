using System.Windows.Forms;

namespace InsertVideo
{
	/// <summary>
	/// Lists one link of each supported site, in a form that GetVideoCode.VideoProvider accepts.
	/// </summary>
	public partial class frmHelp : Form
	{
		public frmHelp()
		{
			InitializeComponent();
		}
	}
}
