/*
 * Builds, on first read, one cached metadata descriptor for the ITdEventVfbPortGroup interface,
 * and returns that same instance on every later read. The descriptor records the interface's XSD
 * and qualified names, its draft life-cycle status, the interfaces it realizes and one list-valued
 * property whose items are ITdEventVfbPortObjectRef references. Building it also reads the static
 * TypeDescriptor getters of every helper named here, so those descriptors get built, in the order
 * listed, if they were not built before.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITdEventVfbPortGroupHelper
    {
        /// <summary>
        /// Holds the finished descriptor. Null means it has not been built yet, and only the getter
        /// below ever assigns it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification = "Provide complete metadata information about the type.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;

                    // The new descriptor is stored in the field before any list is filled. That
                    // way the self-reference added to RealizedInterfaceDescriptors a few lines
                    // down re-enters this getter, finds the field non-null and gets this same
                    // instance back instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(ITdEventVfbPortGroup));
                    _typeDescriptor.XsdName = "ITdEventVfbPortGroup";
                    _typeDescriptor.QualifiedName = "TDEventVfbPortGroup";
                    _typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] occuring on a heterogeneous group of [ARMetaClass{TDEventVfbPort}].";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // The realized-interface list starts with the type itself and then names each
                    // ancestor interface explicitly, so consumers need not walk an inheritance
                    // chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew appends an empty property descriptor to the type and returns it. The
                    // assignments that follow describe TdEventVfbPortRefs.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TdEventVfbPortRefs";
                    propertyDescriptor.XsdName = "TD-EVENT-VFB-PORT-REFS";
                    propertyDescriptor.QualifiedName = "TDEventVfbPortGroup.tdEventVfbPort";
                    propertyDescriptor.Description = "Group of [ARMetaClass{PortPrototype}]s on which the timing events shall apply [LifeCycleStatus = DRAFT!!!]";
                    propertyDescriptor.TypeDescriptors.Add(ITdEventVfbPortObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // A lower bound of 0 and an upper bound of int.MaxValue make this an optional
                    // list of references with effectively no size limit.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "draft";
                }

                return _typeDescriptor;
            }
        }
    }
}
