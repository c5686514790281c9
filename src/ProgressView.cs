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

		private readonly System.Threading.ManualResetEvent _stopped = new System.Threading.ManualResetEvent(false);

		/// <summary>
		/// Sets IsClose before closing so worker threads stop pushing label updates; an update still
		/// in flight is no longer waited for (see Invoke).
		/// </summary>
		void _Stop_Click(object sender, EventArgs e) {
			IsClose = true;
			_stopped.Set();
			Close();
		}

		/// <summary>
		/// Runs on the UI thread: marshals when called from a worker and waits until it has run or
		/// Stop has been pressed, runs directly when already on the UI thread.
		/// </summary>
		void Invoke(MethodInvoker methodToInvoke)
		{
			if (this.InvokeRequired)
			{
				System.Threading.WaitHandle.WaitAny(new[] { BeginInvoke(methodToInvoke).AsyncWaitHandle, _stopped });
			}
			else
			{
				methodToInvoke();
			}
		}
	}
}
