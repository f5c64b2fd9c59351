/*
 * Models one mapping that links a derived model object to the blueprint it came from, through two
 * reference objects that are created on first use. The same two references pass through every
 * generic path here: visitor traversal, property get and set by name, and XML write and read. Each
 * path handles BlueprintRef before DerivedObjectRef. Each method calls the base class first, so
 * XML reading and writing rely on the base having already consumed or emitted its own child
 * elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

public partial class BlueprintMapping : AutosarObject, IBlueprintMapping

{
    #region Constructor


    public BlueprintMapping()
    {
    }

    public BlueprintMapping(IAutosarObjectBase parent)
        : base(parent)
    {
    }
    #endregion // End of Constructor

    #region Properties

    #region BlueprintRef

    /// <summary>
    /// Created on the first read of BlueprintRef, with this mapping as parent, so the getter never
    /// returns null.
    /// </summary>
    private IAtpBlueprintObjectRef _blueprintRef;

    public IAtpBlueprintObjectRef BlueprintRef
    {
        get
        {
            if (_blueprintRef == null)
            {
                _blueprintRef = new AtpBlueprintObjectRef(this);
            }
            return _blueprintRef;
        }
    }

    #endregion // BlueprintRef

    #region DerivedObjectRef

    /// <summary>
    /// Follows the same create-on-first-read pattern as _blueprintRef, also parented to this
    /// mapping.
    /// </summary>
    private IAtpBlueprintableObjectRef _derivedObjectRef;

    public IAtpBlueprintableObjectRef DerivedObjectRef
    {
        get
        {
            if (_derivedObjectRef == null)
            {
                _derivedObjectRef = new AtpBlueprintableObjectRef(this);
            }
            return _derivedObjectRef;
        }
    }

    #endregion // DerivedObjectRef

    #endregion // End of Properties

    #region Methods

    /// <summary>
    /// A deleted mapping is skipped together with its references. The level is raised before the
    /// children and lowered after them. For example, with CurrentLevel 0 and MaxLevel 0, the
    /// mapping itself is visited, but the level then becomes 1, which fails the check, so neither
    /// reference is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        if (IsDeleted)
        {
            return;
        }
        visitor.Visit(this, role);
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintRef != null)
        {
            BlueprintRef.AcceptVisitor(visitor, "BlueprintRef");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && DerivedObjectRef != null)
        {
            DerivedObjectRef.AcceptVisitor(visitor, "DerivedObjectRef");
        }

        visitor.CurrentLevel--;
    }

    #endregion // End of Methods

    #region AUTOSAR 4.x Meta-model

    /// <summary>
    /// Built on the first access to TypeDescriptor and then reused by every instance, since the
    /// field is static.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Creates and returns an ITypeDescriptor for the BlueprintMapping metaclass
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor == null)
            {
                    _typeDescriptor = new TypeDescriptor(typeof (BlueprintMapping));
                    _typeDescriptor.XsdName = "BLUEPRINT-MAPPING";
                    _typeDescriptor.QualifiedName = "BlueprintMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map two an object and its blueprint.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper's
                    // descriptor, so these keys must match the names registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["BlueprintRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["DerivedObjectRef"]);
            }
            return _typeDescriptor;
        }
    }

    /// <summary>
    /// Returns the ITypeDescriptor belonging to the Autosar object.
    /// </summary>
    /// <returns>an ITypeDescriptor</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }
    #endregion

    #region Retrieval of property values

    /// <summary>
    /// The base class gets the first chance to resolve the name. Only names it leaves unresolved
    /// are checked here, and an unknown name returns null with found set to false. Reading either
    /// reference through this method creates it if it did not exist yet.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        object superValue = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
            return superValue;
        }
        if (propertyName == "BlueprintRef")
        {
            found = true;
            return BlueprintRef;
        }
        if (propertyName == "DerivedObjectRef")
        {
            found = true;
            return DerivedObjectRef;
        }
        found = false;
        return null;
    }
    #endregion // End of Retrieval of proeprty values

    #region Setting of property values

    /// <summary>
    /// Base setters are tried first. For the two reference names this method throws instead of
    /// returning false, so a caller can tell a read-only property apart from an unknown name, which
    /// yields false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
        bool superResult = base.SetPropertyValue(propertyName, value);
        if (superResult)
        {
            return true;
        }
        if (propertyName == "BlueprintRef")
        {
            throw new AutosarArgumentOutOfRangeException("Object reference property \u0027BlueprintMapping.BlueprintRef\u0027 is readonly.");
        }
        if (propertyName == "DerivedObjectRef")
        {
            throw new AutosarArgumentOutOfRangeException("Object reference property \u0027BlueprintMapping.DerivedObjectRef\u0027 is readonly.");
        }
        return false;
    }
    #endregion // End of Seeting  of property values

    #region XML I/O

    /// <summary>
    /// Writes the (child)elements of this object to the given XmlWriter
    /// </summary>
    /// <param name="xmlWriter">the XmlWriter to be used</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
        base.WriteElementsAsXml(xmlWriter);
        // A reference with an empty or null target path is left out, so an untouched reference
        // object writes no element at all.
        if ((BlueprintRef != null) && !string.IsNullOrEmpty(BlueprintRef.TargetPath))
        {
            xmlWriter.WriteStartElement("BLUEPRINT-REF", XmlFormatHelpers.ArNamespaceUrl);
            BlueprintRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        if ((DerivedObjectRef != null) && !string.IsNullOrEmpty(DerivedObjectRef.TargetPath))
        {
            xmlWriter.WriteStartElement("DERIVED-OBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
            DerivedObjectRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Reads the (child)elements of this object from the given XmlReader
    /// The current node of the reader is the start node of this instance when this method is called.
    /// When this method is left, the current node should be the end node of this instance.
    /// </summary>
    /// <param name="xmlReader">the XmlReader to be used</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
        base.ReadElementsFromXml(xmlReader);
        // Child elements are matched only in the order the writer emits them. Each matching
        // element is loaded by its reference object, and Read then steps past it, leaving the
        // reader on the next sibling.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-REF")
        {
            BlueprintRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVED-OBJECT-REF")
        {
            DerivedObjectRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
    }
    #endregion // End of XML I/O
}
