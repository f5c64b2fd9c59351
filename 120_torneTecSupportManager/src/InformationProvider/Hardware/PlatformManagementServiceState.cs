using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.Hardware
{
	/// <summary>
	/// This class implements the information provider for the state of the torneTec Platform Management Service.
	/// </summary>
	internal class PlatformManagementServiceState  :  BaseSupportInformation, ICollectSupportInformation
	{
		#region Member variables

		/// <summary>
		/// Null means not yet collected. IsCollected depends on this.
		/// </summary>
		private string displayRepresentation;

		#endregion

		#region Base class overrides

		public PlatformManagementServiceState()
			: base()
		{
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
				return Resources.PlatformManagementServiceStateCaption;
			}
		}

		/// <summary>
		/// Reading the display text collects the service state on first use.
		/// </summary>
		public override string DisplayRepresentation
		{
			get
			{
				CollectNow();
				return displayRepresentation;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.PlatformManagementServiceStateDoc;
			}
		}

		#endregion

		/// <summary>
		/// Calls only one collect method of this class.
		/// </summary>
		/// <remarks>
		/// Once this method has been successfully called, it has no effects until Clear() is called.
		/// </remarks>
		public void CollectNow()
		{
			if (displayRepresentation == null)
			{
				// The service is looked up by this exact name. Changing it changes which service's
				// state appears in the report.
				WindowsServiceInfoService platformManagement  =
					new WindowsServiceInfoService("torneTec.PmServiceHost.exe");

				displayRepresentation  =  platformManagement.GetDisplayRepresentation();
			}
		}
	}
}
