/*
 * Represents one SW-RECORD-LAYOUT-V entry as an AUTOSAR object and moves it to and from XML. It
 * holds an optional label, a category, a description, two lazily created object references and
 * five string values. Writing emits the child elements in a fixed order, and reading checks each
 * element name once, in that same order, before moving on. Generic access through GetPropertyValue
 * and SetPropertyValue first lets the base class answer, then matches the property names listed in
 * TypeDescriptor. Child objects are tied to this instance through ParentElement, and AcceptVisitor
 * walks them only as deep as the visitor's level counter allows.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System;
using System.Collections.Generic;                                     // For List<>
using System.Xml;                                                     // For XmlReader, XmlWriter, XmlNode, XmlNodeList
using torneTec.DomainClasses.Autosar.Foundation;                     // For IAutosarReferrableObject, ITypeDescriptor
using Implementation = torneTec.DomainClasses.Autosar.Foundation.Implementation;  // For TypeDescriptor, AutosarObject

/// <summary>
/// Besides ISwRecordLayoutV it implements two choice-item interfaces, but TypeDescriptor registers
/// only the ISwRecordLayoutVHelper and IAutosarObjectHelper descriptors as realized interfaces.
/// </summary>
public class SwRecordLayoutV : Implementation.AutosarObject, ISwRecordLayoutV, ISwRecordLayoutGroup_ChoiceItem, ISwRecordLayoutGroupContent_ChoiceItem
{
    /// <summary>
    /// The string fields stay null until they are set, and a null field means its XML element is
    /// not written. The two reference fields are filled by their getters on first access.
    /// </summary>
    private IIdentifier _shortLabel;
    private string _category;
    private IMultiLanguageOverviewParagraph _desc;
    private ISwBaseTypeObjectRef _baseTypeRef;
    private string _swRecordLayoutVAxis;
    private string _swRecordLayoutVProp;
    private string _swRecordLayoutVIndex;
    private ISwGenericAxisParamTypeObjectRef _swGenericAxisParamTypeRef;
    private string _swRecordLayoutVFixValue;

    /// <summary>
    /// Shared by every instance and built once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <name>Constructors</name>

    public SwRecordLayoutV()
    {
    }

    ////////////////////////////////////////////////////////////
    public SwRecordLayoutV(IAutosarObjectBase parent): base(parent)
    {
    }
    
    /// <name>Properties</name>

    /// <summary>
    /// The optional shortLabel element shall be used to identify the relevant object 
    /// for a description header. This shall be only used as soon as a list of descriptions 
    /// for elements shall be built.
    /// Occurrence: Optional
    /// Type: Identifier
    /// SizeProfile: Small
    /// </summary>
    public IIdentifier ShortLabel
    {
        get { return _shortLabel; }
        set 
        { 
            // Clearing with null leaves the previous child's ParentElement untouched. A non-null
            // value is adopted by pointing its ParentElement at this object.
            _shortLabel = value;
            if(value != null)
            {
               value.ParentElement = this;
            }
        }
    }

    /// <summary>
    /// A keyword for arbitrary use in tooling. 
    /// Occurrence: Optional
    /// Type: string
    /// </summary>
    public string Category
    {
        get { return _category; }
        set { _category = value; }
    }

    /// <summary>
    /// The optional desc element is a description in a pseudo language like english. 
    /// Occurrence: Optional
    /// Type: MultiLanguageOverviewParagraph
    /// SizeProfile: Small
    /// </summary>
    public IMultiLanguageOverviewParagraph Desc
    {
        get { return _desc; }
        set 
        { 
            // The same adoption rule as ShortLabel applies, so a description assigned here reports
            // this object as its parent.
            _desc = value;
            if(value != null)
            {
               value.ParentElement = this;
            }
        }
    }

    /// <summary>
    /// Occurrence: Optional
    /// Type: SwBaseTypeObjectRef
    /// SizeProfile: Small
    /// </summary>
    public ISwBaseTypeObjectRef BaseTypeRef
    {
        get
        {
            // Created on first read with this object as parent, so the getter never returns null.
            // Readers such as WriteElementsAsXml, AcceptVisitor and GetPropertyValue therefore
            // create an empty reference as a side effect.
            if (_baseTypeRef == null)
            {
                _baseTypeRef = new SwBaseTypeObjectRef(this);
            }
            return _baseTypeRef;
        }
        // No setter available for: BaseTypeRef
    }

    /// <summary>
    /// This defines the axis of the current record layout item of a SwRecordLayoutGroup. The axis is referenced by the parent SwRecordLayoutGroup.
    /// Occurrence: Present
    /// Type: string (StringE = string)
    /// Pattern: [XYZ](-AXIS)?
    /// </summary>
    public string SwRecordLayoutVAxis
    {
        get
        {
            return _swRecordLayoutVAxis;
        }
        set
        {
			// A failed pattern check only submits a validator message and does not reject the
			// value.
			if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
			{
				// The message path comes from the nearest referrable ancestor; without one
				// it is just "/.../".
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SwRecordLayoutVAxis", value));
			}
			// Stored even when the check failed, so text read from XML is kept as it was and
			// written back unchanged.
			_swRecordLayoutVAxis = value;
        }
    }

    /// <summary>
    /// Overwrites the PROP attribute of the parent SwRecordLayoutGroup. The scale has to be equal to the scale of the base type.
    /// Occurrence: Optional
    /// Type: string (StringE = string)
    /// </summary>
    public string SwRecordLayoutVProp
    {
        get
        {
            return _swRecordLayoutVProp;
        }
        set
        {
            // Unlike the axis and fix-value setters, this value is stored with no facet check.
            _swRecordLayoutVProp = value;
        }
    }

    /// <summary>
    /// Only if no axis is specified the index of the item associated to the axis.
    /// </summary>
    public string SwRecordLayoutVIndex
    {
        get
        {
            return _swRecordLayoutVIndex;
        }
        set
        {
            _swRecordLayoutVIndex = value;
        }
    }

    /// <summary>
    /// References the SwGenericAxisType and SwGenericAxisParamType that were referred by the containing SwRecordLayoutGroup with the given role. 
    /// </summary>
    /// <summary>
    /// Occurrence: Optional
    /// Type: SwGenericAxisParamTypeObjectRef
    /// SizeProfile: Small
    /// </summary>
    public ISwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
    {
        get
        {
            // Lazily created with this object as parent, the same way as BaseTypeRef, so it is
            // never null when read.
            if (_swGenericAxisParamTypeRef == null)
            {
                _swGenericAxisParamTypeRef = new SwGenericAxisParamTypeObjectRef(this);
            }
            return _swGenericAxisParamTypeRef;
        }
        // No setter available for: SwGenericAxisParamTypeRef
    }

    /// <summary>
    /// Occurrence: Optional
    /// Type: string (StringE = string)
    /// Pattern: 0 | 1
    /// </summary>
    public string SwRecordLayoutVFixValue
    {
        get
        {
            return _swRecordLayoutVFixValue;
        }
        set
        {
            // As with SwRecordLayoutVAxis, a failed integer check raises a validator message but
            // the value is still assigned below.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
			{
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SwRecordLayoutVFixValue", value));
			}
            _swRecordLayoutVFixValue = value;
        }
    }

    /// <name>C# User Section for Properties</name>

    ////////////////////////////////////////////////////////////
    public override IAutosarReferrableObject this[string shortName]
    {
        get
        {
            // Short-name lookup is delegated entirely to the description. Without a Desc the
            // lookup yields null, and the label and references are not searched.
            if (Desc != null)
            {
                return Desc[shortName];
            }
            return null;
        }
    }

    /// <name>Methods</name>

    /// <summary>
    /// Create a new ShortLabel. The autosar object is deleted if it is already set.
    /// </summary>
    /// <returns>The created Identifier</returns>
    public IIdentifier CreateShortLabel()
    {
        // Assigning through the property sets the new identifier's parent. Any earlier ShortLabel
        // is simply replaced in the field.
        ShortLabel = V4xxMain.Factory.CreateIdentifier();
        return ShortLabel;
    }

    /// <summary>
    /// Create a new Desc. The autosar object is deleted if it is already set.
    /// </summary>
    /// <returns>The created MultiLanguageOverviewParagraph</returns>
    public IMultiLanguageOverviewParagraph CreateDesc()
    {
        Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
        return Desc;
    }

    /// <name>C# User Section for Methods</name>

    ////////////////////////////////////////////////////////////
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        // A deleted object is skipped together with its whole subtree, and the visitor sees
        // nothing of it.
        if (IsDeleted)
        {
            return;
        }
        visitor.Visit(this, role);
        // Raising the level before the children makes them count one step deeper. For example,
        // with MaxLevel 0 and this object visited at level 0, the level becomes 1, no child is
        // visited, and it drops back to 0.
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
            if(this.ShortLabel != null)
            {
                this.ShortLabel.AcceptVisitor(visitor, "ShortLabel");
            }
        }
        // The depth check is repeated for each child, but the level does not change between
        // children, so either all present children are visited or none are.
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
            if(this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
            // The getter always returns an object, so this test always passes, and the visit
            // creates the reference if it did not exist yet.
            if(this.BaseTypeRef != null)
            {
                this.BaseTypeRef.AcceptVisitor(visitor, "BaseTypeRef");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
            if(this.SwGenericAxisParamTypeRef != null)
            {
                this.SwGenericAxisParamTypeRef.AcceptVisitor(visitor, "SwGenericAxisParamTypeRef");
            }
        }
        // Restores the level so that siblings visited after this object start at the depth it was
        // given.
        visitor.CurrentLevel--;
    }

    /// <name>Type Descriptor</name>

    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor == null)
            {
                // The property descriptors are not defined here. They are looked up by name in the
                // interface helper's descriptor and added in declaration order, which is the same
                // order the XML reader and writer use.
                _typeDescriptor = new Implementation.TypeDescriptor(typeof(SwRecordLayoutV));
                _typeDescriptor.XsdName            = "SW-RECORD-LAYOUT-V";
                _typeDescriptor.QualifiedName      = "SwRecordLayoutV";
                _typeDescriptor.Description        = "This element specifies which values are stored for the current SwRecordLayoutGroup. If no baseType is present, the SwBaseType referenced initially in the parent SwRecordLayoutGroup is valid. The specification of swRecordLayoutVAxis gives the axis of the values which shall be stored in accordance with the current record layout SwRecordLayoutGroup. In swRecordLayoutVProp one can specify the information which shall be stored.";
                _typeDescriptor.BaseTypeDescriptor = Implementation.AutosarObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus    = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["BaseTypeRef"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutVAxis"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutVProp"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutVIndex"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["SwGenericAxisParamTypeRef"]);
                _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutVFixValue"]);
            }
            return _typeDescriptor;
        }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        // The base class is asked first, so a base property with a matching name takes precedence
        // over the names below. Reading BaseTypeRef or SwGenericAxisParamTypeRef here creates the
        // reference if it is missing.
        object obj = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
            return obj;
        }
        else if (propertyName == "ShortLabel")
        {
            found = true;
            return ShortLabel;
        }
        else if (propertyName == "Category")
        {
            found = true;
            return Category;
        }
        else if (propertyName == "Desc")
        {
            found = true;
            return Desc;
        }
        else if (propertyName == "BaseTypeRef")
        {
            found = true;
            return BaseTypeRef;
        }
        else if (propertyName == "SwRecordLayoutVAxis")
        {
            found = true;
            return SwRecordLayoutVAxis;
        }
        else if (propertyName == "SwRecordLayoutVProp")
        {
            found = true;
            return SwRecordLayoutVProp;
        }
        else if (propertyName == "SwRecordLayoutVIndex")
        {
            found = true;
            return SwRecordLayoutVIndex;
        }
        else if (propertyName == "SwGenericAxisParamTypeRef")
        {
            found = true;
            return SwGenericAxisParamTypeRef;
        }
        else if (propertyName == "SwRecordLayoutVFixValue")
        {
            found = true;
            return SwRecordLayoutVFixValue;
        }
        // An unknown name returns null with found set to false, which tells a caller apart from a
        // property whose value is null.
        found = false;
        return null;
    }
  
    public override bool SetPropertyValue(string propertyName, object value)
    {
        // The base class handles its own names first; only when it returns false are the names of
        // this class tried.
        if (base.SetPropertyValue(propertyName, value))
        {
            return true;
        }
        else if (propertyName == "ShortLabel")
        {
            // The as-cast turns a value of the wrong type into null, so passing a mismatched
            // object silently clears the member and still reports success.
            ShortLabel = value as IIdentifier;
            return true;
        }
        else if (propertyName == "Category")
        {
            Category = value as string;
            return true;
        }
        else if (propertyName == "Desc")
        {
            Desc = value as IMultiLanguageOverviewParagraph;
            return true;
        }
        else if (propertyName == "BaseTypeRef")
        {
            // Reference properties have no setter. Asking to set one throws, whereas an unknown
            // name only returns false.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SwRecordLayoutV.BaseTypeRef' is readonly.");
        }
        else if (propertyName == "SwRecordLayoutVAxis")
        {
            SwRecordLayoutVAxis = value as string;
            return true;
        }
        else if (propertyName == "SwRecordLayoutVProp")
        {
            SwRecordLayoutVProp = value as string;
            return true;
        }
        else if (propertyName == "SwRecordLayoutVIndex")
        {
            SwRecordLayoutVIndex = value as string;
            return true;
        }
        else if (propertyName == "SwGenericAxisParamTypeRef")
        {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SwRecordLayoutV.SwGenericAxisParamTypeRef' is readonly.");
        }
        else if (propertyName == "SwRecordLayoutVFixValue")
        {
            // A non-string value becomes null through the cast, and null is then passed to the
            // integer check like any other value.
            SwRecordLayoutVFixValue = value as string;
            return true;
        }
        // False tells the caller that neither this class nor the base class knows the name.
        return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {   
        // The child is emptied recursively and flagged as deleted before it is checked for
        // membership here.
        if(objectToBeDeleted != null)
        {
            // Passing null to the child makes it drop all of its own children, following the same
            // null convention this method uses.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
        }
        // With a null argument, this branch clears ShortLabel and falls through to also clear
        // Desc. With a matching argument, it clears ShortLabel and returns early.
        if ((objectToBeDeleted == null) || (this.ShortLabel == objectToBeDeleted))
        {
            ShortLabel = null;
            if(objectToBeDeleted != null) return;
        }
        // The string members and the two references are not touched by deletion. A null argument
        // ends by clearing Desc.
        if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
        {
            Desc = null;
        }
        else
        {
            // Reached when a non-null argument is neither ShortLabel nor Desc.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
        // Base elements are written first, and the order of the blocks below must match the order
        // of the checks in ReadElementsFromXml so that written output can be read back.
        base.WriteElementsAsXml(xmlWriter);
        if (ShortLabel != null)
        {
            xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);  /* Identifier */
            ShortLabel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        // The field is tested rather than the property, but both hold the same value. An empty
        // string still produces an empty CATEGORY element.
        if (_category != null)
        {
            xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);  /* string */
            xmlWriter.WriteString(Category);
            xmlWriter.WriteEndElement();
        }
        if (Desc != null)
        {
            xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);  /* MultiLanguageOverviewParagraph */
            Desc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        // The reference element is written only when a target path exists, so an empty reference
        // created by the getter leaves no trace in the output.
        if ((BaseTypeRef != null) && (!string.IsNullOrEmpty(BaseTypeRef.TargetPath)))
        {
            xmlWriter.WriteStartElement("BASE-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);  /* SwBaseTypeObjectRef */
            BaseTypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        if (_swRecordLayoutVAxis != null)
        {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V-AXIS", XmlFormatHelpers.ArNamespaceUrl);  /* StringE */
            xmlWriter.WriteString(SwRecordLayoutVAxis);
            xmlWriter.WriteEndElement();
        }
        if (_swRecordLayoutVProp != null)
        {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V-PROP", XmlFormatHelpers.ArNamespaceUrl);  /* string */
            xmlWriter.WriteString(SwRecordLayoutVProp);
            xmlWriter.WriteEndElement();
        }
        if (_swRecordLayoutVIndex != null)
        {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V-INDEX", XmlFormatHelpers.ArNamespaceUrl);  /* StringE */
            xmlWriter.WriteString(SwRecordLayoutVIndex);
            xmlWriter.WriteEndElement();
        }
        if ((SwGenericAxisParamTypeRef != null) && (!string.IsNullOrEmpty(SwGenericAxisParamTypeRef.TargetPath)))
        {
            xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);  /* SwGenericAxisParamTypeObjectRef */
            SwGenericAxisParamTypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        if (_swRecordLayoutVFixValue != null)
        {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V-FIX-VALUE", XmlFormatHelpers.ArNamespaceUrl);  /* StringE */
            xmlWriter.WriteString(SwRecordLayoutVFixValue);
            xmlWriter.WriteEndElement();
        }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
        // Each check below inspects the current node once, in a fixed order. An element that
        // arrives out of order is not consumed by this method and is left at the reader's
        // position.
        base.ReadElementsFromXml(xmlReader);
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-LABEL"))
        {
            // CreateShortLabel already assigns the new identifier, so the outer assignment stores
            // the same object again before its content is read.
            ShortLabel = CreateShortLabel();
            ShortLabel.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
        {
            // For an empty element such as an empty CATEGORY, the property keeps its previous
            // value, and only the Read below runs to step past the element.
            if (!xmlReader.IsEmptyElement)
            {
                // Moves from the start tag to the text node so that CheckTextNode can validate it.
                // For content "X", ReadContentAsString returns "X" and leaves the reader on the
                // end tag.
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                Category = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past an empty element, so that the next check sees the
            // following sibling.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
        {
            Desc = CreateDesc();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BASE-TYPE-REF"))
        {
            // The existing reference, created by the getter if needed, is filled in place, because
            // these references have no setter.
            BaseTypeRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-RECORD-LAYOUT-V-AXIS"))
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-V-AXIS");
                // Goes through the property setter, so an axis text that fails the pattern check
                // raises a validator message during reading but is still kept.
                SwRecordLayoutVAxis = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-RECORD-LAYOUT-V-PROP"))
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-V-PROP");
                SwRecordLayoutVProp = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-RECORD-LAYOUT-V-INDEX"))
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-V-INDEX");
                SwRecordLayoutVIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPE-REF"))
        {
            SwGenericAxisParamTypeRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-RECORD-LAYOUT-V-FIX-VALUE"))
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-V-FIX-VALUE");
                // The integer check in the setter also runs here, so an invalid fix value from a
                // file produces a message rather than an exception.
                SwRecordLayoutVFixValue = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
    }
}
}
