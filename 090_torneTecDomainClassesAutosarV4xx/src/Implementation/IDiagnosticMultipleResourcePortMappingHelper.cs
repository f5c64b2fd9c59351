/*
 * Builds on first request the metadata descriptor for the IDiagnosticMultipleResourcePortMapping
 * interface and caches it. The descriptor holds its names, description, lifecycle status, realized
 * interfaces and a single OverrideId property. The event and monitor port mapping helpers both
 * list this descriptor among their realized interfaces, so reading either of them triggers this
 * build if it has not happened yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticMultipleResourcePortMappingHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. It is written only inside that getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Runs once, so the realized list and the single property are added only on the
                // first read.
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized list is filled so the self-lookup
                    // returns this object rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMultipleResourcePortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticMultipleResourcePortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticMultipleResourcePortMapping";
                    _typeDescriptor.Description = "This abstract base class enables the mapping of diagnostic PortInterfaces that deal with multiple diagnostic resources.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first, followed by the software mapping chain
                    // that the two multiple port mapping helpers also list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourcePortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The returned descriptor is already in this type's property list and is
                    // filled in place.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "OverrideId";
                    propertyDescriptor.XsdName = "OVERRIDE-ID";
                    propertyDescriptor.QualifiedName = "DiagnosticMultipleResourcePortMapping.overrideId";
                    // Neither the event nor the monitor port mapping helper repeats OverrideId
                    // among its own properties. They reach it only through this realized
                    // interface.
                    propertyDescriptor.Description = "This attribute shall be used to define the value of a manually override of the automatic generated handle Id value.";
                    // No entry is added to this property's TypeDescriptors, unlike the reference
                    // properties in the two port mapping helpers, so no value type is given for it
                    // here. It may be absent, or given once.
                    propertyDescriptor.LowerMultiplicity = 0; propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // A read made during construction gets the partly built object.
                return _typeDescriptor;
            }
        }
    }
}
