/*
 * Reference to a DiagnosticAuthenticationClass: it stores a Dest kind and an optional blueprint
 * value, and its Target resolves through the base reference's TargetAsReferrable only when Dest
 * names that class. Named property access tries the base first, then Dest and BlueprintValue. XML
 * output adds DEST and BLUEPRINT-VALUE attributes after the base attributes, and reading parses
 * them back.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>This class implements the VISITABLE part of the created <see cref="IDiagnosticAuthenticationClassObjectRef"/>.</summary>
    ///<remarks>Suffix 'Ref' only specific for reference objects!</remarks>
    public class DiagnosticAuthenticationClassObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IDiagnosticAuthenticationClassObjectRef, IAutosarObjectRef
    {
#region C'tors
/// <summary>
/// Default constructor. Creates an instance of type 'DiagnosticAuthenticationClassObjectRef'.
/// </summary>
public DiagnosticAuthenticationClassObjectRef() : base()
{

}
/// <summary>
/// Alternative constructor. Creates an instance of type 'DiagnosticAuthenticationClassObjectRef'.
/// </summary>
/// <param name="parent">The parent of the reference object (can be a basic or ref-mechanism element).</param>
public DiagnosticAuthenticationClassObjectRef(IAutosarObjectBase parent) : base(parent)
{

}

#endregion


#region Fields
private DiagnosticAuthenticationClassSubtypesEnum _dest;
private string _blueprintValue;
private static ITypeDescriptor _typeDescriptor;
#endregion

#region Properties
/// <summary>
/// Implements a read and write property of the g-property 'Dest'.
/// </summary>
public DiagnosticAuthenticationClassSubtypesEnum Dest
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
public IDiagnosticAuthenticationClass Target
{
    // A resolved target is hidden (null) unless Dest matches, so an unmatched Dest makes the
    // reference look empty even if a target is stored.
    get { return Dest == DiagnosticAuthenticationClassSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CLASS ? TargetAsReferrable as IDiagnosticAuthenticationClass : null; }
    // Assigning a target also fixes Dest to the matching kind, even when the assigned value is
    // null.
    set { TargetAsReferrable = value; Dest = DiagnosticAuthenticationClassSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CLASS; }
}
#endregion

public override void AcceptVisitor(IVisitor visitor, string role = null)
{
    // Deleted references are skipped entirely; there are no children to walk.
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
        // Built once on first access and cached in the static field; later calls return the same
        // descriptor instance.
        if (_typeDescriptor == null)
        {
            _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAuthenticationClassObjectRef));
            _typeDescriptor.XsdName = "DiagnosticAuthenticationClassObjectRef";
            _typeDescriptor.QualifiedName = "DiagnosticAuthenticationClassObjectRef";
            _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";

            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationClassObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
    // Base properties win; Dest and BlueprintValue are only checked when the base does not know
    // the name.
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
        // Unboxing cast: a null value throws NullReferenceException and a value of another type
        // throws InvalidCastException.
        Dest = (DiagnosticAuthenticationClassSubtypesEnum)value;
        return true;
    }
    else if (propertyName == "BlueprintValue")
    {
        // A non-string value silently becomes null rather than failing.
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
    // DEST is always written, turning underscores into hyphens; for example, a member named
    // FOO_BAR is written as "FOO-BAR".
    xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
    xmlWriter.WriteEndAttribute();

    // Only a null value omits the attribute; an empty string is still written.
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

    // Acts on the single attribute the reader is positioned on; DEST is converted back from
    // hyphens, and Dest changes only when parsing succeeds.
    if (xmlReader.LocalName == "DEST")
    {
        DiagnosticAuthenticationClassSubtypesEnum value;
        if (XmlFormatUtilities.TryParseEnum<DiagnosticAuthenticationClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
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
