/*
 * Declares how recordings are named and stored. It covers a file name prefix, automatic naming
 * with a start index and minimum digits, the file type, a description, and flags for the
 * measurement data pool, the experiment and a save dialog. Automatic export has its own folder,
 * prefix and file type.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecorderStorageInformation
	{
		String FileNamePrefix
		{
			get;
			set;
		}

		bool AutomaticNamingEnabled
		{
			get;
			set;
		}

		int AutomaticNamingStartIndex
		{
			get;
			set;
		}

		/// <summary>
		/// The spelling Minimun is part of the COM-visible member name, so renaming it changes the
		/// interface.
		/// </summary>
		int AutomaticNamingMinimunDigits
		{
			get;
			set;
		}

		string RecordingFileType
		{
			get; set;
		}

		string RecordingFileExtension
		{
			get;
		}

		/// <summary>
		/// The preview and extension getters have no setter.
		/// </summary>
		String FileNamePreview
		{
			get;
		}	
		

		String Description
		{
			get;
			set;
		}


		bool OpenInMeasurementDataPoolEnabled
		{
			get;
			set;
		}
		
		bool AddToExperimentEnabled
		{
			get;
			set;
		}

		bool AutomaticSaveDialogEnabled
		{
			get;
			set;
		}

		bool AutomaticExportEnabled
		{
			get;
			set;
		}

		String AutomaticExportFolder
		{
			get;
			set;
		}

		String AutomaticExportFileNamePrefix
		{
			get;
			set;
		}

		string AutomaticExportFileType
		{
			get; set;
		}

		String AutomaticExportFileNamePreview
		{
			get;
		}

		string AutomaticExportFileExtension
		{
			get;
		}

		/// <summary>
		/// Takes folder, prefix, extension and count index as arguments rather than reading the
		/// stored properties.
		/// </summary>
		String GetPreviewFile(String folder, String prefix, String extension, int countIndex);
	}
}
