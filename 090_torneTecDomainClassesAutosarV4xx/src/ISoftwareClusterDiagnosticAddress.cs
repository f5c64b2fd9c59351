/*
 * Base contract for a software cluster diagnostic address. It carries an address-semantics enum
 * value, paired with a separate HasAddressSemantics flag that can be read and set on its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDiagnosticAddress : IAutosarObject
    {
        #region Properties

        SoftwareClusterDiagnosticAddressSemanticsEnum AddressSemantics
        {
            get;
            set;
        }

        bool HasAddressSemantics
        {
            get;
            set;
        }
        #endregion
    }
}
