using System;
using System.Windows.Forms;

namespace Calranex.Unity.Connection.CUDLI
{
	/// <summary>
	/// Asks for one line of text. ShowDialog returns OK with the text in DialogValue, or Cancel.
	/// </summary>
	public partial class InputBox : Form
	{
		public InputBox()
		{
			InitializeComponent();
			buttonOk.Enabled = false;
		}

		public string DialogTitle
		{
			get { return Text; }
			set { Text = value; }
		}

		public string DialogDescription
		{
			get { return labelDescription.Text; }
			set { labelDescription.Text = value; }
		}

		public string DialogValue
		{
			get { return textValue.Text; }
			set { textValue.Text = value; }
		}

		private void TextValue_TextChanged(object sender, EventArgs e)
		{
			// A blank value can't be accepted, so OK waits for some text.
			buttonOk.Enabled = textValue.Text.Trim().Length > 0;
		}
	}
}
