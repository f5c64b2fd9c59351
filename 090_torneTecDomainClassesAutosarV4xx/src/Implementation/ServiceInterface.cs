/*
 * Models a service interface as a node in an object tree. It holds version strings, an optional
 * service kind, variation-point and IsService sub-objects, and child collections of events,
 * fields, methods, triggers, blueprint policies and namespaces. The same properties are reached
 * through typed properties, through name-based SetPropertyValue and GetPropertyValue, through
 * visitor traversal, and through XML writing and reading. Collections are created empty on first
 * read, so every path that checks Count also creates them. WriteElementsAsXml writes child
 * elements in one fixed order after the inherited ones, and ReadElementsFromXml accepts them only
 * in that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IServiceInterface"/>
  public class ServiceInterface : AutosarIdentifiableObject, IServiceInterface
  {
    /// <summary>
    /// Held as free text; neither this setter nor the XML reader checks that it is numeric.
    /// </summary>
    private string _majorVersion;
    private string _minorVersion;
    private IVariableDataPrototypeCollection _events;
    private IFieldCollection _fields;
    private IClientServerOperationCollection _methods;
    private ITriggerCollection _triggers;
    private IVariationPoint _variationPoint;
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;
    private IBooleanValueVariationPoint _isService;
    private ISymbolPropsCollection _namespaces;
    private ServiceProviderEnum _serviceKind;
    /// <summary>
    /// Records whether ServiceKind holds a real value, because the enum field itself cannot be
    /// null. The ServiceKind setter turns it on, and it is turned off only through the
    /// HasServiceKind setter, which SetPropertyValue uses when given null.
    /// </summary>
    private bool _hasServiceKind;
    /// <summary>
    /// Shared by all instances and filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public ServiceInterface()
    {
    }

    public ServiceInterface(IAutosarObjectBase parent) : base(parent)
    {
    }

    public ServiceInterface(string shortName) : base(shortName)
    {
    }

    public string MajorVersion
    {
      get { return _majorVersion; }
      set { _majorVersion = value; }
    }

    public string MinorVersion
    {
      get { return _minorVersion; }
      set { _minorVersion = value; }
    }

    /// <summary>
    /// The collection is created empty on first read and parented to this interface, so the getter
    /// never returns null. Fields, Methods, Triggers, BlueprintPolicys and Namespaces work the same
    /// way.
    /// </summary>
    public IVariableDataPrototypeCollection Events
    {
      get
      {
        if (_events == null)
        {
          var item = new VariableDataPrototypeCollection();
          item.ParentElement = this;
          _events = item;
        }
        return _events;
      }
    }

    public IFieldCollection Fields
    {
      get
      {
        if (_fields == null)
        {
          var item = new FieldCollection();
          item.ParentElement = this;
          _fields = item;
        }
        return _fields;
      }
    }

    public IClientServerOperationCollection Methods
    {
      get
      {
        if (_methods == null)
        {
          var item = new ClientServerOperationCollection();
          item.ParentElement = this;
          _methods = item;
        }
        return _methods;
      }
    }

    public ITriggerCollection Triggers
    {
      get
      {
        if (_triggers == null)
        {
          var item = new TriggerCollection();
          item.ParentElement = this;
          _triggers = item;
        }
        return _triggers;
      }
    }

    /// <summary>
    /// A non-null value gets this interface as its parent. Setting null only drops the reference
    /// and leaves the old object's ParentElement as it was; IsService behaves the same.
    /// </summary>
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

    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      get
      {
        if (_blueprintPolicys == null)
        {
          var item = new AtpBlueprint_BlueprintPolicysCollection();
          item.ParentElement = this;
          _blueprintPolicys = item;
        }
        return _blueprintPolicys;
      }
    }

    public string ShortNamePattern
    {
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
    }

    public IBooleanValueVariationPoint IsService
    {
      get { return _isService; }
      set
      {
        _isService = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ISymbolPropsCollection Namespaces
    {
      get
      {
        if (_namespaces == null)
        {
          var item = new SymbolPropsCollection();
          item.ParentElement = this;
          _namespaces = item;
        }
        return _namespaces;
      }
    }

    /// <summary>
    /// Any assignment, even of the enum's default value, marks the kind as present, so it is then
    /// written to XML and returned by GetPropertyValue.
    /// </summary>
    public ServiceProviderEnum ServiceKind
    {
      get { return _serviceKind; }
      set { _serviceKind = value; _hasServiceKind = true; }
    }

    /// <summary>
    /// Setting this to false hides the kind from XML output and GetPropertyValue but does not reset
    /// the stored enum value. Setting it back to true shows that value again, or the enum's default
    /// if ServiceKind was never assigned.
    /// </summary>
    public bool HasServiceKind
    {
      get { return _hasServiceKind; }
      set { _hasServiceKind = value; }
    }

    /// <summary>
    /// Replaces any existing variation point with a new factory object. It is assigned through the
    /// property so its parent is set, and ReadElementsFromXml relies on that before reading into
    /// it.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Works like CreateVariationPoint, but for the IsService object.
    /// </summary>
    public IBooleanValueVariationPoint CreateIsService()
    {
      this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return this.IsService;
    }

    /// <summary>
    /// Hides the base class's static descriptor with one for this type, and inherited metadata is
    /// reached through BaseTypeDescriptor. The property list takes each descriptor from the
    /// interface helpers, in the same order in which WriteElementsAsXml writes the elements.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ServiceInterface));
          _typeDescriptor.XsdName = "SERVICE-INTERFACE";
          _typeDescriptor.QualifiedName = "ServiceInterface";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor.PropertyDescriptors["MajorVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor.PropertyDescriptors["MinorVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor.PropertyDescriptors["Events"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor.PropertyDescriptors["Fields"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor.PropertyDescriptors["Methods"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor.PropertyDescriptors["Triggers"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Overridden so that code holding a base-class reference still gets this type's descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted interface is skipped entirely, children included.
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // Children are visited one level deeper, and each child is checked against MaxLevel. For
      // example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1 and no child is visited;
      // with MaxLevel 1 each present child is visited at level 1.
      visitor.CurrentLevel++;
      // Null sub-objects and empty collections are skipped. Inherited children come first, then
      // this type's own in XML order, and reading Count here creates any collection that did not
      // exist yet.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null) IsService.AcceptVisitor(visitor, "IsService");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0) Namespaces.AcceptVisitor(visitor, "Namespaces");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Events.Count > 0) Events.AcceptVisitor(visitor, "Events");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Fields.Count > 0) Fields.AcceptVisitor(visitor, "Fields");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Methods.Count > 0) Methods.AcceptVisitor(visitor, "Methods");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Triggers.Count > 0) Triggers.AcceptVisitor(visitor, "Triggers");
      // Restores the level so that objects visited after this one see the caller's depth.
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are tried first, and this type's names are checked only when the base
      // rejects the name. Returning false means neither the base nor this type knows the name.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        // Because of the as-cast, a value of another type clears the variation point instead of
        // throwing; the string properties below become null the same way.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "BlueprintPolicys")
      {
        // Collection properties are replaced, not merged: the collection is cleared, then each
        // item of value is added in order. The value must be a non-null sequence of the element
        // type, otherwise the as-cast gives null and the foreach throws NullReferenceException.
        BlueprintPolicys.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
          BlueprintPolicys.Add(item);
        return true;
      }
      if (propertyName == "ShortNamePattern")
      {
        ShortNamePattern = value as string;
        return true;
      }
      if (propertyName == "IsService")
      {
        IsService = value as IBooleanValueVariationPoint;
        return true;
      }
      if (propertyName == "Namespaces")
      {
        Namespaces.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<ISymbolProps>)
          Namespaces.Add(item);
        return true;
      }
      if (propertyName == "ServiceKind")
      {
        // Null clears only the presence flag. Any other value is unboxed to the enum, which throws
        // InvalidCastException for another type, and the setter marks the kind present.
        if (value == null)
          HasServiceKind = false;
        else
        {
          ServiceKind = (ServiceProviderEnum)value;
        }
        return true;
      }
      if (propertyName == "MajorVersion")
      {
        MajorVersion = value as string;
        return true;
      }
      if (propertyName == "MinorVersion")
      {
        MinorVersion = value as string;
        return true;
      }
      if (propertyName == "Events")
      {
        Events.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<IVariableDataPrototype>)
          Events.Add(item);
        return true;
      }
      if (propertyName == "Fields")
      {
        Fields.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<IField>)
          Fields.Add(item);
        return true;
      }
      if (propertyName == "Methods")
      {
        Methods.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<IClientServerOperation>)
          Methods.Add(item);
        return true;
      }
      if (propertyName == "Triggers")
      {
        Triggers.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<ITrigger>)
          Triggers.Add(item);
        return true;
      }
      return false;
    }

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
      if (propertyName == "BlueprintPolicys")
      {
        found = true;
        // Collections are returned as the objects this interface holds, so changes made through
        // the result change the interface. Asking for one that was never used creates it empty.
        return this.BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        return this.ShortNamePattern;
      }
      if (propertyName == "IsService")
      {
        found = true;
        return this.IsService;
      }
      if (propertyName == "Namespaces")
      {
        found = true;
        return this.Namespaces;
      }
      if (propertyName == "ServiceKind")
      {
        found = true;
        // Returns null while the kind is unset and the boxed enum otherwise, matching what
        // SetPropertyValue accepts.
        if (this.HasServiceKind)
          return this.ServiceKind;
        return null;
      }
      if (propertyName == "MajorVersion")
      {
        found = true;
        return this.MajorVersion;
      }
      if (propertyName == "MinorVersion")
      {
        found = true;
        return this.MinorVersion;
      }
      if (propertyName == "Events")
      {
        found = true;
        return this.Events;
      }
      if (propertyName == "Fields")
      {
        found = true;
        return this.Fields;
      }
      if (propertyName == "Methods")
      {
        found = true;
        return this.Methods;
      }
      if (propertyName == "Triggers")
      {
        found = true;
        return this.Triggers;
      }
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'SERVICE-INTERFACE'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first, matching ReadElementsFromXml, which starts with the
      // base read.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IAtpBlueprint_BlueprintPolicy item in BlueprintPolicys)
        {
          // Each policy is written under the element of its kind, in collection order.
          string name = item is IBlueprintPolicyList ? "BLUEPRINT-POLICY-LIST"
            : item is IBlueprintPolicyNotModifiable ? "BLUEPRINT-POLICY-NOT-MODIFIABLE" : "BLUEPRINT-POLICY-SINGLE";
          // Any policy that is neither a list nor a not-modifiable policy is written as
          // BLUEPRINT-POLICY-SINGLE.
          xmlWriter.WriteStartElement(name, XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (IsService != null)
      {
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)IsService).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection produces no wrapper element at all, so an empty collection and one
      // never touched give the same output.
      if (Namespaces.Count > 0)
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IXmlFormat item in Namespaces)
        {
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Written only while HasServiceKind is true. Underscores in the enum member name become
      // hyphens, so a member named X_Y is written as X-Y.
      if (HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      // Written whenever the string is non-null, so an empty string still produces a MAJOR-VERSION
      // element; MINOR-VERSION works the same way.
      if (_majorVersion != null)
      {
        xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MajorVersion);
        xmlWriter.WriteEndElement();
      }
      if (_minorVersion != null)
      {
        xmlWriter.WriteStartElement("MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinorVersion);
        xmlWriter.WriteEndElement();
      }
      // Each event is written as VARIABLE-DATA-PROTOTYPE inside one EVENTS element. Fields,
      // methods and triggers below use the same wrapper-and-item layout with their own element
      // names.
      if (Events.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IXmlFormat item in Events)
        {
          xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (Fields.Count > 0)
      {
        xmlWriter.WriteStartElement("FIELDS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IXmlFormat item in Fields)
        {
          xmlWriter.WriteStartElement("FIELD", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (Methods.Count > 0)
      {
        xmlWriter.WriteStartElement("METHODS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IXmlFormat item in Methods)
        {
          xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (Triggers.Count > 0)
      {
        xmlWriter.WriteStartElement("TRIGGERS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IXmlFormat item in Triggers)
        {
          xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills the current object with child elements read from Xml; each element is read only in the written order.
    /// </summary>
    /// <param name="xmlReader">Specifies a reader which is positioned right after the start tag of the current object.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads the inherited elements, and this method continues from the node where the
      // base stopped. Each block below looks for one element, consumes it when present and
      // otherwise leaves the reader where it is. An element that appears out of the written order
      // is therefore not matched by any later check.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint has already assigned the new object, so this assignment repeats it;
        // any earlier variation point is replaced.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Policies read here are appended to whatever the collection already holds, because nothing
      // clears it first; the other collections below behave the same.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // A self-closing BLUEPRINT-POLICYS has no content and no end tag, so the loop is skipped
        // and the Read after it consumes the element itself. Otherwise the loop stops on the end
        // tag, which that same Read consumes.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The element name decides which policy kind is created, and each new policy joins the
          // collection before its content is read. The loop exits only on the matching end tag;
          // any other node goes to HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        // After Read the reader is on the text node, and ReadContentAsString returns the text and
        // stops on the end tag, which the outer Read consumes. An empty element leaves
        // ShortNamePattern unchanged; the version and service kind elements are handled the same
        // way.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // As with VARIATION-POINT, any earlier IsService object is replaced by a new one before
      // reading.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
      {
        IsService = CreateIsService();
        ((IXmlFormat)IsService).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each SYMBOL-PROPS child becomes a new entry created by AddNew before its content is
            // read into it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
              ((IXmlFormat)Namespaces.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum enumValueFromString;
          // The hyphens written by WriteElementsAsXml are turned back into underscores before
          // parsing. When TryParseEnum returns false, this code changes neither ServiceKind nor
          // HasServiceKind.
          if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueFromString, this, "ServiceKind"))
          {
            ServiceKind = enumValueFromString;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAJOR-VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAJOR-VERSION");
          // Kept as read; no numeric check is made on the text.
          MajorVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINOR-VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINOR-VERSION");
          MinorVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each VARIABLE-DATA-PROTOTYPE becomes a new event added to the collection before its
            // content is read.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
            {
              ((IXmlFormat)Events.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENTS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENTS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELDS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD")
            {
              ((IXmlFormat)Fields.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIELDS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELDS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHODS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION")
            {
              ((IXmlFormat)Methods.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "METHODS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHODS");
          }
        }
        xmlReader.Read();
      }
      // TRIGGERS is the last element this type reads, just as it is the last one written.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGERS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER")
            {
              ((IXmlFormat)Triggers.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRIGGERS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGERS");
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
