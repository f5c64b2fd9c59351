using System.Diagnostics;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Hardware
{
	/// <summary>
	/// This class implements the information provider for the status of the 64-bit network device driver.
	/// </summary>
	internal class JALRENORNetServiceState64  :  BaseSupportInformation, ICollectSupportInformation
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
				return Resources.JALRENORNetServiceState64Caption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.JALRENORNetServiceState64Doc;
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
		/// This is the same as the 32-bit network variant, but it uses the 64-bit system folder for
		/// both the tool path and the working directory.
		/// </summary>
		public void CollectNow()
		{
			if (displayRepresentation == null)
			{
				// This is set before the process starts, so appends in the output handler work,
				// and a repeated call does not rerun the tool.
				displayRepresentation  =  string.Empty;

				// detect device driver status
				string filePath  =  string.Format("{0}\\{1}", EnvironmentAccess64.System, "dcontn.exe");

				// if the 64-bit Network Device Driver (dcontn.exe) does not exist...
				if (new System.IO.FileInfo(filePath).Exists == false)
				{
					// When the 64-bit tool is missing, only this message is reported and no
					// process is started.
					displayRepresentation  =  string.Format(Resources.FileNotFoundOutput, filePath);
				}
				else // the 64-bit Device Driver (dcontn.exe) exists.
				{
					// create Process with parameters
					Process dcontnProcess  =  new Process();
					dcontnProcess.StartInfo.FileName                =  filePath;
					dcontnProcess.StartInfo.Arguments               =  "-l";
					dcontnProcess.StartInfo.WorkingDirectory        =  EnvironmentAccess64.System;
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
