/*
 * Builds the descriptor for IColspec, the column specification of a table, once and caches it. It
 * has six optional single-valued properties covering alignment, name, number, separators and
 * width. Its realized interfaces are only itself and the IAutosarObjectHelper descriptor, so its
 * first read triggers just one other helper's build. None of the six properties is given a value
 * type through TypeDescriptors. They carry only names, descriptions, bounds of 0 and 1, and the
 * status valid.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{    
    /// <summary>
    /// This meta-class represents the ability to specify the properties of a column in a table.
    /// </summary>
    public class IColspecHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor for type IColspec.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read passes this check and runs the build. Later reads return the
                // stored instance unchanged.
                if (_typeDescriptor == null)
                {
                    // The field is set before IAutosarObjectHelper is read, so a re-entrant read
                    // during the build sees a non-null value and returns it.
                    _typeDescriptor = new TypeDescriptor(typeof(IColspec));
                    _typeDescriptor.XsdName = "IColspec";
                    _typeDescriptor.QualifiedName = "Colspec";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify the properties of a column in a table.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This interface list is shorter than the collection descriptors' lists: it
                    // holds only itself plus IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each AddNew call creates one more property descriptor on this type and
                    // returns it for the assignments that follow.
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Align";
                    propertyDescriptor1.XsdName = "ALIGN";
                    propertyDescriptor1.QualifiedName = "Colspec.align";
                    // The default LEFT appears only in this description string. Nothing here
                    // stores a default value for Align.
                    propertyDescriptor1.Description = "Specifies how the cell entries shall be horizontally aligned within the specified column. Default is \"LEFT\"";
                    // Bounds of 0 and 1 make Align optional and single. The same pair is used for
                    // all six properties of this type.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "Colname";
                    propertyDescriptor2.XsdName = "COLNAME";
                    propertyDescriptor2.QualifiedName = "Colspec.colname";
                    propertyDescriptor2.Description = "Specifies the name of the column.";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "Colnum";
                    propertyDescriptor3.XsdName = "COLNUM";
                    propertyDescriptor3.QualifiedName = "Colspec.colnum";
                    // Only the description says that Colnum can order the columns. The descriptor
                    // records no numeric type for it.
                    propertyDescriptor3.Description = "column number (allows to sort the columns).";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "Colsep";
                    propertyDescriptor4.XsdName = "COLSEP";
                    propertyDescriptor4.QualifiedName = "Colspec.colsep";
                    propertyDescriptor4.Description = "Indicates whether a line should be displayed right of this column in the column specification.";
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "Colwidth";
                    propertyDescriptor5.XsdName = "COLWIDTH";
                    propertyDescriptor5.QualifiedName = "Colspec.colwidth";
                    // The format rules for Colwidth, such as 4 cm, or 2* against 1* for double
                    // width, live only in this description text. The descriptor records no type or
                    // pattern for them.
                    propertyDescriptor5.Description = "Width of the column. You can enter absolute values such as 4 cm, or relative values marked with * (e.g., 2* for column widths double those of other columns with 1*). The unit can be added to the number in the string. Possible units are: cm, mm, px, pt.";
                    propertyDescriptor5.LowerMultiplicity = 0;
                    propertyDescriptor5.UpperMultiplicity = 1;
                    propertyDescriptor5.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "Rowsep";
                    // Rowsep mirrors Colsep: it has the same bounds and status and differs only in
                    // its names and description.
                    propertyDescriptor6.XsdName = "ROWSEP";
                    propertyDescriptor6.QualifiedName = "Colspec.rowsep";
                    propertyDescriptor6.Description = "Indicates whether a line should be displayed at the bottom end of the cells of the column defined in the Colspec.";
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = 1;
                    propertyDescriptor6.LifeCycleStatus = "valid";
                }
                // Returns the single cached descriptor to every caller.
                return _typeDescriptor;
            }
        }
    }
}
