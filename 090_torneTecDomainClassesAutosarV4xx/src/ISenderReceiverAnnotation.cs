/*
 * Annotation for a sender-receiver data element with a get-only data element reference and a
 * Computed string. It also has two enums, LimitKind and ProcessingKind, each paired with a Has
 * flag because an enum cannot be null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderReceiverAnnotation : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IGeneralAnnotation
    {
        string Computed { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeObjectRef DataElementRef { get; }
        torneTec.DomainClasses.Autosar.V4xx.DataLimitKindEnum LimitKind { get; set; }

        System.Boolean HasLimitKind { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ProcessingKindEnum ProcessingKind { get; set; }

        System.Boolean HasProcessingKind { get; set; }
    }
}
