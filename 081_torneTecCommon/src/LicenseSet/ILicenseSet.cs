using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.LicenseSet
{
    /// <summary>
    /// A set of licenses to be tested in collection.
    /// </summary>
	[Description("A set of licenses to be tested in collection.")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILicenseSet
    {
        /// <summary>
        /// Gets the internal error code of the last error.
        /// </summary>
        int ErrorCode
        {
            // The value refers only to the most recent failed call on this set, so read it right
            // after the call that failed.
            [Description("Gets the internal error code of the last error.")]
            get;
        }
        /// <summary>
        /// Gets the (non-localized) error text of the last error.
        /// </summary>
        string ErrorText
        {
            // This text is not localized, so it suits logs rather than user-facing messages.
            [Description("Gets the (non-localized) error text of the last error.")]
            get;
        }
        /// <summary>
        /// Test if the licenses of the set are known to the product without checking the availability.
        /// </summary>
        [Description("Test if the licenses of the set are known to the product without checking the availability.")]
        bool Exists();

        /// <summary>
        /// Test if the licenses of the set are principally available without locking them.
        /// </summary>
        [Description("Test if the licenses of the set are principally available without locking them.")]
        bool IsAvailable();

        /// <summary>
        /// Lock and hold the licenses of the set.
        /// </summary>
        [Description("Lock and hold the licenses of the set.")]
        bool CheckLicenses();

        /// <summary>
        /// Release locked licenses no longer needed.
        /// </summary>
        [Description("Release locked licenses no longer needed.")]
        void UnlockLicenses();

        /// <summary>
        /// Adds the licenses of the given license container to the license set.
        /// </summary>
		[Description("Adds the licenses of the given license container to the license set.")]
		void AddContainer(string containerName);

        /// <summary>
        /// Adds a license to the license set.
        /// </summary>
		[Description("Adds a license to the license set.")]
		void AddLicense(string licenseName, int licenseId);
    }

    /// <summary>
    /// Types of services used to test licenses.
    /// </summary>
	[Description("Types of services used to test licenses.")]
	[ComVisible(true)]
	public enum LicensingService
    {
        /// <summary>
        /// The numeric values cross the COM boundary, so existing members must keep their numbers;
        /// add new ones at the end.
        /// </summary>
        Unknown = 0,
        Free = 1,
        TeldevelKey = 2,
        FlexNet = 3,
        Other = 4
    }
    /// <summary>
    /// Creates a license set.
    /// </summary>
	[Description("Creates a license set.")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILicenseSetFactory
    {
        /// <summary>
        /// Creates a license set.
        /// </summary>
        [Description("Creates a license set.")]
        ILicenseSet Create();
    }
}
