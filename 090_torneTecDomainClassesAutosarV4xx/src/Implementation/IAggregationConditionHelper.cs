/*
 * Builds the metadata descriptor for the IAggregationCondition interface once, on first request:
 * its XSD and qualified names, description, the interface descriptors it realizes, and a single
 * reference property. The TypeDescriptor getter stores a new descriptor in a static field and
 * fills it in. It then calls AddProperty_AggregationRef, which adds the property to that same
 * stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type descriptor of IAggregationCondition.
    /// </summary>
    public class IAggregationConditionHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The TypeDescriptor of IAggregationCondition.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before anything is added, so the self-reference a few lines
                    // down reads back this same half-built instance instead of recursing without
                    // end.
                    _typeDescriptor = new TypeDescriptor(typeof(IAggregationCondition));
                    // Cast to the concrete type to reach its setters; the cast cannot fail because
                    // the instance was just created.
                    TypeDescriptor typedesc = (TypeDescriptor)_typeDescriptor;
                    typedesc.XsdName = "IAggregationCondition";
                    typedesc.QualifiedName = "AggregationCondition";
                    typedesc.Description = "The AggregationCondition evaluates to true, if the referenced aggregation is accepted by all rules of this condition.";
                    typedesc.IsInterface = true;
                    typedesc.LifeCycleStatus = "valid";
                    typedesc.RealizedInterfaceDescriptors.Add(IAggregationConditionHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAttributeConditionHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    AddProperty_AggregationRef();
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Requires _typeDescriptor to be set already, which holds because the getter calls this
        /// only after the assignment. Lower and upper multiplicity of 1 make the reference
        /// mandatory and single-valued.
        /// </summary>
        private static void AddProperty_AggregationRef()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "AggregationRef";
            property.XsdName = "AGGREGATION-REF";
            property.QualifiedName = "AggregationCondition.aggregation";
            property.Description = "The aggregation that has to be accepted by the restrictions of this AggregationCondition";
            property.TypeDescriptors.Add(IAggregationTailoringObjectRefHelper.TypeDescriptor);
            property.LowerMultiplicity = 1;
            property.UpperMultiplicity = 1;
            property.LifeCycleStatus = "valid";
        }
    }
}
