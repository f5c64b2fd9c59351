/*
 * Lazily builds the type descriptor for the choice interface whose valid element types are the
 * blueprint policy variants listed in its description. The first read stores a new descriptor and
 * sets names, description and the interface flag. It then registers three realized interfaces:
 * itself, the blueprint policy interface and the base object interface. No properties are defined.
 */
using l = System.Collections.Generic;
using n = torneTec.DomainClasses.Autosar.Foundation;
using x = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor extensions for interface <see cref="IAtpBlueprint_BlueprintPolicy" />.
    /// </summary>
    public class IAtpBlueprint_BlueprintPolicyHelper
    {
        private static n.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the element type descriptor for interface <see cref="IAtpBlueprint_BlueprintPolicy" />.
        /// </summary>
        public static n.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is set first, so the self-reference below returns this instance.
                    _typeDescriptor = new x.TypeDescriptor(typeof(IAtpBlueprint_BlueprintPolicy));
                    _typeDescriptor.XsdName = "IAtpBlueprint_BlueprintPolicy";
                    // Here the qualified name is the same string as the XSD name.
                    _typeDescriptor.QualifiedName = "IAtpBlueprint_BlueprintPolicy";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     BlueprintPolicyList     BlueprintPolicyNotModifiable     BlueprintPolicySingle";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter returns the descriptor already in the field, making it its own
                    // first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Realized interfaces are limited to the policy interface and the base object
                    // interface; no referrable or identifiable descriptors are added.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(n.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
