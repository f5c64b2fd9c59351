/*
 * Array form of a sender-receiver composite type mapping. It holds a get-only collection of
 * per-element mappings and optional text table mappings from sender to signal and from signal to
 * receiver. It implements the type mapping interfaces of composite element to signal mappings,
 * signal group mappings, array element mappings and record element mappings. That lets it fill any
 * of those slots, including nesting inside another array or record element mapping.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderRecArrayTypeMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecCompositeTypeMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderReceiverCompositeElementToSignalMapping_TypeMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayElementMapping_ComplexTypeMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordElementMapping_ComplexTypeMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderReceiverToSignalGroupMapping_TypeMapping
    {
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayElementMappingCollection ArrayElementMappings { get; }

        torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping SenderToSignalTextTableMapping { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping SignalToReceiverTextTableMapping { get; set; }

        /// <summary>
        /// Both factories return ITextTableMapping, each matching the text table property of the
        /// same name.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping CreateSenderToSignalTextTableMapping();
        new torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping CreateSignalToReceiverTextTableMapping();
    }
}
