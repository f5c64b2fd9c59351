/*
 * Maps a data element in the system to a single system signal through a get-only reference. Unlike
 * the composite and signal group mappings, it has no nested type mapping. It carries text table
 * mappings in both directions, sender to signal and signal to receiver, and each has its own
 * Create method, as does the data element instance reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderReceiverToSignalMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IDataMapping, 
        torneTec.DomainClasses.Autosar.V4xx.ISystemMapping_DataMapping, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRef DataElementIref { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping SenderToSignalTextTableMapping { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping SignalToReceiverTextTableMapping { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.ISystemSignalObjectRef SystemSignalRef { get; }

        new torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRef CreateDataElementIref();
        new torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping CreateSenderToSignalTextTableMapping();
        new torneTec.DomainClasses.Autosar.V4xx.ITextTableMapping CreateSignalToReceiverTextTableMapping();
    }
}
