/*
 * Lazily creates and caches the descriptor for the reference interface whose single Dest property
 * points at a StateManagementNmActionItem. Its realized-interface list holds itself plus three
 * reference and object bases, and its status is "valid" rather than "draft". Building Dest reads
 * the action item helper's descriptor, which may itself be built during this call if it is not yet
 * cached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for 'IStateManagementNmActionItemObjectRef', providing its type descriptor.
    /// </summary>
    public class IStateManagementNmActionItemObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor. It is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type, describing the aggregations, attributes and association-ends of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // It is assigned before the self-entry in the realized-interface list, so that
                    // entry returns this object instead of re-entering the build.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementNmActionItemObjectRef));
                    _typeDescriptor.XsdName = "IStateManagementNmActionItemObjectRef";
                    _typeDescriptor.QualifiedName = "StateManagementNmActionItemRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     StateManagementNmActionItem";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Four entries: the reference type itself, then the object-reference,
                    // reference and object bases.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementNmActionItemObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor @this = _typeDescriptor.PropertyDescriptors.AddNew();
                    @this.Name = "Dest";
                    @this.XsdName = "DEST";
                    @this.Description = "Attribute DEST.";
                    // The reference target is typed by the NM action item descriptor, which
                    // matches the only valid target named in the description.
                    @this.TypeDescriptors.Add(IStateManagementNmActionItemHelper.TypeDescriptor);
                    // The bounds 1..1 mean exactly one destination is required.
                    @this.LowerMultiplicity = 1;
                    @this.UpperMultiplicity = 1;
                    @this.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
