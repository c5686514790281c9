using System;
using System.Windows.Forms;

namespace DeclarationChecker
{
	public partial class ProgressView : Form
	{
		public ProgressView()
		{
			InitializeComponent();
			IsClose = false;
		}

		public void CloseView()
		{
			Invoke(new MethodInvoker(() => { Close(); }));
		}

		/// <summary>
		/// Sets IsClose before closing so worker threads stop pushing label updates; the pause
		/// gives an in-flight update time to finish before the form is disposed.
		/// </summary>
		void _Stop_Click(object sender, EventArgs e) {
			IsClose = true;
			System.Threading.Thread.Sleep(500);
			Close();
		}

		/// <summary>
		/// Runs on the UI thread: marshals when called from a worker, runs directly when already on
		/// the UI thread.
		/// </summary>
		void Invoke(MethodInvoker methodToInvoke)
		{
			if (this.InvokeRequired)
			{
				base.Invoke(methodToInvoke);
			}
			else
			{
				methodToInvoke();
			}
		}
	}
}
