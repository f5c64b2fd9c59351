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
    * Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular PID (parameter identifier) which is supported by this component or module. In case of using a client/server communicated value, the related value shall be communicated via the port referenced by assignedPort. The details of this communication (e.g. appropriate naming conventions) are specified in the related software specifications (SWS).
    */
#endregion
    public class IObdPidServiceNeedsHelper
    {
        /// <summary>
        /// Lazily built, shared descriptor for IObdPidServiceNeeds.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check is the only guard here. Concurrent first access can build the
                // descriptor more than once, and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IObdPidServiceNeeds));
                    _typeDescriptor.XsdName = "IObdPidServiceNeeds";
                    _typeDescriptor.QualifiedName = "ObdPidServiceNeeds";
                    _typeDescriptor.Description = "Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular PID (parameter identifier) which is supported by this component or module. In case of using a client/server communicated value, the related value shall be communicated via the port referenced by assignedPort. The details of this communication (e.g. appropriate naming conventions) are specified in the related software specifications (SWS).";
                    _typeDescriptor.IsInterface = true;
                    // The type and all three of its properties are marked removed.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    // This adds the descriptor to its own realized-interface list through the
                    // cached field. It only works because _typeDescriptor was assigned just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
                    pdDataLength.QualifiedName = "ObdPidServiceNeeds.dataLength";
                    // The description limits this value to ServiceNeeds aggregated within a
                    // BswModuleDependency. No such check is made here.
                    pdDataLength.Description = "This attribute is applicable only if the ServiceNeeds is aggregated within BswModuleDependency. This attribute represents the length of data (in bytes) provided for this particular PID signal. [LifeCycleStatus = REMOVED!!!]";
                    pdDataLength.LowerMultiplicity = 0;
                    pdDataLength.UpperMultiplicity = 1;
                    pdDataLength.LifeCycleStatus = "removed";
                    // Property 'ParameterId'
                    IPropertyDescriptor pdParameterId = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdParameterId.Name = "ParameterId";
                    pdParameterId.XsdName = "PARAMETER-ID";
                    pdParameterId.QualifiedName = "ObdPidServiceNeeds.parameterId";
                    // The description ties ParameterId to the Standard property declared next, but
                    // the two are not linked in the descriptor.
                    pdParameterId.Description = "Standardized parameter identifier (PID) according to the OBD standard specified in attribute \"standard\". [LifeCycleStatus = REMOVED!!!]";
                    pdParameterId.LowerMultiplicity = 0;
                    pdParameterId.UpperMultiplicity = 1;
                    pdParameterId.LifeCycleStatus = "removed";
                    // Property 'Standard'
                    IPropertyDescriptor pdStandard = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdStandard.Name = "Standard";
                    pdStandard.XsdName = "STANDARD";
                    pdStandard.QualifiedName = "ObdPidServiceNeeds.standard";
                    pdStandard.Description = "Annotates the standard according to which the PID is given, e.g. \"ISO15031-5\" or \"SAE J1979 Rev May 2007\". [LifeCycleStatus = REMOVED!!!]";
                    pdStandard.LowerMultiplicity = 0;
                    pdStandard.UpperMultiplicity = 1;
                    // Standard is a free-text value with no referenced type descriptor.
                    pdStandard.LifeCycleStatus = "removed";
                }
                return _typeDescriptor;
            }
        }
    }
}
