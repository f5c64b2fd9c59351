/*
 * Maps a data element in the system, found through an instance reference, to a system signal group
 * held by a get-only reference. Its optional TypeMapping can hold the array or the record
 * composite mapping, because both implement ISenderReceiverToSignalGroupMapping_TypeMapping. The
 * two CreateTypeMappingAs methods choose which form to build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderReceiverToSignalGroupMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IDataMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISystemMapping_DataMapping, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRef DataElementIref { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.ISystemSignalGroupObjectRef SignalGroupRef { get; }

        torneTec.DomainClasses.Autosar.V4xx.ISenderReceiverToSignalGroupMapping_TypeMapping TypeMapping { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayTypeMapping SenderRecArrayTypeMapping { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordTypeMapping SenderRecRecordTypeMapping { get; set; }

        /// <summary>
        /// Returns the type that DataElementIref takes. All three factories are marked new, so they
        /// hide same-named inherited members.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRef CreateDataElementIref();
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayTypeMapping CreateTypeMappingAsSenderRecArrayTypeMapping();
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordTypeMapping CreateTypeMappingAsSenderRecRecordTypeMapping();
    }
}
