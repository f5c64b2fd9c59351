/*
 * Lazily builds the metadata for the IAppliedStandard interface. It records the names, a
 * description, five realized base interfaces and one optional AppliesTo property. The descriptor
 * made on the first read of TypeDescriptor is returned on every read after that. The
 * object-reference helper for this type uses this descriptor as the target of its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification = "Contracts are not allowed by the DAP domain customizer.")]
    public class IAppliedStandardHelper
    {
        /// <summary>
        /// Description should only be updated on regeneration of the code.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>TypeDescriptor for interface IAppliedStandard.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the field null builds the descriptor. Every other read
                // returns it directly.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the Add calls so that the self-read below
                    // returns this instance rather than re-entering the build.
                    _typeDescriptor = new TypeDescriptor(typeof(IAppliedStandard));
                    _typeDescriptor.XsdName = "IAppliedStandard";
                    _typeDescriptor.QualifiedName = "AppliedStandard";
                    _typeDescriptor.Description = "AppliedStandard describes the applied standard of a dedicated constraint.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first and then five base interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "AppliesTo";
                        propertyDescriptor.XsdName = "APPLIES-TO";
                        propertyDescriptor.QualifiedName = "AppliedStandard.appliesTo";
                        propertyDescriptor.Description = "This attribute represents the platform the element is assigned to.";
                        // Lower 0 and upper 1 mean AppliesTo may be left out and holds at most one
                        // value.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
