using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>This class implements the VISITABLE part of the created <see cref="IDiagnosticAgingObjectRef"/>.</summary>
    ///<remarks>Suffix 'Ref' only specific for reference objects!</remarks>
    public class DiagnosticAgingObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDiagnosticAgingObjectRef, IAutosarObjectRef
    {
#region C'tors
/// <summary>
/// Default constructor. Creates an instance of type 'DiagnosticAgingObjectRef'.
/// </summary>
public DiagnosticAgingObjectRef() : base()
{

}
/// <summary>
/// Alternative constructor. Creates an instance of type 'DiagnosticAgingObjectRef'.
/// </summary>
/// <param name="parent">The parent of the reference object (can be a basic or ref-mechanism element).</param>
public DiagnosticAgingObjectRef(IAutosarObjectBase parent) : base(parent)
{

}

#endregion


#region Fields
/// <summary>
/// Holds the enum member name; XML text uses hyphens where the member name has underscores.
/// </summary>
private DiagnosticAgingSubtypesEnum _dest;
private string _blueprintValue;
private static ITypeDescriptor _typeDescriptor;
#endregion

#region Properties
/// <summary>
/// Implements a read and write property of the g-property 'Dest'.
/// </summary>
public DiagnosticAgingSubtypesEnum Dest
{
    get { return _dest; }
    set { _dest = value; }
}

/// <summary>
/// Implements a read and write property of the g-property 'BlueprintValue'.
/// </summary>
public string BlueprintValue
{
    get { return _blueprintValue; }
    set { _blueprintValue = value; }
}

#endregion

#region Properties (ref-mechanism)
/// <summary>
/// Implements a property of the r-property 'Target'.
/// </summary>
public IDiagnosticAging Target
{
    // Yields null unless Dest names the aging subtype, so a target of another kind is never
    // returned through this typed view.
    get { return Dest == DiagnosticAgingSubtypesEnum.DIAGNOSTIC_AGING ? TargetAsReferrable as IDiagnosticAging : null; }
    // Setting a target also fixes Dest, keeping the written DEST attribute in step with the target
    // kind.
    set { TargetAsReferrable = value; Dest = DiagnosticAgingSubtypesEnum.DIAGNOSTIC_AGING; }
}
#endregion

public override void AcceptVisitor(IVisitor visitor, string role = null)
{
    // A deleted reference is skipped entirely and the visitor never sees it.
    if (IsDeleted)
    {
        return;
    }
    visitor.Visit(this, role);
}


#region TypeDescriptor
/// <summary>
/// Implements a static read-only property for accessing the type descriptor
/// associated with the examined type.
/// </summary>
public static ITypeDescriptor TypeDescriptor
{
    get
    {
        // Lazily built once; the check is not locked, so concurrent first calls may each build a
        // descriptor.
        if (_typeDescriptor == null)
        {
            _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAgingObjectRef));
            _typeDescriptor.XsdName = "DiagnosticAgingObjectRef";
            _typeDescriptor.QualifiedName = "DiagnosticAgingObjectRef";
            _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";

            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAgingObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAgingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
            _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

        }
        return _typeDescriptor;
    }
}
#endregion
public override ITypeDescriptor GetTypeDescriptor()
{
    return TypeDescriptor;
}

public override object GetPropertyValue(string propertyName, ref bool found)
{
    object value = null;
    // Base properties win: a name the base already knows is never looked up here.
    value = base.GetPropertyValue(propertyName, ref found);
    if (found)
        return value;

    if (propertyName == "Dest")
    {
        found = true;
        return Dest;
    }
    else if (propertyName == "BlueprintValue")
    {
        found = true;
        return BlueprintValue;
    }

    found = false;
    return null;
}

public override bool SetPropertyValue(string propertyName, object value)
{
    if (base.SetPropertyValue(propertyName, value))
        return true;

    if (propertyName == "Dest")
    {
        // A value of another type makes this cast throw rather than return false.
        Dest = (DiagnosticAgingSubtypesEnum)value;
        return true;
    }
    else if (propertyName == "BlueprintValue")
    {
        BlueprintValue = value as string;
        return true;
    }
    return false;
}



#region Xml-Format

public override void WriteAttributesAsXml(XmlWriter xmlWriter)
{
    base.WriteAttributesAsXml(xmlWriter);

    xmlWriter.WriteStartAttribute("DEST", null);
    // Member names map to XML by swapping underscores for hyphens, e.g. DIAGNOSTIC_AGING becomes
    // DIAGNOSTIC-AGING.
    xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
    xmlWriter.WriteEndAttribute();

    // A null BlueprintValue writes no attribute at all, whereas DEST is always written.
    if (BlueprintValue != null)
    {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE", null);
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
    }


}


public override void ReadAttributesFromXml(XmlReader xmlReader)
{
    base.ReadAttributesFromXml(xmlReader);

    // Called once per attribute; only the attribute under the reader is handled.
    if (xmlReader.LocalName == "DEST")
    {
        DiagnosticAgingSubtypesEnum value;
        // Hyphens go back to underscores before parsing; on a failed parse Dest keeps its previous
        // value.
        if (XmlFormatUtilities.TryParseEnum<DiagnosticAgingSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
            Dest = value;
    }
    else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
    {
        BlueprintValue = xmlReader.ReadContentAsString();
    }
}
#endregion
}
}
