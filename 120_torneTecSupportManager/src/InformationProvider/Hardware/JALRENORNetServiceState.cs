using System.Diagnostics;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Hardware
{
	/// <summary>
	/// This class implements the information provider for the status of the network device driver.
	/// </summary>
	internal class JALRENORNetServiceState : BaseSupportInformation, ICollectSupportInformation
	{
		#region Member variables

		/// <summary>
		/// Null means not yet collected. After CollectNow the value is at least an empty string.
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
				return Resources.JALRENORNetServiceStateCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.JALRENORNetServiceStateDoc;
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
		/// Runs the network driver tool from the 32-bit system folder once and keeps its combined
		/// output.
		/// </summary>
		public void CollectNow()
		{
			if (displayRepresentation == null)
			{
				// This is set before the process starts, so appends in the output handler work,
				// and the tool is not run again on a repeated call.
				displayRepresentation  =  string.Empty;

				// detect device driver status
				string filePath  =  string.Format("{0}\\{1}", EnvironmentAccess32.System, "dcontn.exe");

				// if the Network Device Driver (dcontn.exe) does not exist...
				if (new System.IO.FileInfo(filePath).Exists == false)
				{
					// When the tool is missing, only this message is reported and no process is
					// started.
					displayRepresentation  =  string.Format(Resources.FileNotFoundOutput, filePath);
				}
				else // the Device Driver (dcontn.exe) exists.
				{
					// create Process with parameters
					Process dcontnProcess  =  new Process();
					dcontnProcess.StartInfo.FileName                =  filePath;
					dcontnProcess.StartInfo.Arguments               =  "-l";
					dcontnProcess.StartInfo.WorkingDirectory        =  EnvironmentAccess32.System;
					// Output can only be redirected when the shell is not used to start the
					// process.
					dcontnProcess.StartInfo.UseShellExecute         =  false;
					dcontnProcess.StartInfo.CreateNoWindow          =  true;
					dcontnProcess.StartInfo.ErrorDialog             =  false;
					dcontnProcess.StartInfo.RedirectStandardOutput  =  true;
					dcontnProcess.StartInfo.RedirectStandardError   =  true;

					// add event handlers for the process output
					dcontnProcess.OutputDataReceived  +=  DcontnOutputDataReceived;
					// Standard error shares this handler, so its lines are interleaved with
					// standard output.
					dcontnProcess.ErrorDataReceived   +=  DcontnOutputDataReceived;

					// start the dcontn utility
					dcontnProcess.Start();

					// wait for the dcontn to finish
					dcontnProcess.BeginOutputReadLine();
					// Both readers must be running before the wait, so a full pipe cannot stall
					// the tool.
					dcontnProcess.BeginErrorReadLine();
					// This waits with no timeout. The caller stays blocked until the tool exits.
					dcontnProcess.WaitForExit();

					// save the exit code of dcontn
					int exitCode  =  dcontnProcess.ExitCode;

					// if the dcontn exited with an error...
					if (exitCode != 0)
					{
						// Only a non-zero exit code adds text, placed after a blank line.
						displayRepresentation  +=  "\n\n";
						displayRepresentation  +=  string.Format(Resources.ErrorExitCodeOutput, exitCode);
					}
				}
			}
		}

		/// <summary>
		/// Handles both streams. The null that marks the end of a stream, and empty lines, are
		/// skipped.
		/// </summary>
		private void DcontnOutputDataReceived(object sender, DataReceivedEventArgs e)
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
