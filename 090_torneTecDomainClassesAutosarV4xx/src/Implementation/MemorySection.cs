/*
 * Models a memory section as an identifiable object with two plain string values, three single
 * child objects, two child collections and two object references. These are exposed three ways: as
 * typed properties, by property name for generic tools, and as XML. The collections and references
 * are created on the first read of their getters and parented to this object, so those getters
 * never return null. Visiting, writing and reading all walk the children in one fixed order, which
 * also matches the order of the property descriptors.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IMemorySection"/>
  public class MemorySection : AutosarIdentifiableObject, IMemorySection
  {
    /// <summary>
    /// Alignment and Size hold raw text; nothing in this class parses or checks them as numbers.
    /// </summary>
    private string _alignment;
    private IExecutableEntityObjectRefCollection _executableEntityRefs;
    private ICIdentifier _memClassSymbol;
    private IIdentifierCollection _options;
    private ISectionNamePrefixObjectRef _prefixRef;
    private string _size;
    private ISwAddrMethodObjectRef _swAddrmethodRef;
    private IIdentifier _symbol;
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Shared by all instances and built on the first TypeDescriptor read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public MemorySection()
    {
    }

    public MemorySection(IAutosarObjectBase parent) : base(parent)
    {
    }

    public MemorySection(string shortName) : base(shortName)
    {
    }

    public string Alignment
    {
      get { return _alignment; }
      set { _alignment = value; }
    }

    public IExecutableEntityObjectRefCollection ExecutableEntityRefs
    {
      get
      {
        // Created on first read and parented to this section, so callers and the writer can use
        // Count without a null check. Even a read that only counts allocates the empty collection.
        if (_executableEntityRefs == null)
        {
          var item = new ExecutableEntityObjectRefCollection();
          item.ParentElement = this;
          _executableEntityRefs = item;
        }
        return _executableEntityRefs;
      }
    }

    public ICIdentifier MemClassSymbol
    {
      get { return _memClassSymbol; }
      set
      {
        // Assigning null just clears the field; the child that was there keeps its ParentElement
        // pointing at this section.
        _memClassSymbol = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IIdentifierCollection Options
    {
      get
      {
        if (_options == null)
        {
          var item = new IdentifierCollection();
          item.ParentElement = this;
          _options = item;
        }
        return _options;
      }
    }

    public ISectionNamePrefixObjectRef PrefixRef
    {
      get
      {
        // The reference object always exists once read, and the XML writer judges whether it is
        // set by its TargetPath.
        if (_prefixRef == null)
        {
          var item = new SectionNamePrefixObjectRef();
          item.ParentElement = this;
          _prefixRef = item;
        }
        return _prefixRef;
      }
    }

    public string Size
    {
      get { return _size; }
      set { _size = value; }
    }

    public ISwAddrMethodObjectRef SwAddrmethodRef
    {
      get
      {
        if (_swAddrmethodRef == null)
        {
          var item = new SwAddrMethodObjectRef();
          item.ParentElement = this;
          _swAddrmethodRef = item;
        }
        return _swAddrmethodRef;
      }
    }

    public IIdentifier Symbol
    {
      get { return _symbol; }
      set
      {
        _symbol = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ICIdentifier CreateMemClassSymbol()
    {
      // Replaces any existing symbol with a fresh factory object; going through the setter
      // attaches it to this section.
      this.MemClassSymbol = V4xxMain.Factory.CreateCIdentifier();
      return this.MemClassSymbol;
    }

    public IIdentifier CreateSymbol()
    {
      this.Symbol = V4xxMain.Factory.CreateIdentifier();
      return this.Symbol;
    }

    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Chains to the AutosarIdentifiableObject descriptor as its base and copies each property
    /// descriptor by name from the interface helpers, in the same order in which the XML elements
    /// are written and read. The name strings must match the entries in those helpers.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MemorySection));
          _typeDescriptor.XsdName = "MEMORY-SECTION";
          _typeDescriptor.QualifiedName = "MemorySection";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMemorySectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IMemorySectionHelper.TypeDescriptor.PropertyDescriptors["Alignment"]);
          _typeDescriptor.PropertyDescriptors.Add(IMemorySectionHelper.TypeDescriptor.PropertyDescriptors["ExecutableEntityRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IMemorySectionHelper.TypeDescriptor.PropertyDescriptors["MemClassSymbol"]);
          _typeDescriptor.PropertyDescriptors.Add(IMemorySectionHelper.TypeDescriptor.PropertyDescriptors["Options"]);
          _typeDescriptor.PropertyDescriptors.Add(IMemorySectionHelper.TypeDescriptor.PropertyDescriptors["PrefixRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IMemorySectionHelper.TypeDescriptor.PropertyDescriptors["Size"]);
          _typeDescriptor.PropertyDescriptors.Add(IMemorySectionHelper.TypeDescriptor.PropertyDescriptors["SwAddrmethodRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IMemorySectionHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Overrides the virtual hook so that code holding a base-typed reference still gets this
    /// class's static descriptor, which a static new property alone would not give.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are left out of the visit.
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // Children are tested against MaxLevel one level below this object. With CurrentLevel 2 on
      // entry and MaxLevel 2, the raised level is 3 and no child is visited, while MaxLevel 3 lets
      // each present child through.
      visitor.CurrentLevel++;
      // Inherited children are visited here too, before this class's own, and each role string is
      // the property name.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutableEntityRefs.Count > 0) ExecutableEntityRefs.AcceptVisitor(visitor, "ExecutableEntityRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && MemClassSymbol != null) MemClassSymbol.AcceptVisitor(visitor, "MemClassSymbol");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Options.Count > 0) Options.AcceptVisitor(visitor, "Options");
      // PrefixRef and SwAddrmethodRef are created by their getters, so these null tests always
      // pass and both references are visited whenever the level allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel && PrefixRef != null) PrefixRef.AcceptVisitor(visitor, "PrefixRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwAddrmethodRef != null) SwAddrmethodRef.AcceptVisitor(visitor, "SwAddrmethodRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Symbol != null) Symbol.AcceptVisitor(visitor, "Symbol");
      // Restores the level so the caller's later sibling checks see the value it had before.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gives the base class first claim on the name. True means the name was handled here or above,
    /// and false lets a caller or derived class try it.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        // A value of another type turns into null through as, which clears the property rather
        // than failing.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "Alignment")
      {
        Alignment = value as string;
        return true;
      }
      if (propertyName == "ExecutableEntityRefs")
      {
        // Replaces the contents: the collection is emptied before copying, and the value must be a
        // non-null enumerable of IExecutableEntityObjectRef for the loop to run.
        ExecutableEntityRefs.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<IExecutableEntityObjectRef>)
          ExecutableEntityRefs.Add(item);
        return true;
      }
      if (propertyName == "MemClassSymbol")
      {
        MemClassSymbol = value as ICIdentifier;
        return true;
      }
      if (propertyName == "Options")
      {
        Options.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<IIdentifier>)
          Options.Add(item);
        return true;
      }
      if (propertyName == "PrefixRef")
      {
        // References cannot be swapped by name; change the existing reference object returned by
        // the getter instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'MemorySection.PrefixRef' is readonly.");
      }
      if (propertyName == "Size")
      {
        Size = value as string;
        return true;
      }
      if (propertyName == "SwAddrmethodRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'MemorySection.SwAddrmethodRef' is readonly.");
      }
      if (propertyName == "Symbol")
      {
        Symbol = value as IIdentifier;
        return true;
      }
      // Unknown names return false without touching any state.
      return false;
    }

    /// <summary>
    /// Sets found to tell a null value of a known property apart from an unknown name. Both cases
    /// return null, but only the second leaves found false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "Alignment")
      {
        found = true;
        return this.Alignment;
      }
      if (propertyName == "ExecutableEntityRefs")
      {
        found = true;
        return this.ExecutableEntityRefs;
      }
      if (propertyName == "MemClassSymbol")
      {
        found = true;
        return this.MemClassSymbol;
      }
      if (propertyName == "Options")
      {
        found = true;
        return this.Options;
      }
      if (propertyName == "PrefixRef")
      {
        found = true;
        // Reading by name also creates the reference if it was never read before.
        return this.PrefixRef;
      }
      if (propertyName == "Size")
      {
        found = true;
        return this.Size;
      }
      if (propertyName == "SwAddrmethodRef")
      {
        found = true;
        return this.SwAddrmethodRef;
      }
      if (propertyName == "Symbol")
      {
        found = true;
        return this.Symbol;
      }
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'MEMORY-SECTION'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements go first, matching the order in which ReadElementsFromXml consumes them.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        // The child writes its own content inside the wrapper element opened here, and the cast
        // requires it to implement IXmlFormat.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Tests the field, so only null skips the element; an empty string is still written as an
      // empty ALIGNMENT element.
      if (_alignment != null)
      {
        xmlWriter.WriteStartElement("ALIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Alignment);
        xmlWriter.WriteEndElement();
      }
      // Empty collections are omitted entirely. Otherwise each entry gets its own
      // EXECUTABLE-ENTITY-REF wrapper inside one EXECUTABLE-ENTITY-REFS element.
      if (ExecutableEntityRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IXmlFormat item in ExecutableEntityRefs)
        {
          xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (MemClassSymbol != null)
      {
        xmlWriter.WriteStartElement("MEM-CLASS-SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MemClassSymbol).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Options.Count > 0)
      {
        xmlWriter.WriteStartElement("OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IXmlFormat item in Options)
        {
          xmlWriter.WriteStartElement("OPTION", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The getter never yields null, so the TargetPath test is what drops a reference with no
      // target path.
      if (PrefixRef != null && !string.IsNullOrEmpty(PrefixRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PREFIX-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)PrefixRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_size != null)
      {
        xmlWriter.WriteStartElement("SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Size);
        xmlWriter.WriteEndElement();
      }
      if (SwAddrmethodRef != null && !string.IsNullOrEmpty(SwAddrmethodRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SW-ADDRMETHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SwAddrmethodRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Symbol).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills the current object with child elements read from Xml; each element is read only in the written order.
    /// </summary>
    /// <param name="xmlReader">Specifies a reader which is positioned right after the start tag of the current object.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each optional element is checked once, in the write order. For a SYMBOL element followed
      // by a SIZE element, SYMBOL is read and the method returns with the reader still on SIZE,
      // because SIZE is not tested again.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Starts from a fresh child attached to this section, replacing any earlier value, and
        // lets that child read its own element.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIGNMENT")
      {
        // A self-closing ALIGNMENT element has no text node, so Alignment keeps its previous value
        // and the single Read moves past the tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALIGNMENT");
          // ReadContentAsString stops on the closing tag, which the following Read consumes.
          Alignment = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Entries read here are appended through AddNew, so items already in the collection are
          // kept.
          xmlReader.Read();
          while (true)
          {
            // The loop ends only on the matching end tag; any other node is passed to
            // HandleUnexpectedXmlNode.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
            {
              ((IXmlFormat)ExecutableEntityRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXECUTABLE-ENTITY-REFS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXECUTABLE-ENTITY-REFS");
          }
        }
        // Consumes the wrapper's end tag, or the whole tag when it was written empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEM-CLASS-SYMBOL")
      {
        MemClassSymbol = CreateMemClassSymbol();
        ((IXmlFormat)MemClassSymbol).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTION")
            {
              ((IXmlFormat)Options.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OPTIONS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPTIONS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREFIX-REF")
      {
        ((IXmlFormat)PrefixRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE");
          // The text is stored as is: a SIZE element with text 16 sets Size to the string "16",
          // with no numeric parsing.
          Size = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ADDRMETHOD-REF")
      {
        ((IXmlFormat)SwAddrmethodRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
      {
        Symbol = CreateSymbol();
        ((IXmlFormat)Symbol).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
