/*
 * Declares the service behind a recorder. It covers initialize and destroy, start and stop calls
 * returning int, notices of rasters added and removed, and creating and releasing client ids.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecorderService
	{
		IRecorder Recorder 
		{ 
			get; 
			set; 
		}
		string[] LastRecordedFiles
		{
			get;
		}
		string[] LastExportedFiles
		{
			get;
		}

		void Initialize();
		void Destroy();

		int StartNow(bool overwrite=false);
		int StartTriggered(bool overwrite=false);
		int InvokeStartTrigger();
		int StopNow(bool overwrite=false);
		void RasterAdded(IRaster raster);
		void RasterRemoved(IRaster raster);
		/// <summary>
		/// Ids come from CreateClientID and are handed back through ReleaseClientID.
		/// </summary>
		int CreateClientID();
		void ReleaseClientID(int clientID);
	}
}
