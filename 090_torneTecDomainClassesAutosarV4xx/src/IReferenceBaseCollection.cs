/*
 * Collection of reference bases whose AddNew returns an IReferenceBase entry.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReferenceBaseCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IReferenceBase>
    {
    #region Methods

        IReferenceBase AddNew();

    #endregion

    }
}
