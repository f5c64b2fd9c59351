/*
 * Maps one record element to a system signal, using get-only references to an application record
 * element and to an implementation data type element. It can nest a complex type mapping of array
 * or record form. It can also carry text table mappings from sender to signal and from signal to
 * receiver, and each optional object has its own Create method.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderRecRecordElementMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        torneTec.DomainClasses.Autosar.V4xx.IApplicationRecordElementObjectRef ApplicationRecordElementRef { get; }
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordElementMapping_ComplexTypeMapping ComplexTypeMapping { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.IImplementationDataTypeElementObjectRef ImplementationRecordElementRef { get; }

        torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping SenderToSignalTextTableMapping { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping SignalToReceiverTextTableMapping { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.ISystemSignalObjectRef SystemSignalRef { get; }

        torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayTypeMapping SenderRecArrayTypeMapping { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordTypeMapping SenderRecRecordTypeMapping { get; set; }

        /// <summary>
        /// Both result types implement ISenderRecRecordElementMapping_ComplexTypeMapping, which is
        /// the type of ComplexTypeMapping, so either factory can build the value it holds. The
        /// separate SenderRecArrayTypeMapping and SenderRecRecordTypeMapping properties sit beside
        /// ComplexTypeMapping.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayTypeMapping CreateComplexTypeMappingAsSenderRecArrayTypeMapping();
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordTypeMapping CreateComplexTypeMappingAsSenderRecRecordTypeMapping();
        new torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping CreateSenderToSignalTextTableMapping();
        new torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping CreateSignalToReceiverTextTableMapping();
    }
}
