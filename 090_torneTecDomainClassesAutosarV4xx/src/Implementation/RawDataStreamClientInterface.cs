/*
 * Implements one model element type that keeps its own optional properties next to those inherited
 * from AutosarIdentifiableObject and exposes them in four ways: typed properties, name-based get
 * and set through the type descriptor, visitor traversal, and XML reading and writing. Single
 * children (VariationPoint, IsService) take this object as their ParentElement when assigned. The
 * two collections are created on first access with this object as owner. ServiceKind is a value
 * type, so a separate flag records whether it is set. Reading relies on each base or child call
 * leaving the reader on the next sibling node, and it expects elements in the order the writer
 * emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Collections.Generic;
  using System.Text.RegularExpressions;
  using System.Xml;


  public class RawDataStreamClientInterface : AutosarIdentifiableObject, IRawDataStreamClientInterface
  {
    #region Construction / Destruction

    public RawDataStreamClientInterface()
    {
    }

    /// <summary>
    /// Hands the parent to the base constructor; the property fields start empty here as in the
    /// other constructors.
    /// </summary>
    public RawDataStreamClientInterface(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    
    public RawDataStreamClientInterface(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region IHasVariationPoint Members

    /// <summary>
    /// Single optional child; the setter below links it back to this object.
    /// </summary>
    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // A non-null value must implement IAutosarObjectBase, or the cast throws
      // InvalidCastException. Assigning null only drops the reference and leaves the old child's
      // ParentElement as it was.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    } //VariationPoint

    #endregion

    #region IAtpBlueprint Members

    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // Created lazily with this object as owner, so the getter never returns null and callers
      // such as AcceptVisitor and WriteElementsAsXml can read Count directly.
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    } //BlueprintPolicys

    #endregion

    #region IAtpBlueprint Members

    /// <summary>
    /// Plain string with no parent linking. Null means absent, and only then is the
    /// SHORT-NAME-PATTERN element left out when writing.
    /// </summary>
    private string _shortNamePattern;
    public string ShortNamePattern
    {
      get
      {
        return _shortNamePattern;
      }
      set
      {
        _shortNamePattern = value;
      }
    } //ShortNamePattern

    #endregion

    #region IPortInterface Members

    private IBooleanValueVariationPoint _isService;
    public IBooleanValueVariationPoint IsService
    {
      get
      {
        return _isService;
      }
      // Same parent linking as VariationPoint: the child's ParentElement becomes this object when
      // a value is assigned.
      set
      {
        _isService = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    } //IsService
    
    #endregion

    #region IPortInterface Members

    private ISymbolPropsCollection _namespaces;
    public ISymbolPropsCollection Namespaces
    {
      // Lazily created with this object as owner, like BlueprintPolicys, so it is never null.
      get
      {
        if (_namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }
        return _namespaces;
      }
    } //Namespaces

    #endregion

    #region IPortInterface Members

    /// <summary>
    /// Holds the enum value; its meaning depends on _hasServiceKind, because the enum has no null
    /// state to mark absence.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind;
    public ServiceProviderEnum ServiceKind
    {
      // Throws AutosarPropertyValueNotSetException while HasServiceKind is false, so check
      // HasServiceKind or use GetPropertyValue, which returns null instead.
      get
      {
        if (!HasServiceKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'RawDataStreamClientInterface.ServiceKind' failed. A value must be assigned first.");
        }

        return _serviceKind;
      }
      set
      {
        // Assigning any value, including the enum's default, marks the property as present.
        _serviceKind = value;
        HasServiceKind = true;
      }
    } //ServiceKind

    public bool HasServiceKind
    {
      get
      {
        return _hasServiceKind;
      }
      // Setting this to false does not reset _serviceKind. Setting it to true directly makes the
      // getter return whatever _serviceKind holds, which is the enum default if nothing was
      // assigned.
      set
      {
        _hasServiceKind = value;
      }
    } //HasServiceKind

    #endregion

    #region Factory / Indexer Operations

    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches children in a fixed order and returns the first non-null hit: Namespaces, then
      // Desc, AdminData, Introduction, Annotations, VariationPoint and BlueprintPolicys. A short
      // name found in two places therefore resolves to the earlier one. Returns null when nothing
      // matches.
      get
      {
        IAutosarReferrableObject ret;

        ret = Namespaces[shortName]; //child element
        if (ret != null)
        {
          return ret;
        }

        if (Desc != null)
        {
          ret = ((IAutosarObject)Desc)[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        //Inherited Objects
        if (this.AdminData != null)
        {
          ret = ((IAutosarObject)this.AdminData)[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        if (Introduction != null)
        {
          ret = ((IAutosarObject)Introduction)[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        // Annotations is queried without a null check, unlike the single-valued members around it.
        ret = Annotations[shortName];
        if (ret != null)
        {
          return ret;
        }

        if (this.VariationPoint != null)
        {
          ret = ((IAutosarObject)this.VariationPoint)[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        ret = BlueprintPolicys[shortName];
        if (ret != null)
        {
          return ret;
        }

        return null;
      }
    } //Indexer

    /// <summary>
    /// Creates the object through the shared V4xxMain factory and assigns it through the property
    /// setter, so its ParentElement is set before it is returned. Any previous VariationPoint is
    /// replaced.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    } //CreateVariationPoint

    #region IPortInterface Members

    public IBooleanValueVariationPoint CreateIsService()
    {
      // Replaces any existing IsService with a fresh factory object, parent-linked through the
      // setter.
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }

    #endregion

    #endregion

    #region IAutosarObjectBase Members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is neither visited itself nor descended into.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // Children are one level deeper. Each child is visited only while CurrentLevel <= MaxLevel;
      // for example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, so only this object
      // is visited. Empty collections and null members are skipped.
      visitor.CurrentLevel = visitor.CurrentLevel + 1;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
      {
        ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
      {
        ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
      {
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
      {
        ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.BlueprintPolicys.Count > 0))
      {
        ((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.IsService != null))
      {
        ((IAutosarObjectBase)this.IsService).AcceptVisitor(visitor, "IsService");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Namespaces.Count > 0))
      {
        ((IAutosarObjectBase)this.Namespaces).AcceptVisitor(visitor, "Namespaces");
      }

      // Restores the level so that the caller's later siblings are compared at the right depth.
      visitor.CurrentLevel = visitor.CurrentLevel - 1;
    } //AcceptVisitor

    #endregion

    #region IAutosarObject Members

    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Built on first access and then cached in a static field shared by every instance. The
    /// property descriptors are reused by name from the interface helpers' descriptors rather than
    /// created here, so those helpers must already define these names.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RawDataStreamClientInterface));
          _typeDescriptor.XsdName = "RAW-DATA-STREAM-CLIENT-INTERFACE";
          _typeDescriptor.QualifiedName = "RawDataStreamClientInterface";
          _typeDescriptor.Description = "This meta-class represents the necessary capabilities for raw data streaming on the client side, i.e. the streaming of data that do not undergo any serialization. Each RawDataStreamClientInterface supports the following capabilities without further modeling: * connect: set up the communication channel * shutdown: close the communication channel * write: send data down the communication channel * read: access incoming data on the communication channel";
          _typeDescriptor.RecommendedPackage = "RawDataStreamInterfaces";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamClientInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamInterfaceHelper.TypeDescriptor);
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
        }

        return _typeDescriptor;  
      }
    }

    /// <summary>
    /// Returns the static descriptor, so every instance reports the same metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so inherited property names never reach the switch
      // below.
      object ret = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return ret;
      }

      // Set optimistically; a name matched by no case falls out of the switch and resets found to
      // false.
      found = true;
      switch (propertyName)
      {
        case "VariationPoint":
          {
            return this.VariationPoint;
          }
        case "BlueprintPolicys":
          {
            return this.BlueprintPolicys;
          }
        case "ShortNamePattern":
          {
            return this.ShortNamePattern;
          }
        case "IsService":
          {
            return this.IsService;
          }
        case "Namespaces":
          {
            return this.Namespaces;
          }
        case "ServiceKind":
          {
            // An unset ServiceKind is reported as null instead of letting the getter throw; a set
            // value is returned boxed.
            if (HasServiceKind)
            {
              return ServiceKind;
            }
            else
            {
              return null;
            }
          }
      }
      found = false;
      return null;
    } //GetPropertyValue

    /// <summary>
    /// Sets the named property; true when it was set.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // As in GetPropertyValue, inherited names are handled by the base class first.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          {
            this.VariationPoint = value as IVariationPoint;
            return true;
          }
        case "BlueprintPolicys":
          {
            // Collection properties are replaced, not merged: existing items are cleared, then
            // each item of the given enumerable is added in order.
            this.BlueprintPolicys.Clear();
            foreach (IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
            {
              this.BlueprintPolicys.Add(item);
            }
            return true;
          }
        case "ShortNamePattern":
          {
            // A value that is not a string becomes null through the as cast, which marks the
            // pattern as absent.
            this.ShortNamePattern = value as string;
            return true;
          }
        case "IsService":
          {
            this.IsService = value as IBooleanValueVariationPoint;
            return true;
          }
        case "Namespaces":
          {
            this.Namespaces.Clear();
            foreach (ISymbolProps item in value as IEnumerable<ISymbolProps>)
            {
              this.Namespaces.Add(item);
            }
            return true;
          }
        case "ServiceKind":
          {
            // Null clears the presence flag. Any other value is unboxed into ServiceProviderEnum,
            // so it must be of that enum type or the cast throws InvalidCastException.
            if (value == null)
            {
              HasServiceKind = false;
              return true;
            }
            ServiceKind = (ServiceProviderEnum)value;
            return true;
          }
      }
      // False tells the caller that no property of this name exists here or in the base class.
      return false;
    } //SetPropertyValue
    #endregion

    #region IAutosarReferrableObject Members

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      //inform object to broke its references
      if (objectToBeDeleted != null)
      {
        // Calling DeleteChild(null) on the target first makes it release all of its own children,
        // recursively, before it is marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        // For a specific object the first matching branch handles it and returns. The as casts
        // give null for other types, and Contains is then tested with null.
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||  LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||  Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||  Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||  this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||  IsService == objectToBeDeleted)
      {
        IsService = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
      {
        ((IAutosarObjectBase)Namespaces).DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only when a non-null object matched no member. By then the object has already been
      // told to delete its children and been marked deleted.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    } //DeleteChild

    #endregion

    #region Serialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first. The order of the elements below must match the order that
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        // Writes the policies grouped by type, with each inner loop writing a run of consecutive
        // items of one kind. For example, the sequence List, Single, List is written as LIST,
        // SINGLE in the first pass and LIST in a second pass, so the original order is kept.
        IEnumerator<IAtpBlueprint_BlueprintPolicy> it = this.BlueprintPolicys.GetEnumerator();
        bool ok = it.MoveNext();
        while (ok)
        {
          // The outer loop repeats only if one of the inner loops advanced the enumerator in this
          // pass.
          ok = false;
          while (it.Current is IBlueprintPolicyList)
          {
            IBlueprintPolicyList blueprintPolicyList = (IBlueprintPolicyList) it.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)blueprintPolicyList).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            ok = it.MoveNext();
          }

          while (it.Current is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable) it.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)blueprintPolicyNotModifiable).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            ok = it.MoveNext();
          }

          while (it.Current is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle blueprintPolicySingle = (IBlueprintPolicySingle) it.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)blueprintPolicySingle).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            ok = it.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }

      // Checks the field directly. An empty string is still written as an empty element; only null
      // is omitted.
      if (this._shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ShortNamePattern);
        xmlWriter.WriteEndElement();
      }

      if (this.IsService != null)
      {
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.IsService).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.Namespaces.Count > 0)
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is cast to the concrete SymbolProps class, so items of another implementation
        // would throw InvalidCastException here.
        foreach ( SymbolProps symbolProps in this.Namespaces)
        {
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          symbolProps.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (this.HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names use underscores where the XML text uses hyphens; for example, a member named
        // A_B is written as A-B. ReadElementsFromXml reverses this.
        xmlWriter.WriteString(Regex.Replace(this.ServiceKind.ToString(), "_", "-"));
        xmlWriter.WriteEndElement();
      }
    } //WriteElementsAsXml

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads the inherited elements and leaves the reader on the first node it does not
      // recognise, where the optional blocks below start. Each block is checked once, in write
      // order, so an element that appears out of order is not picked up by these checks.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // The child reads its own element, and the following Read moves past that element's end
        // tag to the next sibling.
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
      {
        if (!(xmlReader.IsEmptyElement))
        {
          // Steps into the container and dispatches on each child element until the matching end
          // tag. Each policy is created in the collection before its content is read, so document
          // order is kept.
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
            {
              var blueprintPolicyList = BlueprintPolicys.AddNewBlueprintPolicyList();
              ((IXmlFormat)blueprintPolicyList).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
              if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
              {
                var blueprintPolicyNotModifiable = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                ((IXmlFormat)blueprintPolicyNotModifiable).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                {
                  var blueprintPolicySingle = BlueprintPolicys.AddNewBlueprintPolicySingle();
                  ((IXmlFormat)blueprintPolicySingle).ReadFromXml(xmlReader);
                  xmlReader.Read();
                }
                else
                  if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                  {
                      break;
                  }
                  else
                  {
                    // Any other node is passed to the shared handler, whose behaviour decides how
                    // the loop goes on.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
          }
        }
        // Moves past the closing tag, or past the whole element when it was written empty, which
        // leaves an empty collection.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          // Verifies that the reader is on text before reading the string. An empty element leaves
          // ShortNamePattern as it was.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          this.ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
      {
        this.IsService = CreateIsService();
        ((IXmlFormat)this.IsService).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
            {
              // AddNew(null) creates and appends the entry first, and ReadFromXml then fills it
              // from the current element.
              var symbolProps = Namespaces.AddNew(null);
              ((IXmlFormat)symbolProps).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
              if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
              {
                  break;
              }
              else
              {
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
              }
          }
        }
        // Same end handling as BLUEPRINT-POLICYS: this Read steps past the end tag, or past an
        // empty element.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum Enumvalue;
          // Hyphens become underscores before parsing, mirroring the writer. When parsing fails,
          // ServiceKind stays unset, and the failure goes to TryParseEnum's own handling with this
          // object and the property name.
          if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(Regex.Replace(xmlReader.ReadContentAsString(), "-", "_"), out Enumvalue, this, "ServiceKind"))
          {
            this.ServiceKind = Enumvalue;
          }
        }
        // Advances past the element's end, so the reader is left positioned after this type's last
        // element.
        xmlReader.Read();
      }
    } //ReadElementsFromXml

    #endregion
  }
}
