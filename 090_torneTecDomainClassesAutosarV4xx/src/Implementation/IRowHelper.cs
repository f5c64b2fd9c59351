/*
 * Lazily builds and caches the descriptor for IRow, a table row. It has five realized interface
 * descriptors and two optional single-valued layout properties, Rowsep and Valign. It also has one
 * required, ordered collection, Entrys, typed by the entry descriptor. Neither layout property has
 * a value type descriptor; Entrys is the only property with a type and the only one that must
 * occur.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for IRow</summary>
    public class IRowHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor.</summary>
        /// <value>The type descriptor.</value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that the self-add and any helper that reads IRow's
                    // descriptor during setup get this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRow));
                    _typeDescriptor.XsdName = "IRow";
                    _typeDescriptor.QualifiedName = "Row";
                    _typeDescriptor.Description = "This meta-class represents the ability to express one row in a table.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized list starts with IRow itself; the read returns the instance
                    // assigned above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRowHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Rowsep and Valign both use multiplicity 0..1 and attach no TypeDescriptors
                    // entry.
                    var propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "Rowsep";
                    propertyDesc0.XsdName = "ROWSEP";
                    propertyDesc0.QualifiedName = "Row.rowsep";
                    propertyDesc0.Description = "Indicates if by default a line should be displayed below the row.";
                    propertyDesc0.LowerMultiplicity = 0;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";
                    var propertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc1.Name = "Valign";
                    propertyDesc1.XsdName = "VALIGN";
                    propertyDesc1.QualifiedName = "Row.valign";
                    propertyDesc1.Description = "Indicates how the cells in the rows shall be aligned. Default is inherited from tbody, otherwise it is \"TOP\"";
                    propertyDesc1.LowerMultiplicity = 0;
                    propertyDesc1.UpperMultiplicity = 1;
                    propertyDesc1.LifeCycleStatus = "valid";
                    var propertyDesc2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The collection's Name, Entrys, pairs with the singular XsdName ENTRY, the
                    // same pattern these helpers use for their other multi-valued property.
                    propertyDesc2.Name = "Entrys";
                    propertyDesc2.XsdName = "ENTRY";
                    propertyDesc2.QualifiedName = "Row.entry";
                    propertyDesc2.Description = "This represents one particular table cell. It is an entry in the table.";
                    propertyDesc2.TypeDescriptors.Add(IEntryHelper.TypeDescriptor);
                    // Lower bound 1 and upper bound int.MaxValue mean a row needs at least one
                    // entry, with no fixed maximum. This is the only property in these helpers
                    // with a nonzero lower bound.
                    propertyDesc2.LowerMultiplicity = 1;
                    propertyDesc2.UpperMultiplicity = int.MaxValue;
                    // IsOrdered marks the order of entries within the row as significant.
                    propertyDesc2.IsOrdered = true;
                    propertyDesc2.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
