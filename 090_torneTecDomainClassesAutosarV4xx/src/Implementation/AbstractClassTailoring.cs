/*
 * Holds the tailoring data for one abstract meta-model class, on top of the identifiable base
 * members: an optional alternative name, an optional multiplicity restriction, an optional
 * variation restriction and a lazily created collection of conditional class contents. The
 * restriction setters make this object the parent of the value they store. Short-name lookup,
 * visitor traversal, property access by name, child deletion and XML writing and reading all go
 * through these same members. XML reading lets the base class consume its elements first, then
 * checks for this class's elements once each, in a fixed order. The type descriptor is built on
 * first access and shared by every instance through a static field.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Tailoring of abstract classes in the AUTOSAR meta-model
  /// </summary>
  public class AbstractClassTailoring : AutosarIdentifiableObject, IAbstractClassTailoring
  {
    #region Attributes

  /// <summary>
  /// Written out as ALTERNATIVE-NAME only when not null; the setter stores any value, including an
  /// empty string, without checks.
  /// </summary>
  string _alternativeName;

  /// <summary>
  /// Optional single child; assign it through MultiplicityRestriction so that its ParentElement is
  /// set to this object.
  /// </summary>
  IMultiplicityRestrictionWithSeverity _multiplicityRestriction; // 0..1

      IVariationRestrictionWithSeverity _variationRestriction; // 0..1

    /// <summary>
    /// Stays null until ClassContents is first read, so the rest of the class reads the property,
    /// never this field, to get a non-null collection.
    /// </summary>
    IClassContentConditionalCollection _classContents;

    #endregion

    #region Constructors

/// <summary>
/// Initializes a new instance of the AbstractClassTailoring class.
/// </summary>
    public AbstractClassTailoring ()
      : base()
    {
      }

/// <summary>
/// Initializes a new instance of the AbstractClassTailoring class with the given parent.
/// </summary>
/// <param name="parent">The parent of this element.</param>
    public AbstractClassTailoring (IAutosarObjectBase parent)
      : base(parent)
    {
      }

/// <summary>
/// Initializes a new instance of the AbstractClassTailoring class with the given short name.
/// </summary>
/// <param name="shortName">The new element will get this short name.</param>
    public AbstractClassTailoring (string shortName)
      : base(shortName)
    {
      }

    #endregion

    #region Properties

/// <summary>
/// Gets or sets the <see cref="AlternativeName" /> property.
/// </summary>
    public string AlternativeName {
      get {return _alternativeName;}
      set {_alternativeName = value;}
    }

    /// <summary>
/// Gets or sets the <see cref="MultiplicityRestriction" /> property.
/// </summary>
public IMultiplicityRestrictionWithSeverity MultiplicityRestriction {
      get {return _multiplicityRestriction;}
      set {
        _multiplicityRestriction = value;
        // A null value only clears the member and leaves the ParentElement of the previous child
        // as it was; a non-null value is re-parented to this object.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
/// Gets or sets the <see cref="VariationRestriction" /> property.
/// </summary>
public IVariationRestrictionWithSeverity VariationRestriction {
      get {return _variationRestriction;}
      set {
        // Same rule as MultiplicityRestriction: the previous child is replaced without being
        // touched, and a new non-null child gets this object as its parent.
        _variationRestriction = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
/// Gets the <see cref="ClassContents" /> collection.
/// </summary>
public IClassContentConditionalCollection ClassContents {
      get {
        // Lazy creation with this object as owner means the getter never returns null, so
        // AcceptVisitor, DeleteChild and the XML code can use Count, Contains and AddNew directly.
        if (_classContents == null)
        {
          _classContents = new ClassContentConditionalCollection(this);
        }
        return _classContents;
      }
    }

            /// <summary>
    /// Gets the specified object by short name.
    /// </summary>
    /// <param name="shortName">Short name (A-zA-Z) of the AUTOSAR object.</param>
    /// <value>The matching AUTOSAR object, if any. Otherwise, <c>null</c>.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
        get
        {
            IAutosarReferrableObject id;
            // ClassContents is searched first and the first non-null match wins, so if both a
            // class content and an entry under Desc have the short name "X", this indexer returns
            // the class content.
            id = ClassContents[shortName];
            if (id != null)
            {
                return id;
            }

            // Desc, AdminData and Introduction are optional single members and are skipped when
            // null; only a match is returned early, so the search goes on after a miss.
            if (Desc != null)
            {
                id = Desc[shortName];
                if (id != null)
                {
                    return id;
                }
            }

            if (AdminData != null)
            {
                id = AdminData[shortName];
                if (id != null)
                {
                    return id;
                }
            }

            if (Introduction != null)
            {
                id = Introduction[shortName];
                if (id != null)
                {
                    return id;
                }
            }

            id = Annotations[shortName];
            if (id != null)
            {
                return id;
            }
            
            // Reached only when none of the searched members knows the short name.
            return null;
        }
    }

/// <summary>
    /// Creates, returns and sets the lazily instantiated MultiplicityRestriction property.
    /// </summary>
    public IMultiplicityRestrictionWithSeverity CreateMultiplicityRestriction()
    {
    // Replaces any existing restriction with a new factory instance; going through the setter sets
    // the new object's ParentElement to this, and the property is read back so the caller gets
    // that same object.
    MultiplicityRestriction = V4xxMain.Factory.CreateMultiplicityRestrictionWithSeverity();
    return MultiplicityRestriction;
    }

/// <summary>
    /// Creates, returns and sets the lazily instantiated VariationRestriction property.
    /// </summary>
    public IVariationRestrictionWithSeverity CreateVariationRestriction()
    {
    // Like CreateMultiplicityRestriction: any previous variation restriction is dropped and the
    // new one is parented to this element.
    VariationRestriction = V4xxMain.Factory.CreateVariationRestrictionWithSeverity();
    return VariationRestriction;
    }

    /// <summary>
    /// Accepts a visitor and optionally passes it on to all children of this element.
    /// Calls Visit on this element and AcceptVisitor on each child element (depending on their presence).
    /// </summary>
    /// <param name="visitor">The visitor instance with which the method IVisitor.Visit is called.</param>
    /// <param name="role">The role of this element in the containing parent element.</param>
    public override void AcceptVisitor (IVisitor visitor, string role = null)
    {
      // A deleted element is skipped whole: Visit is not called for it and none of its children
      // are visited.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit (this, role);

      // The level is raised once before the children, and each child is visited only while it is
      // within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1,
      // every check fails, and only this element is visited. With MaxLevel 1, the direct children
      // present are visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor (visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor (visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor (visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor (visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor (visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor (visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (MultiplicityRestriction != null)
        {
          MultiplicityRestriction.AcceptVisitor (visitor, "MultiplicityRestriction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationRestriction != null)
        {
          VariationRestriction.AcceptVisitor (visitor, "VariationRestriction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections are not passed to the visitor, so it gets no ClassContents call when
        // there is nothing inside.
        if (ClassContents.Count > 0)
        {
          ClassContents.AcceptVisitor (visitor, "ClassContents");
        }
      }

      // Restores the level raised above, so the element's siblings are checked against MaxLevel at
      // the same depth; this must stay paired with the increment.
      visitor.CurrentLevel--;
    }

    #endregion

    #region IMetaDataElement

    /// <summary>
    /// Static, so one descriptor serves every AbstractClassTailoring; it stays null until
    /// TypeDescriptor is first read.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the static meta attributes.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Filled in once: XSD name, base descriptor, realized interface descriptors and four
          // property descriptors. The property descriptors are looked up by name in the helper
          // interface descriptors, so these names must match the ones those helpers register.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(AbstractClassTailoring));
          _typeDescriptor.XsdName = "ABSTRACT-CLASS-TAILORING";
          _typeDescriptor.QualifiedName = "AbstractClassTailoring";
          _typeDescriptor.Description = "Tailoring of abstract classes in the AUTOSAR meta-model";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractClassTailoringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IClassTailoringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors ["AlternativeName"]);
          _typeDescriptor.PropertyDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IClassTailoringHelper.TypeDescriptor.PropertyDescriptors ["MultiplicityRestriction"]);
          _typeDescriptor.PropertyDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IClassTailoringHelper.TypeDescriptor.PropertyDescriptors ["VariationRestriction"]);
          _typeDescriptor.PropertyDescriptors.Add (torneTec.DomainClasses.Autosar.V4xx.Implementation.IClassTailoringHelper.TypeDescriptor.PropertyDescriptors ["ClassContents"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the shared static descriptor, so every instance reports the same metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IHasPropertyValue

    /// <param name="propertyName">You can get the name of a property from the Name property of the corresponding IPropertyDescriptor.</param>
    /// <param name="found"><value>True</value> if a property value corresponding to propertyName exists in this object.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so its property names take precedence over the ones below;
      // a name that is matched nowhere gives found false and null.
      object val = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return val;
      }

      if (propertyName == "AlternativeName")
      {
        found = true;
        return this.AlternativeName;
      }
      if (propertyName == "MultiplicityRestriction")
      {
        found = true;
        return this.MultiplicityRestriction;
      }
      if (propertyName == "VariationRestriction")
      {
        found = true;
        return this.VariationRestriction;
      }
      if (propertyName == "ClassContents")
      {
        found = true;
        return this.ClassContents;
      }
      found = false;
      return null;
    }

    /// <param name="propertyName">You can get the name of a property from the Name property of the corresponding IPropertyDescriptor.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles its own property names first and returns true when it did.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "AlternativeName")
      {
        // The as cast turns a value of the wrong type into null, so a non-string value clears
        // AlternativeName instead of throwing.
        this.AlternativeName = value as string;
        return true;
      }
      if (propertyName == "MultiplicityRestriction")
      {
        // A value that is not an IMultiplicityRestrictionWithSeverity becomes null through the as
        // cast, and the setter then clears the member.
        this.MultiplicityRestriction = value as IMultiplicityRestrictionWithSeverity;
        return true;
      }
      if (propertyName == "VariationRestriction")
      {
        this.VariationRestriction = value as IVariationRestrictionWithSeverity;
        return true;
      }
      if (propertyName == "ClassContents")
      {
        // Replaces the contents in full: the collection is cleared before the new items are added.
        // A null value, or one that is not an IEnumerable of IClassContentConditional, makes the
        // as cast yield null, so GetEnumerator throws NullReferenceException after the clear has
        // already happened.
        this.ClassContents.Clear();
        IEnumerator<IClassContentConditional> enumerator = (value as IEnumerable<IClassContentConditional>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IClassContentConditional val = enumerator.Current;
          this.ClassContents.Add(val);
        }
        return true;
      }
      return false;
    }

    #endregion

    #region IAutosarObjectBase

    /// <summary>
    /// Internal method - don't call.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // For a real child, its own children are cleared first through DeleteChild(null), then it is
      // flagged IsDeleted so that AcceptVisitor skips it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);  // children of the child
        objectToBeDeleted.IsDeleted = true;
      }
      
      // A null argument matches every branch, so DeleteChild(null) clears all members. A non-null
      // argument returns after its matching branch.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild (objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null; // can't be a list
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null; // can't be a list
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null; // can't be a list
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null; // can't be a list
        if (objectToBeDeleted != null) return;
      }

      // The as cast gives null for an object that is not an IAnnotation, so such an object does
      // not match this branch.
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild (objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (MultiplicityRestriction == objectToBeDeleted))
      {
        MultiplicityRestriction = null; // can't be a list
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (VariationRestriction == objectToBeDeleted))
      {
        VariationRestriction = null; // can't be a list
        if (objectToBeDeleted != null) return;
      }

      // This last branch returns for both a null argument and a match.
      if ((objectToBeDeleted == null) || (ClassContents.Contains(objectToBeDeleted as IClassContentConditional)))
      {
        ClassContents.DeleteChild (objectToBeDeleted);
        return;
      }

      // Reached only for a non-null object that is none of this element's members or collection
      // entries.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region IXmlFormat

    /// <summary>
    /// Internal method. Don't use.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, so the elements below follow them in the output.
      base.WriteElementsAsXml (xmlWriter);

      // A null name writes nothing, while an empty string still writes an empty ALTERNATIVE-NAME
      // element.
      if (_alternativeName != null)
      {
        xmlWriter.WriteStartElement ("ALTERNATIVE-NAME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.AlternativeName);
        xmlWriter.WriteEndElement();
      }

      if (MultiplicityRestriction != null)
      {
        // This method writes the wrapper element, and the restriction writes its own content
        // inside it.
        xmlWriter.WriteStartElement ("MULTIPLICITY-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MultiplicityRestriction).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (VariationRestriction != null)
      {
        xmlWriter.WriteStartElement ("VARIATION-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationRestriction).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ClassContents.Count > 0)
      {
        // The CLASS-CONTENTS wrapper is left out when the collection is empty; each item gets its
        // own CLASS-CONTENT-CONDITIONAL element.
        xmlWriter.WriteStartElement ("CLASS-CONTENTS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IClassContentConditional> childEnumerator = ClassContents.GetEnumerator();
        while (childEnumerator.MoveNext())
        {
          // The cast to the concrete class throws InvalidCastException if the collection holds
          // another IClassContentConditional implementation.
          ClassContentConditional child = (ClassContentConditional)(childEnumerator.Current);
          xmlWriter.WriteStartElement ("CLASS-CONTENT-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement ();
        }
        xmlWriter.WriteEndElement ();
      }
    }

    /// <summary>
    /// Internal method. Don't use.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class consumes its own elements first and leaves the reader on the next node.
      // Each check below looks at the current node only once, so these elements are read only in
      // the order written here.
      base.ReadElementsFromXml (xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALTERNATIVE-NAME")
      {
        // For an empty ALTERNATIVE-NAME element, AlternativeName keeps its previous value; the
        // Read at the end moves past the element in both cases.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // read to contents
          XmlFormatUtilities.CheckTextNode (xmlReader, this, "ALTERNATIVE-NAME");
          // ReadContentAsString takes the text and stops on the end tag, which the following Read
          // then steps over.
          this.AlternativeName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-RESTRICTION")
      {
        // CreateMultiplicityRestriction already assigns the property, so this assignment sets the
        // same new object again; that object then reads its content from the current element.
        this.MultiplicityRestriction = this.CreateMultiplicityRestriction();
        ((IXmlFormat)MultiplicityRestriction).ReadFromXml (xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-RESTRICTION")
      {
        // As with the multiplicity restriction, a new object replaces any existing one before
        // reading its content.
        this.VariationRestriction = this.CreateVariationRestriction();
        ((IXmlFormat)VariationRestriction).ReadFromXml (xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLASS-CONTENTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // step into CLASS-CONTENTS element
          // Each CLASS-CONTENT-CONDITIONAL element is read into a new item appended by
          // AddNew(null). The loop ends at the CLASS-CONTENTS end tag, and any other node is
          // passed to HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLASS-CONTENT-CONDITIONAL")
            {
              ((IXmlFormat)ClassContents.AddNew(null)).ReadFromXml (xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLASS-CONTENTS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, "CLASS-CONTENTS");
          }
        }
        // Moves past either the CLASS-CONTENTS end tag or the empty CLASS-CONTENTS element.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
