/*
 * Lazily builds the descriptor for IAttributeTailoring. It sets names, a description and a
 * realized list of ten entries, then declares two optional properties. MultiplicityRestriction
 * accepts the descriptor from IMultiplicityRestrictionWithSeverityHelper, and VariationRestriction
 * accepts the one from IVariationRestrictionWithSeverityHelper. The interface list is filled
 * first, then each property is appended in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAttributeTailoringHelper
    {
        /// <summary>
        /// Cached descriptor, null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IAttributeTailoring));
                    _typeDescriptor.XsdName = "IAttributeTailoring";
                    _typeDescriptor.QualifiedName = "AttributeTailoring";
                    _typeDescriptor.Description = "Tailoring of Attributes";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self first, then nine inherited interface descriptors. The field is already
                    // non-null here, so a re-entrant read returns this same instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // AddNew appends an empty property descriptor to this type's collection and
                    // returns it. The fields set on the following lines fill in that entry.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MultiplicityRestriction";
                    propertyDescriptor.XsdName = "MULTIPLICITY-RESTRICTION";
                    propertyDescriptor.QualifiedName = "AttributeTailoring.multiplicityRestriction";
                    propertyDescriptor.Description = "Multiplicity restriction of the attribute";
                    // Only values described by this descriptor are listed as allowed for the
                    // property.
                    propertyDescriptor.TypeDescriptors.Add(IMultiplicityRestrictionWithSeverityHelper.TypeDescriptor);
                    // With a lower bound of 0 and an upper bound of 1, the property is optional
                    // and can hold at most one value.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // The same local variable is reused. It now refers to a second, new entry, and
                    // the first entry stays in the collection unchanged.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "VariationRestriction";
                    propertyDescriptor.XsdName = "VARIATION-RESTRICTION";
                    propertyDescriptor.QualifiedName = "AttributeTailoring.variationRestriction";
                    propertyDescriptor.Description = "Restrictions on the usage of variant handling.";
                    // The second property accepts the variation-restriction-with-severity
                    // descriptor, again with bounds 0..1.
                    propertyDescriptor.TypeDescriptors.Add(IVariationRestrictionWithSeverityHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
