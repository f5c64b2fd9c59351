/*
 * Lazily builds the shared type descriptor for IArrayValueSpecification, which realizes the
 * composite and general value-specification descriptors. It carries an ordered Elements list plus
 * an optional partial-initialization count. On first read the getter creates and caches the
 * descriptor. It then reads the descriptors of every allowed element kind, its own among them, to
 * fill Elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IArrayValueSpecificationHelper
    {
        /// <summary>
        /// Null until first read, then the one descriptor returned to every caller.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before any other descriptor is read, because both the
                    // realized-interface list and the Elements types refer back to this
                    // descriptor.
                    _typeDescriptor = (torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IArrayValueSpecification));
                    _typeDescriptor.XsdName = "IArrayValueSpecification";
                    _typeDescriptor.QualifiedName = "ArrayValueSpecification";
                    _typeDescriptor.Description = "Specifies the values for an array.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Realizing the variation-point descriptor fits with the split key on
                    // Elements, which names the element's variation point.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        var td = _typeDescriptor.PropertyDescriptors.AddNew();
                        td.Name = "Elements";
                        td.XsdName = "ELEMENTS";
                        td.QualifiedName = "ArrayValueSpecification.element";
                        td.Description = "The value for a single array element. All ValueSpecifications aggregated by ArrayValueSpecification shall have the same structure.";
                        // Elements accepts twelve value-specification kinds. These match the
                        // choices listed in the IArrayValueSpecification_Element description.
                        td.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                        // Its own descriptor is an allowed kind, so arrays may hold arrays, and
                        // this read returns the cached, half-built instance.
                        td.TypeDescriptors.Add(TypeDescriptor);
                        td.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                        td.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                        td.LowerMultiplicity = 0;
                        // Bounds 0..int.MaxValue allow an empty element list or any number of
                        // entries.
                        td.UpperMultiplicity = int.MaxValue;
                        td.IsOrdered = true;
                        // The list is marked splitable, and its split key combines the element
                        // with its variation point's short label.
                        td.IsSplitable = true;
                        td.Splitkey = "element, element.variationPoint.shortLabel";
                        // Only Elements gets a binding time and split settings, and the count
                        // property below has neither.
                        td.LatestBindingTime = "preCompileTime";
                        td.LifeCycleStatus = "valid";
                    }
                    {
                        var td = _typeDescriptor.PropertyDescriptors.AddNew();
                        td.Name = "IntendedPartialInitializationCount";
                        td.XsdName = "INTENDED-PARTIAL-INITIALIZATION-COUNT";
                        td.QualifiedName = "ArrayValueSpecification.intendedPartialInitializationCount";
                        td.Description = "This attribute shall only have a meaning for dynamic arrays and shall be taken as a sanity check: the number filled in the attribute shall be identical to the number of ArrayValueSpecification.element. If the attribute does not exist it means that no partial initialization is intended.";
                        // No type descriptors are added here, unlike Elements. The count is
                        // optional and single-valued, 0..1.
                        td.LowerMultiplicity = 0;
                        td.UpperMultiplicity = 1;
                        td.LifeCycleStatus = "valid";
                    }
                }
                // Every call after the first returns this cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
