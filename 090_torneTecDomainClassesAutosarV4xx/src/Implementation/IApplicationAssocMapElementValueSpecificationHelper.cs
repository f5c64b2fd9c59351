/*
 * Lazily builds and caches the descriptor for the IApplicationAssocMapElementValueSpecification
 * interface, which describes how one key/value pair of an associative map is initialized. It
 * defines two optional single-valued properties, Key and Value. Each accepts the same twelve
 * value-specification descriptors. One of those is the map value specification, whose
 * MapElementTuples property points back to this descriptor. The mutual reference terminates
 * because each getter stores its object in its static field before reading any other helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicationAssocMapElementValueSpecificationHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Worked trace: a first read of IApplicationAssocMapValueSpecificationHelper
                    // sets that helper's field and reaches its tuple property, which reads this
                    // getter. This getter sets its own field and reaches the Key types, which read
                    // the map value specification again. That read returns the already-set but
                    // unfinished descriptor, which does not yet have MapElementTuples.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApplicationAssocMapElementValueSpecification));
                    _typeDescriptor.XsdName = "IApplicationAssocMapElementValueSpecification";
                    _typeDescriptor.QualifiedName = "ApplicationAssocMapElementValueSpecification";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define the initialization of the elements of an ApplicationAssocMapDataType.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Key is added first and Value second.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "Key";
                    propertyDesc0.XsdName = "KEY";
                    propertyDesc0.QualifiedName = "ApplicationAssocMapElementValueSpecification.key";
                    propertyDesc0.Description = @"This aggregation represents the initialization of the key part of an AssociativeElementValueSpecification. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // The twelve accepted types for Key start here. Each read may start a lazy
                    // build in the named helper.
                    propertyDesc0.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                    propertyDesc0.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                    // The 0..1 bounds make Key optional, with at most one value.
                    propertyDesc0.LowerMultiplicity = 0;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";

                    // Value repeats Key's setup: the same twelve accepted types in the same order
                    // and the same 0..1 bounds.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc1.Name = "Value";
                    propertyDesc1.XsdName = "VALUE";
                    propertyDesc1.QualifiedName = "ApplicationAssocMapElementValueSpecification.value";
                    propertyDesc1.Description = @"This aggregation represents the initialization of the value part of an AssociativeElementValueSpecification. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // The first Value type is the map value specification, so the same mutual
                    // reference exists for Value as for Key.
                    propertyDesc1.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                    propertyDesc1.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                    // Value is optional and holds at most one value.
                    propertyDesc1.LowerMultiplicity = 0;
                    propertyDesc1.UpperMultiplicity = 1;
                    propertyDesc1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
