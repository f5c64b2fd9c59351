using System.Diagnostics;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Hardware
{
	/// <summary>
	/// This class implements the information provider for the status of the 64-bit device driver.
	/// </summary>
	internal class DeviceDriverState64  :  BaseSupportInformation, ICollectSupportInformation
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
				return Resources.DeviceDriverState64Caption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.DeviceDriverState64Doc;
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
		/// This is the same procedure as the 32-bit provider, but it uses the 64-bit system folder
		/// for both the tool path and the working directory.
		/// </summary>
		public void CollectNow()
		{
			if (displayRepresentation == null)
			{
				// This is set before the process starts, so the output handler always appends to a
				// string and a repeated call does not run the tool again.
				displayRepresentation  =  string.Empty;

				// detect device driver status
				string filePath  =  string.Format("{0}\\{1}", EnvironmentAccess64.System, "dcont.exe");

				// if the 64-bit Device Driver (dcont.exe) does not exist...
				if (new System.IO.FileInfo(filePath).Exists == false)
				{
					// When the 64-bit tool is missing, only this message is reported and no
					// process is started.
					displayRepresentation  =  string.Format(Resources.FileNotFoundOutput, filePath);
				}
				else // the 64-bit Device Driver (dcont.exe) exists.
				{
					// create Process with parameters
					Process dcontProcess  =  new Process();
					dcontProcess.StartInfo.FileName                =  filePath;
					dcontProcess.StartInfo.Arguments               =  "-l";
					dcontProcess.StartInfo.WorkingDirectory        =  EnvironmentAccess64.System;
					// Output can only be redirected when the shell is not used to start the
					// process.
					dcontProcess.StartInfo.UseShellExecute         =  false;
					dcontProcess.StartInfo.CreateNoWindow          =  true;
					dcontProcess.StartInfo.ErrorDialog             =  false;
					dcontProcess.StartInfo.RedirectStandardOutput  =  true;
					dcontProcess.StartInfo.RedirectStandardError   =  true;

					// add event handlers for the process output
					dcontProcess.OutputDataReceived  +=  DcontOutputDataReceived;
					// Standard error shares this handler, so its lines are interleaved with
					// standard output.
					dcontProcess.ErrorDataReceived   +=  DcontOutputDataReceived;

					// start the dcont utility
					dcontProcess.Start();

					// wait for the dcont to finish
					dcontProcess.BeginOutputReadLine();
					// Both readers must be running before the wait, so a full pipe cannot stall
					// the tool.
					dcontProcess.BeginErrorReadLine();
					// This waits with no timeout. A tool that hangs also blocks whoever reads
					// DisplayRepresentation.
					dcontProcess.WaitForExit();

					// save the exit code of dcont
					int exitCode  =  dcontProcess.ExitCode;

					// if the dcont exited with an error...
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
