using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.Hardware
{
	/// <summary>
	/// This class implements the information provider for the state of the torneTec Device Access Service.
	/// </summary>
	internal class DeviceAccessService : BaseSupportInformation, ICollectSupportInformation
	{
		#region Member variables

		/// <summary>
		/// Null means not yet collected. IsCollected and CollectNow both depend on this, so the
		/// field must never be reset to null except to force a new collection.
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
				return Resources.DeviceAccessServiceCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.DeviceAccessServiceDoc;
			}
		}

		/// <summary>
		/// Reading the display text collects the service state on first use, so the getter is never
		/// empty just because CollectNow was not called.
		/// </summary>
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
		/// Calls only one collect method of this class.
		/// </summary>
		/// <remarks>
		/// Once this method has been successfully called, it has no effects until Clear() is called.
		/// </remarks>
		public void CollectNow()
		{
			if (displayRepresentation == null)
			{
				// The service is looked up by this exact name. Renaming it here changes which
				// service's state appears in the report.
				WindowsServiceInfoService deviceAccess  =  new WindowsServiceInfoService("DsDevAccSvc");

				displayRepresentation  =  deviceAccess.GetDisplayRepresentation();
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
