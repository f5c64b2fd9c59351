using System.Runtime.InteropServices;
namespace torneTec.Common.PlatformManagementComponent
{
	/// <summary>
	/// COM entry point of the platform management component. The platform, calibration and
	/// simulation time group members are returned as IDispatch objects for late-bound clients,
	/// while PlatformManagementAccess is returned as IUnknown, so callers must query it for the
	/// interface they need.
	/// </summary>
	[
	ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IDsPlatformManagementComponent
	{
		/// <summary>
		/// Activates the Platform Navigator and if neccessary brings up its main window to the foreground.
		/// </summary>
		void ActivatePlatformNavigator();

		/// <summary>
		/// Current visibility state of the platform navigator main window.
		/// </summary>
		bool IsPlatformNavigatorVisible { get; }

		/// <summary>
		/// Interface to observe all platforms part of the current experiment's platform subset.
		/// </summary>
		object ActiveExperimentPlatforms { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		/// <summary>
		/// Interface to control overall availability of calibration settings management on a global level.
		/// </summary>
		object CalibrationManagement { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		/// <summary>
		/// Interface to browse all platforms and interact with platform management at large.
		/// </summary>
		object PlatformManagement { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		/// <summary>
		/// Interface to handle platform access requests from other applications (like measurement application).
		/// </summary>
		object PlatformManagementAccess { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

		/// <summary>
		/// Interface to retrieve information about available platform selection for named simulation time groups. Intended to be used in conjunction with IDsPlatformManagementComponent::CalibrationManagement.
		/// </summary>
		object SimulationTimeGroups { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
	}
}
