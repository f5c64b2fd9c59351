/*
 * Builds, on first read, the shared descriptor for IDdsSecureGovernanceObjectRef, the reference
 * interface whose Dest points at a DdsSecureGovernance. It records the same four realized
 * descriptors as the other object-reference helper. Reading
 * IDdsSecureGovernanceHelper.TypeDescriptor for Dest builds the governance descriptor on first
 * use. IDdsSecureComPropsHelper uses this descriptor as the type of its GovernanceRef property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsSecureGovernanceObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set first so that the self-reference below gets this instance
                    // rather than starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsSecureGovernanceObjectRef));
                    _typeDescriptor.XsdName = "IDdsSecureGovernanceObjectRef";
                    _typeDescriptor.QualifiedName = "DdsSecureGovernanceRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DdsSecureGovernance";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Properties
                    IPropertyDescriptor iDestDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iDestDescriptor.Name = "Dest";
                    iDestDescriptor.XsdName = "DEST";
                    iDestDescriptor.Description = "Attribute DEST.";
                    // Dest targets the governance descriptor itself. This completes the chain from
                    // DdsSecureComProps.governance, through this reference, to
                    // DdsSecureGovernance.
                    iDestDescriptor.TypeDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make Dest mandatory, so every governance
                    // reference names exactly one target.
                    iDestDescriptor.LowerMultiplicity = 1;
                    iDestDescriptor.UpperMultiplicity = 1;
                    iDestDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
