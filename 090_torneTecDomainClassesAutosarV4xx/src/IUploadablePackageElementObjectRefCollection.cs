using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, ADT IUploadablePackageElementObjectRefCollection.
    /// </summary>
    public partial interface IUploadablePackageElementObjectRefCollection : IAutosarObjectCollection<IUploadablePackageElementObjectRef>
    {
        #region Creation
        /// <summary>
        /// Creates a new IUploadablePackageElementObjectRef and adds it to the collection
        /// </summary>
        /// <returns>The newly created IUploadablePackageElementObjectRef</returns>
        new IUploadablePackageElementObjectRef AddNew();
        #endregion Creation
    }
}
