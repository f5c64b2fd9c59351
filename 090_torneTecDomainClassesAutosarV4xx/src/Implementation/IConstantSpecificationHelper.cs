/*
 * Builds and caches, on first read, the type descriptor for IConstantSpecification, a constant
 * that can stand alone in a package. Its ten realized interfaces are the same list, in the same
 * order, as the blueprint set's: itself first, then the element, packageable, collectable,
 * identifiable, referrable, object and variation-point descriptors. Its only property, ValueSpec,
 * is a choice: one optional value whose type may be any of twelve value-specification descriptors,
 * each fetched from its own helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Helper class for creating <see cref="ITypeDescriptor"/>s of <see cref="IConstantSpecification"/>s.
    /// </summary>
    public class IConstantSpecificationHelper
    {
        /// <summary>
        /// Null until the first read. It then holds the one descriptor returned to every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the associatied <see cref="ITypeDescriptor"/> object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the lookups below. The self-reference, and any of the twelve
                    // value helpers that leads back here, then find a non-null field instead of
                    // restarting construction.
                    _typeDescriptor = new TypeDescriptor(typeof(IConstantSpecification));
                    _typeDescriptor.XsdName = "IConstantSpecification";
                    _typeDescriptor.QualifiedName = "ConstantSpecification";
                    _typeDescriptor.Description = @"Specification of a constant that can be part of a package, i.e. it can be defined stand-alone.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Yields the instance already stored, so the type lists itself as a realized
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add property descriptor for "ValueSpec".
                    IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ValueSpec";
                    pd.XsdName = "VALUE-SPEC";
                    pd.QualifiedName = "ConstantSpecification.valueSpec";
                    pd.Description = @"Specification of an expression leading to a value for this constant. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";

                    // Adding several TypeDescriptors to one property lists its allowed element
                    // types. These twelve entries match, in order, the types named in the
                    // IConstantSpecification_ValueSpec description, so a new alternative belongs
                    // in both places.
                    pd.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                    // IConstantReference's descriptor is built at this point if nothing has read
                    // it yet.
                    pd.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);

                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    // This split key is the bare role name valueSpec, with no shortName or
                    // shortLabel paths like those on the unbounded collections elsewhere. This
                    // property holds at most one value.
                    pd.IsSplitable = true;
                    pd.Splitkey = "valueSpec";
                    pd.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
