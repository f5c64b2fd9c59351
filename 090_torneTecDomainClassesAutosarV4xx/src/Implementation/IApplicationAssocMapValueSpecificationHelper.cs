/*
 * Lazily builds and caches the descriptor for the IApplicationAssocMapValueSpecification
 * interface, which initializes a whole associative map. It has one property, MapElementTuples: an
 * ordered, unbounded list of element value specifications. Those element value specifications in
 * turn accept this descriptor as a Key or Value type. That mutual reference is resolved by storing
 * the new descriptor in the static field before any other helper is read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicationAssocMapValueSpecificationHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Because the field is set here first, the element value specification helper
                    // read below gets this partly built descriptor when it refers back, rather
                    // than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApplicationAssocMapValueSpecification));
                    _typeDescriptor.XsdName = "IApplicationAssocMapValueSpecification";
                    _typeDescriptor.QualifiedName = "ApplicationAssocMapValueSpecification";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define the initialization of an ApplicationAssocMapDataType.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes from the field just assigned.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // MapElementTuples is the only property, so it is the first entry in
                    // PropertyDescriptors.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "MapElementTuples";
                    propertyDesc0.XsdName = "MAP-ELEMENT-TUPLES";
                    propertyDesc0.QualifiedName = "ApplicationAssocMapValueSpecification.mapElementTuple";
                    propertyDesc0.Description = @"This aggregation represents the initial values for the elements of the ApplicationAssocMapValueSpecification.";
                    // Reading this getter can build the element value specification descriptor,
                    // whose Key and Value then read this helper and find the field already set.
                    propertyDesc0.TypeDescriptors.Add(IApplicationAssocMapElementValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.LowerMultiplicity = 0;
                    // Zero lower bound and int.MaxValue upper bound allow an empty list or any
                    // number of tuples.
                    propertyDesc0.UpperMultiplicity = int.MaxValue;
                    // Tuples are ordered, so their position in the list is part of the data.
                    propertyDesc0.IsOrdered = true;
                    propertyDesc0.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
