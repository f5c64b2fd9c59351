/*
 * Models one node of a document tree. The node has two optional child objects, two string
 * attributes and two enum attributes. The enum attributes each carry a presence flag, because an
 * enum field cannot be null. Each child setter links the new child back to this node as its
 * parent. The same values are reached in several ways: typed properties, name-based
 * Get/SetPropertyValue, a visitor walk limited by depth, child deletion, and XML reading and
 * writing. In every override the base class runs first, and this class handles only its own names
 * after that.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IMsrQueryTopic1"/>
  public class MsrQueryTopic1 : AutosarObject, IMsrQueryTopic1
  {
    /// <summary>
    /// Holds the child objects. Each is assigned through its property so that the new child's
    /// ParentElement points here; the setter does not touch the child it replaces.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps _msrQueryProps;
    private torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultTopic1 _msrQueryResultTopic1;
    private string _si;
    private string _view;
    /// <summary>
    /// Whatever value _break holds counts only while _hasBreak is true. Getting by name and writing
    /// XML both ignore it when the flag is false.
    /// </summary>
    private ChapterEnumBreak _break;
    private bool _hasBreak;
    private KeepWithPreviousEnum _keepWithPrevious;
    private bool _hasKeepWithPrevious;
    /// <summary>
    /// Shared by all instances and built on first use by TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public MsrQueryTopic1()
    {
    }

    public MsrQueryTopic1(IAutosarObjectBase parent) : base(parent)
    {
    }

    public torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps MsrQueryProps
    {
      get { return _msrQueryProps; }
      // Null is stored as is and sets no parent link.
      set
      {
        _msrQueryProps = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultTopic1 MsrQueryResultTopic1
    {
      get { return _msrQueryResultTopic1; }
      set
      {
        _msrQueryResultTopic1 = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public string Si
    {
      get { return _si; }
      set { _si = value; }
    }

    public string View
    {
      get { return _view; }
      set { _view = value; }
    }

    public ChapterEnumBreak Break
    {
      get { return _break; }
      // Assigning any value, including the enum's default, marks Break as present.
      set { _break = value; _hasBreak = true; }
    }

    public bool HasBreak
    {
      get { return _hasBreak; }
      // Setting this to false clears presence but keeps the stored enum value. Setting it to true
      // without assigning Break exposes the default enum value.
      set { _hasBreak = value; }
    }

    public KeepWithPreviousEnum KeepWithPrevious
    {
      get { return _keepWithPrevious; }
      set { _keepWithPrevious = value; _hasKeepWithPrevious = true; }
    }

    public bool HasKeepWithPrevious
    {
      get { return _hasKeepWithPrevious; }
      set { _hasKeepWithPrevious = value; }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps CreateMsrQueryProps()
    {
      // The factory object is assigned through the property, so it gets this node as its parent
      // before it is returned.
      this.MsrQueryProps = V4xxMain.Factory.CreateMsrQueryProps();
      return this.MsrQueryProps;
    }

    public torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultTopic1 CreateMsrQueryResultTopic1()
    {
      this.MsrQueryResultTopic1 = V4xxMain.Factory.CreateMsrQueryResultTopic1();
      return this.MsrQueryResultTopic1;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The first read builds the descriptor and every later read returns that same cached
        // instance. Its property descriptors are looked up by name in the interface helpers'
        // descriptors.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MsrQueryTopic1));
          _typeDescriptor.XsdName = "MSR-QUERY-TOPIC1";
          _typeDescriptor.QualifiedName = "MsrQueryTopic1";
          // Chains to the base descriptor so that inherited members are described there, not
          // repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMsrQueryTopic1Helper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IMsrQueryTopic1Helper.TypeDescriptor.PropertyDescriptors["MsrQueryProps"]);
          _typeDescriptor.PropertyDescriptors.Add(IMsrQueryTopic1Helper.TypeDescriptor.PropertyDescriptors["MsrQueryResultTopic1"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
          _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
          _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
          _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the static descriptor, so a caller holding a base-typed reference still gets this
      // class's metadata.
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted node is skipped together with its whole subtree, and CurrentLevel is left
      // unchanged.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised after visiting this topic, so children are compared against
      // MaxLevel one level deeper. For example, with CurrentLevel 0 and MaxLevel 0, only
      // this topic is visited. The decrement restores the level for siblings.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.MsrQueryProps != null)
      {
        this.MsrQueryProps.AcceptVisitor(visitor, "MsrQueryProps");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.MsrQueryResultTopic1 != null)
      {
        this.MsrQueryResultTopic1.AcceptVisitor(visitor, "MsrQueryResultTopic1");
      }

      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // If the base claims the name, none of the checks below run.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Si")
      {
        // A value that is not a string stores null and still returns true. For example,
        // SetPropertyValue("Si", 5) leaves Si null.
        this.Si = value as string;
        return true;
      }

      if (propertyName == "View")
      {
        this.View = value as string;
        return true;
      }

      if (propertyName == "Break")
      {
        // Null clears the flag instead of storing a value. A value that is not this enum
        // type fails the cast and throws.
        if (value == null)
        {
          this.HasBreak = false;
        }
        else
        {
          this.Break = (ChapterEnumBreak)value;
        }

        return true;
      }

      if (propertyName == "KeepWithPrevious")
      {
        if (value == null)
        {
          this.HasKeepWithPrevious = false;
        }
        else
        {
          this.KeepWithPrevious = (KeepWithPreviousEnum)value;
        }

        return true;
      }

      if (propertyName == "MsrQueryProps")
      {
        // A value of the wrong type stores null, which clears the child.
        this.MsrQueryProps = value as IMsrQueryProps;
        return true;
      }

      if (propertyName == "MsrQueryResultTopic1")
      {
        this.MsrQueryResultTopic1 = value as IMsrQueryResultTopic1;
        return true;
      }

      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // With a null argument the children are detached but not marked deleted, and their own
      // DeleteChild is not called.
      if (objectToBeDeleted != null)
      {
        // The child first deletes its own children (the null argument) and is marked
        // deleted before it is detached. An object that is in neither child slot throws.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Trace: with null, both conditions are true and both children are cleared. Passing the
      // props child clears it and returns early. Passing the result topic skips the first block
      // and clears the second.
      if ((objectToBeDeleted == null) || (this.MsrQueryProps == objectToBeDeleted))
      {
        this.MsrQueryProps = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.MsrQueryResultTopic1 == objectToBeDeleted))
      {
        this.MsrQueryResultTopic1 = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      // A name the base resolves is returned without checking this class's names.
      if (found)
        return value;

      if (propertyName == "MsrQueryProps")
      {
        found = true;
        return this.MsrQueryProps;
      }
      if (propertyName == "MsrQueryResultTopic1")
      {
        found = true;
        return this.MsrQueryResultTopic1;
      }
      if (propertyName == "Si")
      {
        found = true;
        return this.Si;
      }
      if (propertyName == "View")
      {
        found = true;
        return this.View;
      }
      if (propertyName == "Break")
      {
        found = true;
        // Returns null when the flag is false. SetPropertyValue treats null as clearing the flag,
        // so getting and then setting the value round-trips the unset state.
        if (this.HasBreak)
          return this.Break;
        return null;
      }
      if (propertyName == "KeepWithPrevious")
      {
        found = true;
        if (this.HasKeepWithPrevious)
          return this.KeepWithPrevious;
        return null;
      }
      // Resets found so the caller sees a miss even if the base set it.
      found = false;
      return null;
    }

    #region IXmlFormat Implementations

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // A null string writes no attribute, so a null value and an absent attribute read back the
      // same.
      if (Si != null)
      {
        xmlWriter.WriteStartAttribute("SI");
        xmlWriter.WriteString(Si);
        xmlWriter.WriteEndAttribute();
      }

      if (View != null)
      {
        xmlWriter.WriteStartAttribute("VIEW");
        xmlWriter.WriteString(View);
        xmlWriter.WriteEndAttribute();
      }

      // Presence, not the value, decides whether the attribute is written. A Break set to the
      // default enum value is still emitted.
      if (HasBreak)
      {
        xmlWriter.WriteStartAttribute("BREAK");
        // Enum member names use underscores where the XML value uses hyphens. For example,
        // a member A_B is written as "A-B". Reading reverses the replacement.
        xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }

      if (HasKeepWithPrevious)
      {
        xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
        xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Props are written before the result topic. ReadElementsFromXml expects that same
      // order.
      if (MsrQueryProps != null)
      {
        // The element is put in the namespace from XmlFormatHelpers, and the child writes only its
        // own content inside it.
        xmlWriter.WriteStartElement("MSR-QUERY-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MsrQueryProps).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (MsrQueryResultTopic1 != null)
      {
        xmlWriter.WriteStartElement("MSR-QUERY-RESULT-TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MsrQueryResultTopic1).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Handles the single attribute the reader is positioned on. Each match reads the content and
      // returns, and an unknown name is left untouched.
      if (xmlReader.LocalName == "SI")
      {
        // Reads the attribute's text as is; an empty attribute gives an empty string, not null.
        this.Si = xmlReader.ReadContentAsString();
        return;
      }

      if (xmlReader.LocalName == "VIEW")
      {
        this.View = xmlReader.ReadContentAsString();
        return;
      }

      if (xmlReader.LocalName == "BREAK")
      {
        // A value that does not parse leaves Break unset. The object and property name are
        // passed so the failure can be attributed to them.
        if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out ChapterEnumBreak _break, this, "Break"))
        {
          this.Break = _break;
        }

        return;
      }

      if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
      {
        // As with BREAK, a value that does not parse leaves KeepWithPrevious unset.
        if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out KeepWithPreviousEnum keepWithPrevious, this, "KeepWithPrevious"))
        {
          this.KeepWithPrevious = keepWithPrevious;
        }

        return;
      }
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each child is checked in schema order: props, then result topic. After the child
      // reads itself, Read() moves past it so the next check sees the following node.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-PROPS")
      {
        // CreateMsrQueryProps already assigns the property. Any existing props are
        // replaced.
        this.MsrQueryProps = CreateMsrQueryProps();
        ((IXmlFormat)this.MsrQueryProps).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // This check also runs when no props element came first, so a result topic on its own is
      // still read.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-RESULT-TOPIC-1")
      {
        // Replaces any existing result topic before reading its content.
        this.MsrQueryResultTopic1 = CreateMsrQueryResultTopic1();
        ((IXmlFormat)this.MsrQueryResultTopic1).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion IXmlFormat Implementations
  }
}
