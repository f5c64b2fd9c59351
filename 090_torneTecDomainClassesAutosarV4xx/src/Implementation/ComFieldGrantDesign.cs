/*
 * Models one grant design entry that ties a field instance reference, an optional access role, a
 * process design reference and a list of remote subject references to an identifiable element.
 * Single-valued children are owned: their setters and the Create methods make this object their
 * ParentElement, while the two reference holders are created on first read, so their getters never
 * return null. The same properties appear in four places that must stay in step: the name switch
 * in GetPropertyValue/SetPropertyValue, the visitor walk, DeleteChild, and the XML writer and
 * reader. Elements are written and expected in one fixed order after the base-class elements:
 * VARIATION-POINT, PROCESS-DESIGN-REF, REMOTE-SUBJECT-REFS, FIELD-IREF, ROLE.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to define a Grant for a ServiceInterface.field.&lt;br/&gt;&lt;br/&gt;Tags: atp.LifeCycleStatus=CANDIDATE&lt;br/&gt;[LifeCycleStatus = CANDIDATE!!!]
  /// </summary>
  public class ComFieldGrantDesign:AutosarIdentifiableObject, IComFieldGrantDesign
  {
    #region Fields

    /// <summary>
    /// Owned optional child; null when no variation point is attached.
    /// </summary>
    private IVariationPoint _variationPoint;
    private IProcessDesignObjectRef _processDesignRef;
    private IAbstractIamRemoteSubjectObjectRefCollection _remoteSubjectRefs;
    private IFieldInExecutableInstanceRef _fieldIref;
    /// <summary>
    /// Meaningful only while _hasRole is true; the Role getter refuses to return it otherwise.
    /// </summary>
    private FieldAccessEnum _role;
    private bool _hasRole;
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public ComFieldGrantDesign()
    {
    }

    /// <summary>
    /// Constructor with a parent.
    /// </summary>
    public ComFieldGrantDesign(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor with a <c>ShortName</c>.
    /// </summary>
    /// <param name="shortName">The short name of this object.</param>
    public ComFieldGrantDesign(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region Properties

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // A non-null value is made a child of this object; null simply empties the slot.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    public IProcessDesignObjectRef ProcessDesignRef
    {
      // Created on first read with this object as owner, so callers, AcceptVisitor and
      // WriteElementsAsXml always get an object. There is no setter, and SetPropertyValue rejects
      // this name.
      get
      {
        if (_processDesignRef == null)
        {
          _processDesignRef = new ProcessDesignObjectRef(this);
        }
        return _processDesignRef;
      }
    }

    public IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs
    {
      // Created on first read with this object as owner, so the collection is empty rather than
      // null until entries are added.
      get
      {
        if (_remoteSubjectRefs == null)
        {
          _remoteSubjectRefs = new AbstractIamRemoteSubjectObjectRefCollection(this);
        }
        return _remoteSubjectRefs;
      }
    }

    public IFieldInExecutableInstanceRef FieldIref
    {
      get { return _fieldIref; }
      set
      {
        _fieldIref = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Optional value: reading it before any assignment throws AutosarPropertyValueNotSetException,
    /// so check HasRole first or use GetPropertyValue, which yields null instead.
    /// </summary>
    public FieldAccessEnum Role
    {
      get
      {
        if (!HasRole)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ComFieldGrantDesign.Role' failed. A value must be assigned first.");
        }
        return _role;
      }
      // Assigning any value, including the enum's default, marks the role as present.
      set
      {
        _role = value;
        HasRole = true;
      }
    }

    /// <summary>
    /// Setting false hides the role without resetting _role; setting true without ever assigning
    /// Role exposes the enum's default value.
    /// </summary>
    public bool HasRole
    {
      get { return _hasRole; }
      set { _hasRole = value; }
    }
    #endregion

    #region Methods public

    #region additional, not generated methods

    /// <summary>
    /// Searches nested children for a referrable with the given short name in the fixed order Desc,
    /// AdminData, Introduction, Annotations, VariationPoint and returns the first non-null hit, so
    /// a match in an earlier child shadows one in a later child. Returns null when none matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]{
      get
      {
        IAutosarReferrableObject referrable;

        if (this.Desc != null)
        {
          referrable = ((IAutosarObject)this.Desc)[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        if (this.AdminData != null)
        {
          referrable = ((IAutosarObject)this.AdminData)[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        if (this.Introduction != null)
        {
          referrable = ((IAutosarObject)this.Introduction)[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        // Annotations is indexed without a null check, unlike the single-valued children above.
        referrable = this.Annotations[shortName];
        if (referrable != null)
        {
          return referrable;
        }
        if (this.VariationPoint != null)
        {
          referrable = ((IAutosarObject)this.VariationPoint)[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Replaces any existing variation point with a fresh factory instance, attached through the
    /// setter, and returns that new instance.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Replaces any existing field reference with a fresh factory instance, attached through the
    /// setter, and returns it.
    /// </summary>
    public IFieldInExecutableInstanceRef CreateFieldIref()
    {
      this.FieldIref = V4xxMain.Factory.CreateFieldInExecutableInstanceRef();
      return this.FieldIref;
    }


    #endregion

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. Otherwise it visits itself,
    /// then raises CurrentLevel before descending, so children are visited only while the level
    /// stays within MaxLevel. For example, starting at level 0 with MaxLevel 0, the level becomes 1
    /// and no child is visited; MaxLevel 1 admits direct children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      // The getter creates the reference on demand, so this test always passes and the visitor
      // reaches the reference even when it has no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessDesignRef != null)
      {
        ((IAutosarObjectBase)ProcessDesignRef).AcceptVisitor(visitor, "ProcessDesignRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteSubjectRefs.Count > 0)
      {
        ((IAutosarObjectBase)RemoteSubjectRefs).AcceptVisitor(visitor, "RemoteSubjectRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && FieldIref != null)
      {
        ((IAutosarObjectBase)FieldIref).AcceptVisitor(visitor, "FieldIref");
      }
      // Restores the level so siblings visited after this object are judged at the caller's depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Methods public static

    /// <summary>
    /// Builds the type metadata once and caches it in a static field shared by all instances. It
    /// links the base type's descriptor, lists every realized interface, and copies the five
    /// property descriptors by name from the helper descriptors, in the same order as the XML
    /// elements.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ComFieldGrantDesign));
          _typeDescriptor.XsdName = "COM-FIELD-GRANT-DESIGN";
          _typeDescriptor.QualifiedName = "ComFieldGrantDesign";
          _typeDescriptor.Description = "This meta-class represents the ability to define a Grant for a ServiceInterface.field. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "GrantDesigns";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IComFieldGrantDesignHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantDesignHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IGrantDesignHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IComGrantDesignHelper.TypeDescriptor.PropertyDescriptors["RemoteSubjectRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IComFieldGrantDesignHelper.TypeDescriptor.PropertyDescriptors["FieldIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IComFieldGrantDesignHelper.TypeDescriptor.PropertyDescriptors["Role"]);
        }
        return _typeDescriptor;
      }
    }

    #endregion

    #region IAutosarObject member

    #region interface Autosar.Implementation.IAutosarObject

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Asks the base class first and only falls back to this switch when the base reports the name
    /// unknown. found tells the caller whether the name was recognised, because null is also a
    /// legitimate value here.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        case "ProcessDesignRef":
          found = true;
          return ProcessDesignRef;
        case "RemoteSubjectRefs":
          found = true;
          return RemoteSubjectRefs;
        case "FieldIref":
          found = true;
          return FieldIref;
        case "Role":
          found = true;
          // Unlike the Role getter, this never throws: an unset role yields null. Both branches
          // are cast to object so the conditional has one type.
          return HasRole ? (object)Role : (object)null;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Returns false only for names neither the base nor this switch knows. Single-valued children
    /// are assigned with 'as', so a value of the wrong type clears the property and still returns
    /// true.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "ProcessDesignRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'ComFieldGrantDesign.ProcessDesignRef' is readonly.");
        case "RemoteSubjectRefs":
          // The value must enumerate IAbstractIamRemoteSubjectObjectRef items; the list is emptied
          // first, so afterwards it holds exactly the given sequence.
          RemoteSubjectRefs.Clear();
          foreach(IAbstractIamRemoteSubjectObjectRef obj in value as IEnumerable<IAbstractIamRemoteSubjectObjectRef>)
          {
            RemoteSubjectRefs.Add(obj);
          }
          return true;
        case "FieldIref":
          this.FieldIref = value as IFieldInExecutableInstanceRef;
          return true;
        case "Role":
          // Null unsets the role (the stored value stays but is hidden). Any other value is
          // unboxed and must be a FieldAccessEnum, or the cast throws InvalidCastException.
          if (value == null)
          {
            HasRole = false;
          }
          else
          {
            Role = (FieldAccessEnum)value;
          }
          return true;
      }

      return false;
    }

    #endregion
    #endregion

    #region IAutosarObjectBase member
    /// <summary>
    /// A specific child first has its own subtree deleted, through DeleteChild(null), and is
    /// flagged IsDeleted, so AcceptVisitor skips it afterwards. Then the first branch that matches
    /// it by identity or by collection membership detaches it and returns.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (ReferenceEquals(objectToBeDeleted, null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // Returns only when deleting one specific child; for null, execution falls through to
        // clear the next slot.
        if (objectToBeDeleted != null) return;
      }

      if (ReferenceEquals(objectToBeDeleted, null) ||ReferenceEquals(LongName, objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if (ReferenceEquals(objectToBeDeleted, null) ||ReferenceEquals(Desc, objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if (ReferenceEquals(objectToBeDeleted, null) ||ReferenceEquals(this.AdminData, objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if (ReferenceEquals(objectToBeDeleted, null) ||ReferenceEquals(this.Introduction, objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if (ReferenceEquals(objectToBeDeleted, null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (ReferenceEquals(objectToBeDeleted, null) ||ReferenceEquals(this.VariationPoint, objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      if (ReferenceEquals(objectToBeDeleted, null) || RemoteSubjectRefs.Contains(objectToBeDeleted as IAbstractIamRemoteSubjectObjectRef))
      {
        ((IAutosarObjectBase)RemoteSubjectRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (ReferenceEquals(objectToBeDeleted, null) ||ReferenceEquals(this.FieldIref, objectToBeDeleted))
      {
        this.FieldIref = null;
        // Returns unconditionally, so a null argument ends here instead of reaching the exception.
        return;
      }

      // ProcessDesignRef is not handled here, so passing it also lands here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region interface IXmlFormat
    /// <summary>
    /// Base-class elements come first, then this type's elements in the order the reader expects.
    /// Each optional element is omitted when empty: PROCESS-DESIGN-REF is written only when its
    /// TargetPath is non-empty, since the getter always supplies a reference object. Each remote
    /// subject becomes one REMOTE-SUBJECT-REF inside a single REMOTE-SUBJECT-REFS wrapper.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ProcessDesignRef != null && !string.IsNullOrEmpty(ProcessDesignRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProcessDesignRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (RemoteSubjectRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("REMOTE-SUBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IAbstractIamRemoteSubjectObjectRef obj in RemoteSubjectRefs)
        {
          xmlWriter.WriteStartElement("REMOTE-SUBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
          obj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (FieldIref != null)
      {
        xmlWriter.WriteStartElement("FIELD-IREF", XmlFormatHelpers.ArNamespaceUrl);
        this.FieldIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (HasRole)
      {
        xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
        // The enum member name is written with underscores turned into hyphens; for example, a
        // member named A_B is written as A-B. The reader reverses this mapping.
        xmlWriter.WriteString(Role.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on the first element after the base-class elements. Each block consumes
    /// its element only when it is the current node, so elements must arrive in the writer's order,
    /// and an element out of that order is not read by this method.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already attaches the new instance, so this assignment stores the
        // same object again.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Advances so the next check sees the node after this element.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-DESIGN-REF")
      {
        this.ProcessDesignRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REFS")
      {
        // An empty <REMOTE-SUBJECT-REFS/> has neither children nor an end tag, so the loop is
        // skipped and only the final Read runs.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Adds one new reference for each REMOTE-SUBJECT-REF element and stops at the wrapper's
          // end tag. Any other node is handed to HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REF")
            {
              ((IXmlFormat)RemoteSubjectRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-SUBJECT-REFS")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-SUBJECT-REFS");
            }
          }
        }
        // Moves past the wrapper's end tag, or past the empty element.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-IREF")
      {
        this.FieldIref = CreateFieldIref();
        this.FieldIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Steps into the element's text, which CheckTextNode validates. Hyphens become
          // underscores before parsing; when TryParseEnum fails, Role keeps its previous state.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ROLE");
          FieldAccessEnum value;
          if (XmlFormatUtilities.TryParseEnum<FieldAccessEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Role"))
          {
            this.Role = value;
          }
        }
        // Moves past the ROLE element so the caller continues with the next node.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
