/*
 * Models an SDG-REFERENCE definition element: lower and upper multiplicity and an "upper is
 * infinite" flag held as raw strings, plus a lazily created reference to the destination Sdg
 * class. The setters run facet checks and report failures to the shared validator, but they store
 * the value either way. Name-based property access, visitor traversal, child deletion and XML
 * reading and writing all let the base class handle its members first and then handle this class's
 * members. The reader expects this class's elements in the same fixed order the writer emits them,
 * after the base class elements.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// Describes an attribute of a SdgClass which is used on the definition side to model a reference from one Sdg 
/// to another Sdg on the value side.
/// </summary>
public class SdgReference : AutosarIdentifiableObject, ISdgReference
{
    #region Constructors

    public SdgReference()
    {
    }

    public SdgReference(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    public SdgReference(string shortName)
        : base(shortName)
    {
    }

    #endregion Constructors

    #region ISdgReference Members

    /// <summary>
    /// Stored as text rather than a number, so any string read from a file round-trips unchanged.
    /// </summary>
    public string LowerMultiplicity
    {
        get
        {
            return _lowerMultiplicity;
        }
        set
        {
            // A failed check only submits a pattern-constraint message. It neither throws nor
            // rejects, so the assignment below always runs, even for text that is not a positive
            // integer.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "LowerMultiplicity", value, null));
            }
            _lowerMultiplicity = value;
        }
    }

    /// <summary>
    /// Uses the same rule as LowerMultiplicity. Nothing here compares the upper value with the
    /// lower one.
    /// </summary>
    public string UpperMultiplicity
    {
        get
        {
            return _upperMultiplicity;
        }
        set
        {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "UpperMultiplicity", value, null));
            }
            _upperMultiplicity = value;
        }
    }

    public string UpperMultiplicityInfinite
    {
        get
        {
            return _upperMultiplicityInfinite;
        }
        set
        {
            // Checked against boolean facets, but stored and written as the original text, not as
            // a parsed bool.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "UpperMultiplicityInfinite", value, null));
            }
            _upperMultiplicityInfinite = value;
        }
    }

    /// <summary>
    /// Read-only. The first read creates the reference object and caches it, so this getter never
    /// returns null and reading it has the side effect of creating the object.
    /// </summary>
    public ISdgClassObjectRef DestSdgRef
    {
        get
        {
            if (_destSdgRef == null)
            {
                _destSdgRef = new SdgClassObjectRef(this);
            }
            return _destSdgRef;
        }
    }

    #endregion ISdgReference Members

    // overridden abstract IAutosarObject members

    #region Indexer






    public override IAutosarReferrableObject this[string shortName]
    {
        get
        {
            // Looks for a child by short name in Desc, AdminData, Introduction and then
            // Annotations, returning the first non-null match. Returns null when none of them has
            // it.
            IAutosarReferrableObject i;
            if (Desc != null)
            {
                i = Desc[shortName];
                if (i != null) return i;
            }
            if (AdminData != null)
            {
                i = AdminData[shortName];
                if (i != null) return i;
            }
            if (Introduction != null)
            {
                i = Introduction[shortName];
                if (i != null) return i;
            }
            i = Annotations[shortName];
            if (i != null) return i;
            return null;
        }
    }

    #endregion Indexer

    #region IVisitable Members

    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
        // A deleted node is skipped together with its whole subtree, and the visitor is not called
        // for it.
        if (IsDeleted) return;
        visitor.Visit(this, role);

        // The node itself is always visited. Children are visited only if the incremented level is
        // still within MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0 on entry, the
        // level becomes 1, so no children are visited. The decrement at the end restores the level
        // for the caller's next sibling.
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) (ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) (LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
        if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) (AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) (Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) (Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
        // This test always passes because the getter creates the reference on demand, so an empty
        // reference is still visited.
        if (visitor.CurrentLevel <= visitor.MaxLevel && DestSdgRef != null) (DestSdgRef as IAutosarObjectBase).AcceptVisitor(visitor, "DestSdgRef");
        visitor.CurrentLevel--;
    }

    #endregion IVisitable Members

    // private fields

    #region Fields

    private string _lowerMultiplicity;
    private string _upperMultiplicity;
    private string _upperMultiplicityInfinite;
    private ISdgClassObjectRef _destSdgRef;
    /// <summary>
    /// Shared by all instances and built once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion Fields

    // IAutosarObject Members

    #region TypeDescriptor

    public new static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(SdgReference));
                _typeDescriptor.XsdName = "SDG-REFERENCE";
                _typeDescriptor.QualifiedName = "SdgReference";
                _typeDescriptor.Description = "Describes an attribute of a SdgClass which is used on the definition side to model a reference from one Sdg to another Sdg on the value side.";
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Lists the interface descriptors this type realizes, so metadata lookups can walk
                // from the class to its interfaces.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgReferenceHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                // The property descriptors are not created here. They are reused from the
                // interface helpers' descriptors, looked up by property name.
                _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
                _typeDescriptor.PropertyDescriptors.Add(ISdgReferenceHelper.TypeDescriptor.PropertyDescriptors["DestSdgRef"]);
            }

            return _typeDescriptor;
        }
    }






    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }

    #endregion TypeDescriptor

    #region Get/Set Property Value






    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        // Names the base class resolves return from here with found already set, so they never
        // reach the switch.
        object o = base.GetPropertyValue(propertyName, ref found);
        if (found)
            return o;
        switch (propertyName)
        {
            case "LowerMultiplicity":
                found = true;
                return LowerMultiplicity;
            case "UpperMultiplicity":
                found = true;
                return UpperMultiplicity;
            case "UpperMultiplicityInfinite":
                found = true;
                return UpperMultiplicityInfinite;
            case "DestSdgRef":
                found = true;
                return DestSdgRef;
        }
        // For an unknown name, found is reset to false and null is returned, so callers can tell
        // "absent" apart from a property whose value is null.
        found = false;
        return null;
    }






    public override bool SetPropertyValue(string propertyName, object value)
    {
        // The base class gets the first chance. This class's own names are handled only when the
        // base reports that it did not take the name.
        if (base.SetPropertyValue(propertyName, value)) return true;
        switch (propertyName)
        {
            case "LowerMultiplicity":
                // Because of the "as" conversion, a non-string value becomes null. The property is
                // set to null rather than the call failing.
                LowerMultiplicity = value as String;
                return true;
            case "UpperMultiplicity":
                UpperMultiplicity = value as String;
                return true;
            case "UpperMultiplicityInfinite":
                UpperMultiplicityInfinite = value as String;
                return true;
            case "DestSdgRef":
                // The reference object belongs to this element and is reached only through the
                // getter, so replacing it by name is refused with an exception.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SdgReference.DestSdgRef' is readonly.");
        }
        // An unknown name returns false rather than throwing.
        return false;
    }

    #endregion Get/Set Property Value

    #region DeleteChild

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
        // A named child is first emptied recursively, by passing null to its own DeleteChild, and
        // is flagged as deleted. Only then is it detached from whichever slot holds it below.
        // DestSdgRef is not one of the slots searched.
        if (objectToBeDeleted != null)
        {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
        }

        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        {
            (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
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

        if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        {
            (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
            // This branch returns even for a null argument, so deleting all children never reaches
            // the throw below.
            return;
        }

        // Reached only when a non-null object matches none of the slots above. It has already been
        // flagged as deleted at that point.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion DeleteChild



    #region XML Deserialization

    // --- Writer ---

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
        // Base class elements are written first, then this class's elements in a fixed order that
        // ReadElementsFromXml expects. Unset (null) fields produce no element, while an empty
        // string still produces an empty element.
        base.WriteElementsAsXml(xmlWriter);
        if (_lowerMultiplicity != null)
        {
            xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(LowerMultiplicity);
            xmlWriter.WriteEndElement();
        }
        if (_upperMultiplicity != null)
        {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(UpperMultiplicity);
            xmlWriter.WriteEndElement();
        }
        if (_upperMultiplicityInfinite != null)
        {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(UpperMultiplicityInfinite);
            xmlWriter.WriteEndElement();
        }
        // The getter makes the null check always true, so the element is written only when a
        // target path has been set.
        if (DestSdgRef != null && !String.IsNullOrEmpty(DestSdgRef.TargetPath))
        {
            xmlWriter.WriteStartElement("DEST-SDG-REF", XmlFormatHelpers.ArNamespaceUrl);
            (DestSdgRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }

    // --- Reader ---

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
        // The base class reads its own elements and leaves the reader on the next node. Each
        // element below is optional and is matched only in this order, so an element that appears
        // out of order is not consumed here.
        base.ReadElementsFromXml(xmlReader);
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
        {
            // An empty element such as <LOWER-MULTIPLICITY/> leaves the current value unchanged,
            // and the single Read at the end steps past it.
            if (!xmlReader.IsEmptyElement)
            {
                // Moves onto the text node, which is checked before its content is read.
                // ReadContentAsString then stops at the end tag, and the following Read steps past
                // that end tag.
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                LowerMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
        {
            if (!xmlReader.IsEmptyElement)
            {
                // Follows the same sequence as for LOWER-MULTIPLICITY: step to the text, check it,
                // read the content, then step past the end tag.
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                UpperMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
        {
            if (!xmlReader.IsEmptyElement)
            {
                // Follows the same sequence again. The text is stored through the setter, so the
                // boolean facet check runs on it.
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
                UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEST-SDG-REF")
        {
            (DestSdgRef as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
        }
    }
    #endregion XML Deserialization
}
}
