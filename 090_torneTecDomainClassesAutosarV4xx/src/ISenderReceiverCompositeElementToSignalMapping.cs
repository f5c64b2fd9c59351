/*
 * Maps a composite data element in the system, located by a settable instance reference, to one
 * system signal held by a get-only reference. The optional TypeMapping can hold either
 * ISenderRecArrayTypeMapping or ISenderRecRecordTypeMapping, since both implement its interface
 * type. The two CreateTypeMappingAs methods decide which form is built. Separate typed properties
 * for each form sit beside TypeMapping.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderReceiverCompositeElementToSignalMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IDataMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISystemMapping_DataMapping, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRef DataElementIref { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.ISystemSignalObjectRef SystemSignalRef { get; }

        torneTec.DomainClasses.Autosar.V4xx.ISenderReceiverCompositeElementToSignalMapping_TypeMapping TypeMapping { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayTypeMapping SenderRecArrayTypeMapping { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordTypeMapping SenderRecRecordTypeMapping { get; set; }

        /// <summary>
        /// Returns the type that DataElementIref takes; all three factories are marked new to hide
        /// same-named inherited members.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRef CreateDataElementIref();
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayTypeMapping CreateTypeMappingAsSenderRecArrayTypeMapping();
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordTypeMapping CreateTypeMappingAsSenderRecRecordTypeMapping();
    }
}
