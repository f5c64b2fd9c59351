/*
 * Builds and caches, on first read, the type descriptor for one row of an enumeration mapping
 * table, which pairs a numerical value with a symbolic enumerator value. Both properties are
 * required single values. IEnumerationMappingTableHelper attaches this descriptor to its Entrys
 * property, so reading the table descriptor first also builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #region Design time codings
    #endregion
    public class IEnumerationMappingEntryHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the self-reference below re-enters the getter, which depends on
                    // the field being non-null to return instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEnumerationMappingEntry));
                    _typeDescriptor.XsdName = "IEnumerationMappingEntry";
                    _typeDescriptor.QualifiedName = "EnumerationMappingEntry";
                    _typeDescriptor.Description = "This class specifies the entry elements of the enumeration mapping table. Note that this class might be used in the extended meta-model only.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Neither property here gets a type descriptor, so each describes a plain
                    // value rather than a link to another helper's type.
                    IPropertyDescriptor numericalValueProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    numericalValueProperty.Name = "NumericalValue";
                    numericalValueProperty.XsdName = "NUMERICAL-VALUE";
                    numericalValueProperty.QualifiedName = "EnumerationMappingEntry.numericalValue";
                    numericalValueProperty.Description = "This attribute specifies the numerical value (e.g. 0, 1) of the enumeration entry. The numericalValue marks an index on M2 level. It is not used in C-Code or at runtime. The numericalValue is only given to be able to calculate a value that represents the enumerator literal in a numerical expression.";
                    // With 1..1 on both properties, a valid entry needs exactly one of each. Going
                    // by the descriptions, one row might map numerical value 0 to enumerator in
                    // and another map 1 to out.
                    numericalValueProperty.LowerMultiplicity = 1;
                    numericalValueProperty.UpperMultiplicity = 1;
                    numericalValueProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor enumeratorValueProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    enumeratorValueProperty.Name = "EnumeratorValue";
                    enumeratorValueProperty.XsdName = "ENUMERATOR-VALUE";
                    enumeratorValueProperty.QualifiedName = "EnumerationMappingEntry.enumeratorValue";
                    enumeratorValueProperty.Description = "This attribute specifies the symbolic value (e.g. in, out) of the enumeration entry.";
                    enumeratorValueProperty.LowerMultiplicity = 1;
                    enumeratorValueProperty.UpperMultiplicity = 1;
                    enumeratorValueProperty.LifeCycleStatus = "valid";
                }
                // Returns the cached instance, which the table helper's Entrys property also
                // holds, so both see the same object.
                return _typeDescriptor;
            }
        }
    }
}
