/*
 * Produces the cached type descriptor for IDiagnosticEnableConditionNeeds, building it only on the
 * first read of TypeDescriptor. Its realized interfaces come from the diagnostic capability,
 * service needs and referrable helpers rather than the packageable-element chain used by the
 * condition descriptors. It adds one optional property, InitialStatus. Later reads return the same
 * object without rebuilding it.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;


#pragma warning disable CS0169

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class that provides reflection information of interface "IDiagnosticEnableConditionNeeds"
    /// </summary>
    public class IDiagnosticEnableConditionNeedsHelper
    {
        /// <summary>
        /// Static, so once built, a single descriptor instance is shared by all callers.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for interface <see cref="IDiagnosticEnableConditionNeeds"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-reference a few lines down returns this instance
                    // instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnableConditionNeeds));
                    _typeDescriptor.XsdName = "IDiagnosticEnableConditionNeeds";
                    _typeDescriptor.QualifiedName = "DiagnosticEnableConditionNeeds";
                    _typeDescriptor.Description = "This meta-class represents the needs of a software-component to provide the capability to set an enable condition.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
  
                    // Self-reference: the getter returns the partly built descriptor already held
                    // in the field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pCurrentType;
                    // The property descriptor comes from AddNew and is then filled in place by the
                    // assignments that follow.
                    pCurrentType = _typeDescriptor.PropertyDescriptors.AddNew();
                    pCurrentType.Name = "InitialStatus";
                    pCurrentType.XsdName = "INITIAL-STATUS";
                    pCurrentType.QualifiedName = "DiagnosticEnableConditionNeeds.initialStatus";
                    pCurrentType.Description = "Defines the initial status for enable or disable of acceptance of event reports of a diagnostic event.";
                    // Multiplicity 0..1 makes InitialStatus optional, with at most one value.
                    pCurrentType.LowerMultiplicity = 0;
                    pCurrentType.UpperMultiplicity = 1;
                    pCurrentType.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
