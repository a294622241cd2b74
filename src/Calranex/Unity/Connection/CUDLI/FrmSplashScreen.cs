using System;
using System.Windows.Forms;

namespace Calranex.Unity.Connection.CUDLI
{
	public partial class FrmSplashScreen : Form
	{
		private static FrmSplashScreen _defaultInstance;

		public FrmSplashScreen()
		{
			InitializeComponent();

			// The first instance created becomes the shared Default instance.
			if (_defaultInstance == null)
				_defaultInstance = this;
		}

		public static FrmSplashScreen Default
		{
			get
			{
				if (_defaultInstance == null)
				{
					_defaultInstance = new FrmSplashScreen();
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

		/// <summary>
		/// Shows or hides the Cancel button; only background fetches offer it.
		/// </summary>
		public bool CancelButtonVisible
		{
			set { buttonCancel.Visible = value; }
		}

		/// <summary>
		/// Set true by the Cancel button. The data layer resets it before a background fetch and
		/// polls it while the fetch runs.
		/// </summary>
		public bool CancelRequested { get; set; }

		/// <summary>
		/// FrmMain, FrmQueryBuilder and the data layer show this form with different owners and
		/// with none. Under Mono a form whose owner is cleared or changed is moved under a hidden
		/// window and never appears again, so each showing gets a fresh window. It is made after
		/// the callers have set CancelButtonVisible, which also keeps that button drawn right.
		/// </summary>
		protected override void SetVisibleCore(bool value)
		{
			if (value && !Visible && IsHandleCreated)
				RecreateHandle();
			base.SetVisibleCore(value);
		}

		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			CancelRequested = true;
		}
	}
}
