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
    * Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a given InfoType (OBD Service 09) which is supported by this component or module.
    */
#endregion
    public class IObdInfoServiceNeedsHelper
    {
        /// <summary>
        /// Cached descriptor for this interface, built once on first access and shared by every
        /// caller afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The lazy check has no lock, so two threads reading this at the same moment may
                // each build a descriptor and one of them is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IObdInfoServiceNeeds));
                    _typeDescriptor.XsdName = "IObdInfoServiceNeeds";
                    _typeDescriptor.QualifiedName = "ObdInfoServiceNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a given InfoType (OBD Service 09) which is supported by this component or module.";
                    _typeDescriptor.IsInterface = true;
                    // The whole type is marked removed, as are both of its properties below.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    // This reads the property while _typeDescriptor is already assigned, so it
                    // returns the same object and the descriptor lists itself first. Moving this
                    // line above the assignment would recurse without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The helpers below are resolved in this order, and each builds its own
                    // descriptor on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property 'DataLength'
                    IPropertyDescriptor pdDataLength = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdDataLength.Name = "DataLength";
                    pdDataLength.XsdName = "DATA-LENGTH";
                    pdDataLength.QualifiedName = "ObdInfoServiceNeeds.dataLength";
                    pdDataLength.Description = "This attribute is applicable only if the ServiceNeeds is aggregated within BswModuleDependency. This attribute represents the length of data (in bytes) provided for this InfoType. [LifeCycleStatus = REMOVED!!!]";
                    // Multiplicity 0..1 means the value is optional and occurs at most once.
                    pdDataLength.LowerMultiplicity = 0;
                    pdDataLength.UpperMultiplicity = 1;
                    pdDataLength.LifeCycleStatus = "removed";
                    // Property 'InfoType'
                    IPropertyDescriptor pdInfoType = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdInfoType.Name = "InfoType";
                    pdInfoType.XsdName = "INFO-TYPE";
                    pdInfoType.QualifiedName = "ObdInfoServiceNeeds.infoType";
                    pdInfoType.Description = "The InfoType according to ISO 15031-5 [LifeCycleStatus = REMOVED!!!]";
                    pdInfoType.LowerMultiplicity = 0;
                    pdInfoType.UpperMultiplicity = 1;
                    pdInfoType.LifeCycleStatus = "removed";
                }
                // Every call after the first returns the cached instance, even if it was changed
                // after creation.
                return _typeDescriptor;
            }
        }
    }
}
