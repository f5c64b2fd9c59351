/*
 * Lazily builds the type descriptor for the interface that marks elements able to be derived from
 * a blueprint. The first read stores a new descriptor, sets names, description and the interface
 * flag, and appends the realized interface descriptors, starting with itself. It defines no
 * properties of its own. Other helpers, such as the atomic component type helper, list this
 * descriptor among their realized interfaces and trigger its build on first access.
 */
using l = System.Collections.Generic;
using n = torneTec.DomainClasses.Autosar.Foundation;
using x = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor extensions for interface <see cref="IAtpBlueprintable" />.
    /// </summary>
    public class IAtpBlueprintableHelper
    {
        private static n.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the element type descriptor for interface <see cref="IAtpBlueprintable" />.
        /// </summary>
        public static n.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The assignment precedes all helper calls, so any re-entrant read during the
                    // build gets this instance rather than null.
                    _typeDescriptor = new x.TypeDescriptor(typeof(IAtpBlueprintable));
                    _typeDescriptor.XsdName = "IAtpBlueprintable";
                    _typeDescriptor.QualifiedName = "AtpBlueprintable";
                    _typeDescriptor.Description = @"This meta-class represents the ability to be derived from a Blueprint. As this class is an abstract one, particular blueprintable meta-classes inherit from this one.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter sees the field already set and returns it, placing the descriptor
                    // first in its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // These helpers supply the identifiable and referrable chain down to the base
                    // object descriptor, each built lazily on first read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(n.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
