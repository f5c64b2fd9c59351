/*
 * Builds the descriptor for the table-section interface ITgroup on first read and caches it. It
 * registers itself and the Autosar object descriptor as realized interfaces. It then appends eight
 * property descriptors: four with no element type (Align, Cols, Colsep, Rowsep), an ordered
 * unbounded list of column specs, and head, foot and body sections. The head, foot and body all
 * reuse the ITbodyHelper descriptor and differ only in name, XML element and multiplicity.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

///<summary>
/// This meta-class represents the ability to denote a table section.
///</summary> 
public class ITgroupHelper
{
    /// <summary>
    /// Null until the first read; the getter's null test is what limits the build to that read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor for class ITgroup.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor { get
    {
        if (_typeDescriptor == null)
        {
            // Set before the other steps so the self-reference below returns this object rather
            // than calling the build again.
            _typeDescriptor = new TypeDescriptor(typeof(ITgroup));
            _typeDescriptor.XsdName = @"ITgroup";
            _typeDescriptor.QualifiedName = @"Tgroup";
            _typeDescriptor.Description = @"This meta-class represents the ability to denote a table section.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITgroupHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            
            IPropertyDescriptor p0 = _typeDescriptor.PropertyDescriptors.AddNew();
            p0.Name = @"Align";
            p0.XsdName = @"ALIGN";
            p0.QualifiedName = @"Tgroup.align";
            // In a verbatim string, the doubled quotes produce single literal quote characters, so
            // the stored text reads Default is "LEFT". The default exists only in this text;
            // nothing here applies it.
            p0.Description = @"Specifies how the cell entries shall be horizontally aligned within the specified TGROUP. Default is ""LEFT""";
            p0.LowerMultiplicity = 0;
            p0.UpperMultiplicity = 1;
            p0.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
            p1.Name = @"Cols";
            p1.XsdName = @"COLS";
            p1.QualifiedName = @"Tgroup.cols";
            p1.Description = @"This attribute represents the number of columns in the table.";
            // Cols is required, exactly one value, while Colsep and Rowsep below are optional
            // 0..1.
            p1.LowerMultiplicity = 1;
            p1.UpperMultiplicity = 1;
            p1.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
            p2.Name = @"Colsep";
            p2.XsdName = @"COLSEP";
            p2.QualifiedName = @"Tgroup.colsep";
            p2.Description = @"Indicates if by default a line shall be drawn between the columns of this table group.";
            p2.LowerMultiplicity = 0;
            p2.UpperMultiplicity = 1;
            p2.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p3 = _typeDescriptor.PropertyDescriptors.AddNew();
            p3.Name = @"Rowsep";
            p3.XsdName = @"ROWSEP";
            p3.QualifiedName = @"Tgroup.rowsep";
            p3.Description = @"Indicates if by default a line shall be drawn at the bottom of the rows in this table group.";
            p3.LowerMultiplicity = 0;
            p3.UpperMultiplicity = 1;
            p3.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p4 = _typeDescriptor.PropertyDescriptors.AddNew();
            p4.Name = @"Colspecs";
            p4.XsdName = @"COLSPEC";
            p4.QualifiedName = @"Tgroup.colspec";
            // The description asks for one column spec per column, that is, a count equal to Cols.
            // The bounds set here (0 to int.MaxValue) do not encode that link.
            p4.Description = @"This specifies one particular column specification in the table. There shall be one entry for each column.";
            p4.TypeDescriptors.Add(IColspecHelper.TypeDescriptor);
            p4.LowerMultiplicity = 0;
            p4.UpperMultiplicity = int.MaxValue;
            // IsOrdered marks the sequence of column specs as significant, so the first entry
            // describes the first column. Of the properties in this getter, only Colspecs sets
            // this flag.
            p4.IsOrdered = true;
            p4.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p5 = _typeDescriptor.PropertyDescriptors.AddNew();
            p5.Name = @"Thead";
            p5.XsdName = @"THEAD";
            p5.QualifiedName = @"Tgroup.thead";
            p5.Description = @"This represents the heading of the table section. The heading is usually repeated at the beginning of each new page.";
            // The heading uses the body descriptor as its element type, as do Tfoot and Tbody
            // below.
            p5.TypeDescriptors.Add(ITbodyHelper.TypeDescriptor);
            p5.LowerMultiplicity = 0;
            p5.UpperMultiplicity = 1;
            p5.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p6 = _typeDescriptor.PropertyDescriptors.AddNew();
            p6.Name = @"Tfoot";
            p6.XsdName = @"TFOOT";
            p6.QualifiedName = @"Tgroup.tfoot";
            p6.Description = @"This represents the footer of the table segment. This segment is printed at the end of the table or before a page break.";
            p6.TypeDescriptors.Add(ITbodyHelper.TypeDescriptor);
            p6.LowerMultiplicity = 0;
            p6.UpperMultiplicity = 1;
            p6.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p7 = _typeDescriptor.PropertyDescriptors.AddNew();
            p7.Name = @"Tbody";
            p7.XsdName = @"TBODY";
            p7.QualifiedName = @"Tgroup.tbody";
            p7.Description = @"This is the main part of the table segment, called the table body.";
            p7.TypeDescriptors.Add(ITbodyHelper.TypeDescriptor);
            // The body is required, exactly one, while Thead and Tfoot are 0..1. A table group
            // with only a body therefore satisfies these bounds.
            p7.LowerMultiplicity = 1;
            p7.UpperMultiplicity = 1;
            p7.LifeCycleStatus = @"valid";
        }
        
        return _typeDescriptor;
    } }

}

}
