/*
 * Models the configuration shared by every authentication diagnostic service: an optional
 * variation point, a reference to an access permission, and an optional access-permission
 * validity. The base identifiable object supplies the common children (short-name fragments, long
 * name, description, admin data, introduction, annotations), and each method here handles those
 * before the three own properties. The name indexer, visitor walk, child deletion and XML
 * read/write all list the children in the same order. The type descriptor, named property access
 * and XML element names describe the same three properties to generic tooling.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>This class implements the VISITABLE part of the created <see cref="IDiagnosticAuthenticationClass"/>.</summary>
    ///<remarks>Use the suffix Element only for metatypes!</remarks>
    public class DiagnosticAuthenticationClass : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, IDiagnosticAuthenticationClass, GalroDorPackage_Element
    {
#region C'tors
/// <summary>
/// Default constructor. Creates an instance of type 'DiagnosticAuthenticationClass'.
/// </summary>
public DiagnosticAuthenticationClass(): base()
{

}
/// <summary>
/// Alternative constructor. Creates an instance of type 'DiagnosticAuthenticationClass'.
/// </summary>
/// <param name="parent">The parent of the element (can be a basic or ref-mechanism element).</param>
public DiagnosticAuthenticationClass(IAutosarObjectBase parent) : base(parent)
{

}

/// <summary>
/// Alternative constructor. Creates an instance of type 'DiagnosticAuthenticationClass'.
/// </summary>
/// <param name="shortName">Sets the 'ShortName' property.</param>
public DiagnosticAuthenticationClass(String shortName) : base(shortName)
{

}
#endregion

#region Fields
private IVariationPoint _variationPoint;
/// <summary>
/// Null until the AccessPermissionRef getter first runs; from then on it holds one reference object
/// owned by this instance.
/// </summary>
private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
/// <summary>
/// The enum type has no "unset" value, so this flag records whether AccessPermissionValidity holds
/// a meaningful value.
/// </summary>
private bool _hasAccessPermissionValidity;
private static ITypeDescriptor _typeDescriptor;
#endregion

#region Properties

/// <summary>
/// Implements a read and write property for 'VariationPoint'.
/// </summary>
public IVariationPoint VariationPoint
{
    get { return _variationPoint; }
    set { 
        _variationPoint = value;
        // Only a non-null point gets this instance as its parent; assigning null just drops the
        // old point.
        if (value != null)
            value.ParentElement = this;
    }
}


#region Reference properties
/// <summary>
/// Implements a read only property for 'AccessPermissionRef'.
/// This is an object reference.
/// </summary>
public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
{
    get 
    {
        // Lazy creation means callers never get null here, and reading the property, even from a
        // visitor or serializer, creates an empty reference.
        if (_accessPermissionRef == null)
        {
            _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef; 
    }
}
#endregion
#region Optional properties
/// <summary>
/// Implements a read and write property for 'AccessPermissionValidity'.
/// This is an optional property.
/// </summary>
public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
{
    get 
    {
        // Reading an unset optional value is an error here, not a silent default; use
        // HasAccessPermissionValidity or GetPropertyValue, which returns null instead.
        if (!HasAccessPermissionValidity)
            throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticAuthenticationClass.AccessPermissionValidity' failed. A value must be assigned first.");

        return _accessPermissionValidity; 
    }
    set { 
        _accessPermissionValidity = value;
        HasAccessPermissionValidity = true;
    }
}


/// <summary>
/// Indicates whether the value for the optional property 'AccessPermissionValidity' is set or not.
/// This is an optional property inidicator.
/// </summary>
public bool HasAccessPermissionValidity
{
    get { return _hasAccessPermissionValidity; }
    // Setting this to false is how the value is cleared: the stored enum stays in the field, but
    // the getter then throws and XML output omits it.
    set { _hasAccessPermissionValidity = value; }
}

#endregion

#endregion

public override IAutosarReferrableObject this[String shortName]
{
    get
    {
        
        // Searches the description, admin data, introduction, annotations and variation point in
        // that order and returns the first non-null match; null if none has the name.
        IAutosarReferrableObject tmpReferrableObject;
        if (Desc != null)
        {
            tmpReferrableObject = Desc[shortName];
            if (tmpReferrableObject != null) // Suche in diesem Objekt
                return tmpReferrableObject;
        }
        if (AdminData != null)
        {
            tmpReferrableObject = AdminData[shortName];
            if (tmpReferrableObject != null) // Suche in diesem Objekt
                return tmpReferrableObject;
        }
        if (Introduction != null)
        {
            tmpReferrableObject = Introduction[shortName];
            if (tmpReferrableObject != null) // Suche in diesem Objekt
                return tmpReferrableObject;
        }
        tmpReferrableObject = Annotations[shortName];
        if (tmpReferrableObject != null) // Suche in diesem Objekt
            return tmpReferrableObject;
        if (VariationPoint != null)
        {
            tmpReferrableObject = VariationPoint[shortName];
            if (tmpReferrableObject != null) // Suche in diesem Objekt
                return tmpReferrableObject;
        }
        return null;
    }
}

/// <summary>
/// Creates an object for optional aggregation 'VariationPoint'.
/// Consider parent assignment via 'V4xxMain.Factory'.
/// </summary>
public IVariationPoint CreateVariationPoint()
{
    // Replaces any existing variation point; the property setter makes this instance its parent.
    VariationPoint = V4xxMain.Factory.CreateVariationPoint();
    return VariationPoint;
}


public override void AcceptVisitor(IVisitor visitor, string role = null)
{
    if (IsDeleted)
    {
        return;
    }
    visitor.Visit(this, role);

    // Children are visited one level deeper; for example, if the visitor arrives with CurrentLevel
    // 0 and MaxLevel 0, the increment makes it 1 and every child is skipped.
    visitor.CurrentLevel++;
    if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
    if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
    if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
    if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
    if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
    if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
    if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
    // Because the getter creates the reference on demand, this null check always passes, so the
    // reference is visited even when it has no target.
    if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
    // Restores the level so sibling elements visited by the caller see the depth they expect.
    visitor.CurrentLevel--;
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
            _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAuthenticationClass));
            _typeDescriptor.XsdName = "DIAGNOSTIC-AUTHENTICATION-CLASS";
            _typeDescriptor.QualifiedName = "DiagnosticAuthenticationClass";
            _typeDescriptor.Description = "This meta-class contains configuration shared by all instances of the Authentication diagnostic service.";
            _typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";

            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationClassHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            // Property descriptors are taken by name from the interface helpers' descriptors, so
            // each key must exist there.
            _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);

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
    // Base properties are resolved first; own names are only checked when the base reports not
    // found.
    value = base.GetPropertyValue(propertyName, ref found);
    if (found)
        return value;

    if (propertyName == "VariationPoint")
    {
        found = true;
        return VariationPoint;
    }
    else if (propertyName == "AccessPermissionRef")
    {
        found = true;
        return AccessPermissionRef;
    }
    else if (propertyName == "AccessPermissionValidity")
    {
        found = true;
        // An unset optional value is reported as found with a null value, avoiding the exception
        // the property getter would throw.
        if (HasAccessPermissionValidity)
            return AccessPermissionValidity;
        return null;
    }

    found = false;
    return null;
}

public override bool SetPropertyValue(string propertyName, object value)
{
    if (base.SetPropertyValue(propertyName, value))
        return true;

    if (propertyName == "VariationPoint")
    {
        VariationPoint = value as IVariationPoint;
        return true;
    }
    else if (propertyName == "AccessPermissionRef")
    {
        // The reference object itself cannot be swapped; callers change what it points to through
        // the object returned by AccessPermissionRef.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthenticationClass.AccessPermissionRef' is readonly.");
    }
    else if (propertyName == "AccessPermissionValidity")
    {
        // A null value clears the optional value by resetting its flag and still reports success.
        if (value == null) // to be able to set  optional values to null
        {
            HasAccessPermissionValidity = false;
            return true;
        }
        // Direct unboxing cast: a value of any other type throws InvalidCastException.
        AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
        return true;
    }
    return false;
}


public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
{
    if (objectToBeDeleted != null)
    {
        // The removed child first clears its own children and is then flagged deleted, so visitors
        // skip it from then on.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
    }
    
    // A null argument deletes every child: each branch below runs for it, and only the last one returns.
    if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
    {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
    }
    if (objectToBeDeleted == null || LongName == objectToBeDeleted)
    {
        LongName = null;
        if (objectToBeDeleted != null) return;
    }
    if (objectToBeDeleted == null || Desc == objectToBeDeleted)
    {
        Desc = null;
        if (objectToBeDeleted != null) return;
    }
    if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
    {
        AdminData = null;
        if (objectToBeDeleted != null) return;
    }
    if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
    {
        Introduction = null;
        if (objectToBeDeleted != null) return;
    }
    // A child that is not an IAnnotation is passed to Contains as null.
    if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
    {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
    }
    if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
    {
        VariationPoint = null;
    }
    else
    {
        // Reached only for a non-null object that matched none of the branches above, after it has
        // already been cleared and flagged deleted.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
}


#region Xml-Format
public override void WriteElementsAsXml(XmlWriter xmlWriter)
{
    base.WriteElementsAsXml(xmlWriter);


    if (VariationPoint != null)
    {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (VariationPoint as IXmlFormat)?.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
    }
    if (AccessPermissionRef != null)
    {
        // A reference without a target path is not written, so an empty lazily created reference
        // adds nothing to the output.
        if (!String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
        {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            AccessPermissionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }
    if (HasAccessPermissionValidity)
    {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores and XML values use hyphens, so a member named FOO_BAR
        // is written as "FOO-BAR".
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
    }

}

public override void ReadElementsFromXml(XmlReader xmlReader)
{
    base.ReadElementsFromXml(xmlReader);


    // Each element is checked once, in the order WriteElementsAsXml writes them; an element out of
    // this order is not picked up by these checks.
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
    {
        VariationPoint = CreateVariationPoint();
        (VariationPoint as IXmlFormat)?.ReadFromXml(xmlReader);

        // Moves past the element just consumed so the reader is positioned on the next sibling for
        // the following check.
        xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
    {
        AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
    }
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
    {
        // An empty element carries no text, so the value stays unset and only the element itself
        // is skipped.
        if (!xmlReader.IsEmptyElement)
        {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
            DiagnosticAccessPermissionValidityEnum value;
            // Hyphens are turned back into underscores; the value is assigned, and the flag set,
            // only when parsing succeeds.
            if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum >(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AccessPermissionValidity"))
                AccessPermissionValidity = value;
        }
        // Skips past the end element, or past the empty element when there was no text.
        xmlReader.Read();
    }
}
#endregion
}
}
