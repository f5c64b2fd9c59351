/*
 * Describes plain diagnostic ECU properties. Unlike most types here it has no identifiable or
 * packageable base, only the core object interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEcuProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
    {
        /// <summary>
        /// A yes/no style setting typed as string, so its allowed values are not enforced here.
        /// </summary>
        string IsObdRelevant {
            get;
            set;
        }
        string SendRespPendOnTransToBoot {
            get;
            set;
        }
    }
}
