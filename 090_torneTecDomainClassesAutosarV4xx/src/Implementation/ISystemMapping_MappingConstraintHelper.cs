/*
 * Lazily builds and caches the descriptor of the choice-collection element interface
 * ISystemMapping_MappingConstraint, with no property descriptors. The first read sets names,
 * description and status. It then lists four realized interfaces from other helpers: its own
 * descriptor, the mapping-constraint descriptor, the base object descriptor and the
 * variation-point descriptor.
 */
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This type is used for the interface representation of the TypeDescriptor.
    /// </summary>
    public class ISystemMapping_MappingConstraintHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// (Static) Information about the corresponding meta-type according to the supported AUTOSAR standard version.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    // Must be assigned before the list is filled, since the first entry reads this
                    // class's own TypeDescriptor; the non-null field makes that read return this
                    // instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemMapping_MappingConstraint));

                    // set properties
                    _typeDescriptor.XsdName = "ISystemMapping_MappingConstraint";
                    _typeDescriptor.QualifiedName = "ISystemMapping_MappingConstraint";
                    // The three valid element types exist here only as text; the descriptor itself
                    // does not list them.
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ComponentClustering     ComponentSeparation     SwcToEcuMappingConstraint";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISystemMapping_MappingConstraintHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMappingConstraintHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
                }

                // Every read after the first returns this cached object untouched.
                return _typeDescriptor;
            }
        }
    }
}
