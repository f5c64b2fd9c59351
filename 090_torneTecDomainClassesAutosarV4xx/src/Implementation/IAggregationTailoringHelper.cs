/*
 * Creates and caches the descriptor for IAggregationTailoring. It lists eleven realized interface
 * descriptors, itself included, and one collection property whose elements may use either of two
 * class tailoring descriptors. The getter assigns the static field first, then sets names and
 * flags and asks each other helper for its own cached descriptor. Finally it calls
 * AddProperty_TypeTailorings to append the property to the same field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type descriptor of IAggregationTailoring.
    /// </summary>
    public class IAggregationTailoringHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The TypeDescriptor of IAggregationTailoring.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field is the only trigger for building. After the first read has
                // completed, every later read returns the cached instance unchanged.
                if (_typeDescriptor == null)
                {
                    // Assigning before populating means the self-add reads back this same partly
                    // built descriptor rather than recursing. Any other re-entrant read of this
                    // getter during building gets the same instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IAggregationTailoring));
                    TypeDescriptor typedesc = (TypeDescriptor)_typeDescriptor;
                    typedesc.XsdName = "IAggregationTailoring";
                    typedesc.QualifiedName = "AggregationTailoring";
                    typedesc.Description = "Tailoring of aggregations in the AUTOSAR meta-model";
                    typedesc.IsInterface = true;
                    typedesc.LifeCycleStatus = "valid";
                    typedesc.RealizedInterfaceDescriptors.Add(IAggregationTailoringHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Must come after the assignment above, because the helper dereferences
                    // _typeDescriptor directly.
                    AddProperty_TypeTailorings();
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Two entries in TypeDescriptors give the property two allowed element types. The
        /// multiplicity range of 0 to int.MaxValue makes it an optional list with no practical
        /// upper bound, so an empty collection is valid.
        /// </summary>
        private static void AddProperty_TypeTailorings()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "TypeTailorings";
            property.XsdName = "TYPE-TAILORINGS";
            property.QualifiedName = "AggregationTailoring.typeTailoring";
            property.Description = "Local class tailoring which is applied if the content is contained by this aggregation.";
            property.TypeDescriptors.Add(IAbstractClassTailoringHelper.TypeDescriptor);
            property.TypeDescriptors.Add(IConcreteClassTailoringHelper.TypeDescriptor);
            property.LowerMultiplicity = 0;
            property.UpperMultiplicity = int.MaxValue;
            property.LifeCycleStatus = "valid";
        }
    }
}
