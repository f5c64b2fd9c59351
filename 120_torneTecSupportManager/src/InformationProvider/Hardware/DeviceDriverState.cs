using System.Diagnostics;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Hardware
{
	/// <summary>
	/// This class implements the information provider for the status of the device driver.
	/// </summary>
	internal class DeviceDriverState  :  BaseSupportInformation, ICollectSupportInformation
	{
		#region Member variables

		/// <summary>
		/// Null means not yet collected. Once CollectNow has run, the value is at least an empty
		/// string, so IsCollected stays true even when the tool printed nothing.
		/// </summary>
		private string displayRepresentation;

		#endregion

		#region Base class overrides

		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.Hardware;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.DeviceDriverStateCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.DeviceDriverStateDoc;
			}
		}

		public override string DisplayRepresentation
		{
			get
			{
				CollectNow();
				return displayRepresentation;
			}
		}

		#endregion

		/// <summary>
		/// Runs the driver tool once and keeps its combined output. Later calls return at once
		/// because the field is no longer null.
		/// </summary>
		public void CollectNow()
		{
			if (displayRepresentation == null)
			{
				// This is set before the tool runs, so the output handler can append to a string,
				// and a repeated call while running does not start a second process.
				displayRepresentation  =  string.Empty;

				// detect device driver status
				string filePath  =  string.Format("{0}\\{1}", EnvironmentAccess32.System, "dcont.exe");

				// if the Device Driver (dcont.exe) does not exist...
				if (new System.IO.FileInfo(filePath).Exists == false)
				{
					// When the tool is missing, only this message is reported and no process is
					// started.
					displayRepresentation  =  string.Format(Resources.FileNotFoundOutput, filePath);
				}
				else // the Device Driver (dcont.exe) exists.
				{
					// create Process with parameters
					Process dcontProcess  =  new Process();
					dcontProcess.StartInfo.FileName                =  filePath;
					dcontProcess.StartInfo.Arguments               =  "-l";
					dcontProcess.StartInfo.WorkingDirectory        =  EnvironmentAccess32.System;
					// Output can only be redirected when the shell is not used to start the
					// process.
					dcontProcess.StartInfo.UseShellExecute         =  false;
					dcontProcess.StartInfo.CreateNoWindow          =  true;
					dcontProcess.StartInfo.ErrorDialog             =  false;
					dcontProcess.StartInfo.RedirectStandardOutput  =  true;
					dcontProcess.StartInfo.RedirectStandardError   =  true;

					// add event handlers for the process output
					dcontProcess.OutputDataReceived  +=  DcontOutputDataReceived;
					// Standard error goes to the same handler, so error lines are mixed into the
					// output in the order they arrive.
					dcontProcess.ErrorDataReceived   +=  DcontOutputDataReceived;

					// start the dcont utility
					dcontProcess.Start();

					// wait for the dcont to finish
					dcontProcess.BeginOutputReadLine();
					// Both asynchronous readers must be started before waiting. Otherwise a full
					// output pipe could block the tool and WaitForExit would never return.
					dcontProcess.BeginErrorReadLine();
					// WaitForExit without a timeout also waits until the redirected streams are
					// drained, so the exit code text is appended after all output lines.
					dcontProcess.WaitForExit();

					// save the exit code of dcont
					int exitCode  =  dcontProcess.ExitCode;

					// if the dcont exited with an error...
					if (exitCode != 0)
					{
						// A blank line separates the tool output from the exit code message. Exit
						// code 0 adds nothing.
						displayRepresentation  +=  "\n\n";
						displayRepresentation  +=  string.Format(Resources.ErrorExitCodeOutput, exitCode);
					}
				}
			}
		}

		/// <summary>
		/// Receives lines from both standard output and standard error. The final null that marks
		/// the end of a stream, and blank lines, are dropped.
		/// </summary>
		private void DcontOutputDataReceived(object sender, DataReceivedEventArgs e)
		{
			string lineData  =  e.Data;
			if (string.IsNullOrEmpty(lineData) == false)
			{
				displayRepresentation  +=  lineData + "\n";
			}
		}

		/// <summary>
		/// Returns true if the information has already been collected or false otherwise.
		/// </summary>
		public bool IsCollected
		{
			get
			{
				return (displayRepresentation != null);
			}
		}
	}
}
