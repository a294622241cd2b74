using System;
using System.Reflection;
using System.Windows.Forms;

namespace Calranex.Unity.Connection.CUDLI
{
	public partial class FrmAboutBox : Form
	{
		private static FrmAboutBox _defaultInstance;

		public FrmAboutBox()
		{
			InitializeComponent();

			// The first instance created becomes the shared Default instance.
			if (_defaultInstance == null)
				_defaultInstance = this;
		}

		public static FrmAboutBox Default
		{
			get
			{
				if (_defaultInstance == null)
				{
					_defaultInstance = new FrmAboutBox();
					// Cleared when the form closes, so the next call makes a fresh form instead of
					// returning a disposed one.
					_defaultInstance.FormClosed += DefaultInstance_FormClosed;
				}
				return _defaultInstance;
			}
		}

		private static void DefaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			_defaultInstance = null;
		}

		private void FrmAboutBox_Load(object sender, EventArgs e)
		{
			// Everything shown comes from the program's own assembly attributes.
			Assembly assembly = Assembly.GetExecutingAssembly();
			var title = assembly.GetCustomAttribute<AssemblyTitleAttribute>();
			var product = assembly.GetCustomAttribute<AssemblyProductAttribute>();
			var copyright = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>();

			string productName = product != null && product.Product.Length > 0 ? product.Product : assembly.GetName().Name;
			string titleText = title != null && title.Title.Length > 0 ? title.Title : productName;

			Text = "About " + titleText;
			labelProductName.Text = productName;
			labelVersion.Text = "Version " + assembly.GetName().Version;
			labelCopyright.Text = copyright == null ? "" : copyright.Copyright;
		}

		private void ButtonOk_Click(object sender, EventArgs e)
		{
			Hide();
		}
	}
}
