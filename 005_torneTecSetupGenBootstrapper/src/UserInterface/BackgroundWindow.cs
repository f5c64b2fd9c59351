/*
 * Runs one background form on its own STA background thread and lets other threads create, hide
 * and close it. InitBackgroundWindow starts the thread and then blocks on an auto-reset event. The
 * thread sets that event once the form is built and stored in the volatile static field, and then
 * runs the form's message loop. CloseForm marshals Close onto the form's thread through Invoke and
 * then clears the field, so a later InitBackgroundWindow call starts a new thread and form.
 */
using torneTec.SetupGen.Bootstrapper.UserInterface.Forms;

using System;
using System.Threading;
using System.Windows.Forms;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.UserInterface
{
	public static class BackgroundWindow
	{
		private delegate void AsyncCloseDelegate();
		/// <summary>
		/// Volatile so that the reference written by the form thread is seen by callers on other
		/// threads; null means no form exists or it has been closed.
		/// </summary>
		private static volatile BackgroundForm backgroundForm = null;
		/// <summary>
		/// Auto-reset, so one WaitOne consumes one Set; each InitBackgroundWindow wait depends on
		/// the Set from the thread it started.
		/// </summary>
		private static AutoResetEvent formCreatedEvent = new AutoResetEvent(false);

		public static BackgroundForm BackgroundForm
		{
			get
			{
				return backgroundForm;
			}
			private set
			{
				backgroundForm = value;
			}
		}
		/// <summary>
		/// Blocks the caller until the form is stored or 60000 ms pass; on timeout it only logs an
		/// error and returns, while the thread keeps running.
		/// </summary>
		public static void InitBackgroundWindow()
		{
			if (BackgroundForm != null) { return; }

			Logger.Instance.LogTraceMessage("Creating BackgroundWindow thread. ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
			Thread thread = new Thread(ShowFormThread);
			thread.IsBackground = true;
			// Windows Forms needs an STA thread; IsBackground means this thread does not keep the
			// process alive once the foreground threads end.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();

			Logger.Instance.LogTraceMessage("Waiting for the thread to create the form. ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
			if (formCreatedEvent.WaitOne(60000))
			{
				Logger.Instance.LogTraceMessage("Form created. ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
				// to synchronize form creation and form animation startup
				Thread.Sleep(1000);
				Logger.Instance.LogTraceMessage("Form created, after sleep. ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
			}
			else
			{
				Logger.Instance.LogErrorMessage("Timed out waiting for thread to create the form. ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
			}
		}
		/// <summary>
		/// The form is constructed here so that it belongs to this thread's message loop. If
		/// construction throws, the event is never set, so InitBackgroundWindow waits the full
		/// timeout.
		/// </summary>
		private static void ShowFormThread()
		{
			try
			{
				Logger.Instance.LogTraceMessage("Thread BackgroundForm: before create form. ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
				BackgroundForm newForm = new BackgroundForm();
				Logger.Instance.LogTraceMessage("Thread BackgroundForm: after create form, before sleep. ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
				Thread.Sleep(1000);// to synchronize form creation and form animation startup
				BackgroundForm = newForm;
				Logger.Instance.LogTraceMessage("Thread BackgroundForm: form created. ({0})", DateTime.Now.ToString("HH:mm:ss.ffffff"));
				formCreatedEvent.Set();
			}
			catch (Exception ex)
			{
				Logger.Instance.LogErrorMessage("BackgroundForm: {0}", ex.Message);
				Logger.Instance.LogErrorException(ex);
			}
			// Start the animation loop:
			Application.Run(BackgroundForm);
		}

		public static void CloseForm()
		{
			if (BackgroundForm == null) { return; }
			// Invoke is synchronous and runs AsyncCloseForm on the thread that owns the form; the
			// field is cleared only after Close has run.
			BackgroundForm.Invoke(new AsyncCloseDelegate(AsyncCloseForm));
			BackgroundForm = null;
		}

		public static void HideForm()
		{
			BackgroundForm form = BackgroundForm;
			if (form == null) { return; }
			// The form marshals the change to its own thread (BackgroundForm.SetVisibleCore).
			form.Visible = false;
		}

		private static void AsyncCloseForm()
		{
			// Reads the static field on the form's thread; it is still set here because CloseForm
			// clears it only after Invoke returns.
			BackgroundForm.Close();
		}
	}
}
