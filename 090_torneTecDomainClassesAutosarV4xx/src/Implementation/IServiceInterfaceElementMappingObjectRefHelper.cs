/*
 * Builds and caches one type descriptor for an object-reference interface, whose single Dest
 * member may point to an event, field, method or trigger mapping. On first read, the
 * TypeDescriptor getter creates the descriptor and stores it in the static field before filling it
 * in. It then lists the interfaces the type realizes and adds the Dest property, whose allowed
 * targets come from four other helpers' TypeDescriptor getters. Every later read returns the same
 * cached instance without rebuilding it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This helper class defines the TypeDescriptor configuration for the object IServiceInterfaceElementMappingObjectRef.
    /// </summary>
    public class IServiceInterfaceElementMappingObjectRefHelper
    {

        #region Properties

        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it holds the finished
        /// descriptor, because nothing in this class assigns it again.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor of the corresponding type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before any other step. The self-registration
                    // below reads TypeDescriptor again, and since the field is no longer null,
                    // that nested read returns this half-built object instead of recursing without
                    // end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceElementMappingObjectRef));
                    _typeDescriptor.XsdName = "IServiceInterfaceElementMappingObjectRef";
                    _typeDescriptor.QualifiedName = "ServiceInterfaceElementMappingRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ServiceInterfaceEventMapping     ServiceInterfaceFieldMapping     ServiceInterfaceMethodMapping     ServiceInterfaceTriggerMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The descriptor adds itself first, so its realized-interface list starts with
                    // the type itself, followed by its base interfaces. This works only because
                    // the field was already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementMappingObjectRefHelper.TypeDescriptor);
                    // Reading another helper's getter here builds that helper's descriptor on its
                    // first use, so the first access can build a chain of descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region Init Members of IServiceInterfaceElementMappingObjectRef

                    IPropertyDescriptor _member;

                    // Attribute 'IServiceInterfaceElementMappingObjectRef.dest'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // Unlike the members in the mapping helpers, Dest is given no QualifiedName
                    // here.
                    _member.Name = @"Dest";
                    _member.XsdName = "DEST";
                    _member.Description = @"Attribute DEST.";
                    // These four entries together form the set of target descriptors Dest may
                    // refer to. Supporting another target kind means adding that kind's helper
                    // descriptor beside them.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceEventMappingHelper.TypeDescriptor);
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceFieldMappingHelper.TypeDescriptor);
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceMethodMappingHelper.TypeDescriptor);
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceTriggerMappingHelper.TypeDescriptor);
                    // Lower and upper multiplicity are both 1, so Dest is mandatory and
                    // single-valued: a reference has exactly one destination.
                    _member.LowerMultiplicity = 1;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    #endregion //Init Members of IServiceInterfaceElementMappingObjectRef
                }
                // On the first call this returns the instance just built; afterwards it returns
                // the cached one.
                return _typeDescriptor;
            }
        }

        #endregion // Properties
    }
}
