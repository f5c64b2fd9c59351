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
    * This meta-class shall be used to indicate that a software-component wants to access the in-use-monitoring performance ration denominator.
    */
#endregion
    public class IObdRatioDenominatorNeedsHelper
    {
        /// <summary>
        /// Descriptor for IObdRatioDenominatorNeeds, created once when TypeDescriptor is first
        /// read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IObdRatioDenominatorNeeds));
                    _typeDescriptor.XsdName = "IObdRatioDenominatorNeeds";
                    _typeDescriptor.QualifiedName = "ObdRatioDenominatorNeeds";
                    _typeDescriptor.Description = "This meta-class shall be used to indicate that a software-component wants to access the in-use-monitoring performance ration denominator.";
                    _typeDescriptor.IsInterface = true;
                    // Both the type and its single property are valid.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This is a self-reference through the getter. It returns the already-assigned
                    // field rather than re-entering construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The realized-interface chain matches the other OBD needs helpers in this
                    // namespace.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property 'DenominatorCondition'
                    IPropertyDescriptor pdDenominatorCondition = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdDenominatorCondition.Name = "DenominatorCondition";
                    pdDenominatorCondition.XsdName = "DENOMINATOR-CONDITION";
                    pdDenominatorCondition.QualifiedName = "ObdRatioDenominatorNeeds.denominatorCondition";
                    // DenominatorCondition carries no TypeDescriptors entry, so it is described as
                    // a plain value and not a reference.
                    pdDenominatorCondition.Description = "This attribute indicates the applicable denominator condition.";
                    // The property is optional and occurs at most once.
                    pdDenominatorCondition.LowerMultiplicity = 0;
                    pdDenominatorCondition.UpperMultiplicity = 1;
                    pdDenominatorCondition.LifeCycleStatus = "valid";
                }
                // The same instance is returned on every call once it has been built.
                return _typeDescriptor;
            }
        }
    }
}
