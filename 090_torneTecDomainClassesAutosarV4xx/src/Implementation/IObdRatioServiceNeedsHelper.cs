/*
 * Builds and caches the metadata for the IObdRatioServiceNeeds interface: its names, description,
 * status, realized interfaces and six property descriptors. The first read of TypeDescriptor
 * creates and fills the descriptor, and later reads return the cached instance. Three properties
 * are plain values and three are references whose allowed targets come from other helpers'
 * descriptors. Three of the six properties carry status "removed" while the type itself is
 * "valid", so status is kept per property.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
//**************************************************************
// THIS IS A GENERATED FILE - ANY MANUAL CODE OR CHANGES WILL BE LOST WHEN THE FILE IS GENERATED AGAIN!
// ANY LINES ENDING WITH 'USER CODE SECTION - ADD ADDITIONAL STATEMENTS HERE!' MAY CONTAIN MANUAL USER IMPLEMENTATION.
// MANUAL CODE MODIFICATIONS ARE ONLY ALLOWED TO EXTEND THOSE SECTIONS!
// Generated with the T4 template 'Autosar/V4xx/Diagnostic/DomainClass.tt', Domain Class model 'DomainClasses/Autosar'
//**************************************************************

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Description
    /** 
    * Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular "ratio monitoring" which is supported by this component or module.
    */
#endregion
    public class IObdRatioServiceNeedsHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, after which it holds the single shared
        /// descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Guards the build so it runs once; once the field is set, later reads return it
                // unchanged.
                if (_typeDescriptor == null)
                {
                    // Assigned before filling so that the recursive read of TypeDescriptor a few
                    // lines down returns this object instead of starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof (IObdRatioServiceNeeds));
                    _typeDescriptor.XsdName = "IObdRatioServiceNeeds";
                    _typeDescriptor.QualifiedName = "ObdRatioServiceNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular \"ratio monitoring\" which is supported by this component or module.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-enters this getter, which now returns the half-built descriptor itself,
                    // so the type appears as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining seven entries come from other helpers, each built lazily on
                    // its first read, listed from the closest base up to IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property 'ConnectionType'
                    IPropertyDescriptor pdConnectionType = _typeDescriptor.PropertyDescriptors.AddNew();
                    // A plain value property: no TypeDescriptors entry is added, unlike the Ref
                    // properties below.
                    pdConnectionType.Name = "ConnectionType";
                    pdConnectionType.XsdName = "CONNECTION-TYPE";
                    pdConnectionType.QualifiedName = "ObdRatioServiceNeeds.connectionType";
                    pdConnectionType.Description = "Defines how the DEM is connected to the component or module to perform the IUMPR (In use monitor performance ratio) service.";
                    pdConnectionType.LowerMultiplicity = 0;
                    pdConnectionType.UpperMultiplicity = 1;
                    pdConnectionType.LifeCycleStatus = "valid";
                    // Property 'DenominatorGroup'
                    IPropertyDescriptor pdDenominatorGroup = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdDenominatorGroup.Name = "DenominatorGroup";
                    pdDenominatorGroup.XsdName = "DENOMINATOR-GROUP";
                    pdDenominatorGroup.QualifiedName = "ObdRatioServiceNeeds.denominatorGroup";
                    pdDenominatorGroup.Description = "The denominator Dem shall use to compute the ratio. [LifeCycleStatus = REMOVED!!!]";
                    pdDenominatorGroup.LowerMultiplicity = 0;
                    pdDenominatorGroup.UpperMultiplicity = 1;
                    // Kept in the descriptor with status "removed", like IumprGroup and
                    // UsedSecondaryFidRefs.
                    pdDenominatorGroup.LifeCycleStatus = "removed";
                    // Property 'IumprGroup'
                    IPropertyDescriptor pdIumprGroup = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdIumprGroup.Name = "IumprGroup";
                    pdIumprGroup.XsdName = "IUMPR-GROUP";
                    pdIumprGroup.QualifiedName = "ObdRatioServiceNeeds.iumprGroup";
                    pdIumprGroup.Description = "Defines the IUMPR (In use monitor performance ratio) Group of the SAE standard. Note that possible values are not predefined by an enumeration meta-type in order to make the meta-model independent of the details of the SAE standard. [LifeCycleStatus = REMOVED!!!]";
                    pdIumprGroup.LowerMultiplicity = 0;
                    pdIumprGroup.UpperMultiplicity = 1;
                    pdIumprGroup.LifeCycleStatus = "removed";
                    // Property 'RateBasedMonitoredEvent'
                    IPropertyDescriptor pdRateBasedMonitoredEventRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The Ref suffix appears in Name and XsdName but not in QualifiedName, which
                    // keeps the model role rateBasedMonitoredEvent.
                    pdRateBasedMonitoredEventRef.Name = "RateBasedMonitoredEventRef";
                    pdRateBasedMonitoredEventRef.XsdName = "RATE-BASED-MONITORED-EVENT-REF";
                    pdRateBasedMonitoredEventRef.QualifiedName = "ObdRatioServiceNeeds.rateBasedMonitoredEvent";
                    pdRateBasedMonitoredEventRef.Description = "The rate based monitored Diagnostic Event.";
                    // The allowed target is the same diagnostic event needs reference type used by
                    // EventNeedsRef in IObdMonitorServiceNeedsHelper.
                    pdRateBasedMonitoredEventRef.TypeDescriptors.Add(IDiagnosticEventNeedsObjectRefHelper.TypeDescriptor);
                    pdRateBasedMonitoredEventRef.LowerMultiplicity = 0;
                    pdRateBasedMonitoredEventRef.UpperMultiplicity = 1;
                    pdRateBasedMonitoredEventRef.LifeCycleStatus = "valid";
                    // Property 'UsedFid'
                    IPropertyDescriptor pdUsedFidRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdUsedFidRef.Name = "UsedFidRef";
                    pdUsedFidRef.XsdName = "USED-FID-REF";
                    pdUsedFidRef.QualifiedName = "ObdRatioServiceNeeds.usedFid";
                    pdUsedFidRef.Description = "This represents the primary Function Inhibition Identifier used for the rate based monitor. This is an optional attribute.";
                    // The primary and secondary FID properties both point to the function
                    // inhibition needs reference type. They differ only in how many values they
                    // may hold and in their status.
                    pdUsedFidRef.TypeDescriptors.Add(IFunctionInhibitionNeedsObjectRefHelper.TypeDescriptor);
                    pdUsedFidRef.LowerMultiplicity = 0;
                    pdUsedFidRef.UpperMultiplicity = 1;
                    pdUsedFidRef.LifeCycleStatus = "valid";
                    // Property 'UsedSecondaryFid'
                    IPropertyDescriptor pdUsedSecondaryFidRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The plural Refs suffix in Name and XsdName matches this property's
                    // multi-valued bound below.
                    pdUsedSecondaryFidRefs.Name = "UsedSecondaryFidRefs";
                    pdUsedSecondaryFidRefs.XsdName = "USED-SECONDARY-FID-REFS";
                    pdUsedSecondaryFidRefs.QualifiedName = "ObdRatioServiceNeeds.usedSecondaryFid";
                    pdUsedSecondaryFidRefs.Description = "This represents the secondary Function Inhibition Identifier used for the rate based monitor. This is an optional attribute. Any of the FID inhibitions leads to an inhibition of the IUMPR calculation [LifeCycleStatus = REMOVED!!!]";
                    pdUsedSecondaryFidRefs.TypeDescriptors.Add(IFunctionInhibitionNeedsObjectRefHelper.TypeDescriptor);
                    pdUsedSecondaryFidRefs.LowerMultiplicity = 0;
                    // int.MaxValue serves as the unbounded upper limit. UsedFidRef allows at most
                    // one value, while this property allows any number, including none, since the
                    // lower bound is 0.
                    pdUsedSecondaryFidRefs.UpperMultiplicity = int.MaxValue;
                    pdUsedSecondaryFidRefs.LifeCycleStatus = "removed";
                }
                // Every read, the first one included, returns the same cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
