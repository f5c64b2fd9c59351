/*
 * Record form of a sender-receiver composite type mapping, holding a get-only collection of
 * per-record-element mappings. It implements the same type mapping interfaces as
 * ISenderRecArrayTypeMapping, so either form can be placed where those interfaces are expected.
 * Unlike the array form, it has no text table mappings of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderRecRecordTypeMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecCompositeTypeMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderReceiverCompositeElementToSignalMapping_TypeMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayElementMapping_ComplexTypeMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordElementMapping_ComplexTypeMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISenderReceiverToSignalGroupMapping_TypeMapping
    {
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordElementMappingCollection RecordElementMappings { get; }
    }
}
