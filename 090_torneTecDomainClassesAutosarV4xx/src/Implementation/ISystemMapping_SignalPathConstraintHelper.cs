/*
 * Lazily builds and caches the descriptor of the choice-collection element interface
 * ISystemMapping_SignalPathConstraint, with no property descriptors. On first read it sets names,
 * description and status. It then lists four realized interfaces: its own descriptor, the
 * signal-path-constraint descriptor, the base object descriptor and the variation-point
 * descriptor, each from its helper's lazy getter.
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
    public class ISystemMapping_SignalPathConstraintHelper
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
                    // Set before the entries are added, so the self-read that heads the
                    // realized-interface list returns this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemMapping_SignalPathConstraint));

                    // set properties
                    _typeDescriptor.XsdName = "ISystemMapping_SignalPathConstraint";
                    _typeDescriptor.QualifiedName = "ISystemMapping_SignalPathConstraint";
                    // The four valid element types are given only in this text, not as descriptor
                    // entries.
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     CommonSignalPath     ForbiddenSignalPath     PermissibleSignalPath     SeparateSignalPath";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISystemMapping_SignalPathConstraintHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISignalPathConstraintHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
                }

                // Later reads return this same cached descriptor without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
