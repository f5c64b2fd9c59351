/*
 * Models an identifiable element that serializes to XML and holds an optional variation point,
 * blueprint policies, a short-name pattern, a service flag, a list of namespace symbols and an
 * optional service kind. The name indexer, the visitor, deletion and the XML writer and reader
 * each walk these children together with the base-class children. The two collections are created
 * on first access with this object as owner, and single children get their ParentElement set to
 * this object when they are assigned. Property access by name goes through the cached static
 * TypeDescriptor and the GetPropertyValue/SetPropertyValue pair, which ask the base class before
 * trying the six local properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticMultipleConditionInterface : AutosarIdentifiableObject, IDiagnosticMultipleConditionInterface
  {
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Backing store for BlueprintPolicys; stays null until the property getter first reads it, so
    /// code inside this class should use the property rather than the field.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

    private string _shortNamePattern;

    private IBooleanValueVariationPoint _isService;

    private ISymbolPropsCollection _namespaces;

    /// <summary>
    /// Holds the last assigned service kind; it is only meaningful while _hasServiceKind is true,
    /// because clearing the flag leaves the old enum value here.
    /// </summary>
    private ServiceProviderEnum _serviceKind;

    /// <summary>
    /// Presence flag for the optional ServiceKind, because an enum field cannot be null; the
    /// getter, the property accessors and the XML writer all test this flag.
    /// </summary>
    private bool _hasServiceKind;

    /// <summary>
    /// Shared by all instances and built on the first read of TypeDescriptor, then returned
    /// unchanged.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public DiagnosticMultipleConditionInterface()
    {
    }

    /// <summary>
    /// Passes the owner to the base class so the new object starts attached to a parent element.
    /// </summary>
    public DiagnosticMultipleConditionInterface(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DiagnosticMultipleConditionInterface(string shortName)
      : base(shortName)
    {
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Assigning also re-parents the new child to this object, so later lookups and deletions
      // that walk up from the child reach this element; null just clears the slot.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
        }
      }
    }

    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // Creates the collection on first read, so this getter never returns null and callers can
      // use Count or Add directly.
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }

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
    }

    public IBooleanValueVariationPoint IsService
    {
      get
      {
        return _isService;
      }
      // As with VariationPoint, a non-null value is re-parented to this object.
      set
      {
        _isService = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
        }
      }
    }

    public ISymbolPropsCollection Namespaces
    {
      // Created on first read, so it is never null; the indexer, the visitor and XML writing all
      // touch it and may force its creation.
      get
      {
        if (_namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }
        return _namespaces;
      }
    }

    public ServiceProviderEnum ServiceKind
    {
      // Reading before any value has been assigned throws instead of returning the enum default;
      // check HasServiceKind first or go through GetPropertyValue, which returns null in that
      // case.
      get
      {
        if (!HasServiceKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticMultipleConditionInterface.ServiceKind' failed. A value must be assigned first.");
        }
        return _serviceKind;
      }
      set
      {
        // Any assignment, including the enum's default value, marks the property as present, so it
        // will be written to XML.
        _serviceKind = value;
        HasServiceKind = true;
      }
    }

    public bool HasServiceKind
    {
      get
      {
        return _hasServiceKind;
      }
      // Setting this to false makes the property count as unset again without resetting the stored
      // enum value.
      set
      {
        _hasServiceKind = value;
      }
    }

    public override IAutosarReferrableObject this[string shortName]
    {
      // Resolves a short name by asking each child in turn and returning the first non-null hit:
      // Namespaces, Desc, AdminData, Introduction, Annotations, VariationPoint, then
      // BlueprintPolicys; null means no child knows the name. When two children resolve the same
      // name, the earlier one in this order wins.
      get
      {
        IAutosarReferrableObject autosarReferrableObject = Namespaces[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }
        if (Desc != null)
        {
          autosarReferrableObject = Desc[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }
        if (AdminData != null)
        {
          autosarReferrableObject = AdminData[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }
        if (Introduction != null)
        {
          autosarReferrableObject = Introduction[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }
        autosarReferrableObject = Annotations[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }
        if (VariationPoint != null)
        {
          autosarReferrableObject = VariationPoint[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }
        autosarReferrableObject = BlueprintPolicys[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }
        return null;
      }
    }

    /// <summary>
    /// Builds a fresh variation point through the shared factory and assigns it through the setter,
    /// so it is parented to this object; any earlier variation point is replaced.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Same pattern as CreateVariationPoint: a factory-made value is assigned through the setter,
    /// which re-parents it, and the new object is returned.
    /// </summary>
    public IBooleanValueVariationPoint CreateIsService()
    {
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }

    /// <summary>
    /// Depth-limited traversal. Deleted elements are skipped together with their whole subtree. The
    /// node itself is always visited, and the level is raised before the children are tried. With
    /// MaxLevel 0 the level becomes 1, which exceeds the limit, so no child is visited. Empty
    /// collections and null children are passed over, and each child receives a role string naming
    /// its property.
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
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
      {
        BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
      {
        IsService.AcceptVisitor(visitor, "IsService");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
      {
        Namespaces.AcceptVisitor(visitor, "Namespaces");
      }
      // Restores the level the caller had, so sibling traversals further up start at the correct
      // depth.
      visitor.CurrentLevel--;
    }

    public static ITypeDescriptor TypeDescriptor
    {
      // Built lazily and cached. Besides the XSD element name and base type, it lists every
      // interface descriptor this type realizes and reuses the property descriptors those
      // interfaces already define for the six locally implemented properties, instead of defining
      // new ones.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMultipleConditionInterface));
          _typeDescriptor.XsdName = "DIAGNOSTIC-MULTIPLE-CONDITION-INTERFACE";
          _typeDescriptor.QualifiedName = "DiagnosticMultipleConditionInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a condition-focused PortInterface for diagnostics on the adaptive platform. In contrast to the DiagnosticConditionInterface, the DiagnosticMultipleConditionInterface allows for handling more than one condition in the scope of a single PortPrototype.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleConditionInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourceInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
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

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Base-class properties take precedence. found is set to true for any of the six local names,
    /// even when the value is null. An unknown name returns null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return propertyValue;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "BlueprintPolicys")
      {
        found = true;
        return BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        return ShortNamePattern;
      }
      if (propertyName == "IsService")
      {
        found = true;
        return IsService;
      }
      if (propertyName == "Namespaces")
      {
        found = true;
        return Namespaces;
      }
      // An unset ServiceKind is reported as found with a null value rather than letting the
      // throwing getter run.
      if (propertyName == "ServiceKind")
      {
        found = true;
        if (HasServiceKind)
        {
          return ServiceKind;
        }
        return null;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once some property has taken the value, with the base class tried first. An
    /// unknown name returns false and changes nothing.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      // The value is cast with 'as', so an object of the wrong type clears the variation point
      // instead of throwing.
      if (propertyName == "VariationPoint")
      {
        VariationPoint = (value as IVariationPoint);
        return true;
      }
      // Replaces the whole collection: existing entries are cleared before copying. The value must
      // be an enumerable of blueprint policies, because a failed 'as' cast yields null and the
      // enumeration call then throws after the clear has already run.
      if (propertyName == "BlueprintPolicys")
      {
        BlueprintPolicys.Clear();
        using (System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            IAtpBlueprint_BlueprintPolicy current = enumerator.Current;
            BlueprintPolicys.Add(current);
          }
        }
        return true;
      }
      if (propertyName == "ShortNamePattern")
      {
        ShortNamePattern = (value as string);
        return true;
      }
      if (propertyName == "IsService")
      {
        IsService = (value as IBooleanValueVariationPoint);
        return true;
      }
      // Same replace-all rule as BlueprintPolicys: the collection is cleared first and the value
      // must enumerate ISymbolProps.
      if (propertyName == "Namespaces")
      {
        Namespaces.Clear();
        using (System.Collections.Generic.IEnumerator<ISymbolProps> enumerator2 = (value as System.Collections.Generic.IEnumerable<ISymbolProps>).GetEnumerator())
        {
          while (enumerator2.MoveNext())
          {
            ISymbolProps current2 = enumerator2.Current;
            Namespaces.Add(current2);
          }
        }
        return true;
      }
      // Null marks the optional property as unset. Any other value must unbox to
      // ServiceProviderEnum, otherwise the cast throws.
      if (propertyName == "ServiceKind")
      {
        if (value == null)
        {
          HasServiceKind = false;
          return true;
        }
        ServiceKind = (ServiceProviderEnum)value;
        return true;
      }
      return false;
    }

    /// <summary>
    /// With a specific child, the child's own subtree is deleted first, the child is marked
    /// deleted, and the first slot or collection holding it is cleared before returning. If no slot
    /// holds it, the final Namespaces check throws ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Recursing with null empties the child's own children before it is detached, and
        // IsDeleted then makes AcceptVisitor skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument every branch is taken in turn, so the delete reaches every
      // child, Namespaces included.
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || IsService == objectToBeDeleted)
      {
        IsService = null;
        if (objectToBeDeleted != null) return;
      }
      {
        // This block is reached only for a null argument or an object that matched no earlier
        // slot, so a non-null object that is also absent from Namespaces cannot belong to this
        // element.
        if (objectToBeDeleted != null && !Namespaces.Contains(objectToBeDeleted as ISymbolProps))
        {
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        Namespaces.DeleteChild(objectToBeDeleted);
      }
    }

    /// <summary>
    /// Writes child elements after the base class's, in the order ReadElementsFromXml expects them.
    /// Absent single children, empty collections and an unset ServiceKind produce no element.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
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
        System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
        // The outer loop repeats while the last MoveNext succeeded. Each pass writes a run of list
        // policies, then not-modifiable ones, then single ones. For example list, single, list
        // takes two passes: the first writes the list and the single, the second writes the last
        // list.
        bool flag = enumerator.MoveNext();
        while (flag)
        {
          flag = false;
          while (enumerator.Current is IBlueprintPolicyList)
          {
            IBlueprintPolicyList blueprintPolicyList = (IBlueprintPolicyList)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)blueprintPolicyList).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)blueprintPolicyNotModifiable).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle blueprintPolicySingle = (IBlueprintPolicySingle)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)blueprintPolicySingle).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Only null suppresses the element; an empty string is still written.
      if (!(_shortNamePattern == null))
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
      if (Namespaces.Count > 0)
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        using (System.Collections.Generic.IEnumerator<ISymbolProps> enumerator2 = Namespaces.GetEnumerator())
        {
          while (enumerator2.MoveNext())
          {
            // Each entry is cast to the concrete SymbolProps class, so an ISymbolProps
            // implementation of any other class throws InvalidCastException here.
            SymbolProps current = (SymbolProps)enumerator2.Current;
            xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            current.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if (HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names are written with underscores turned into hyphens, so a member named
        // X_Y is written as X-Y; the reader reverses this.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Consumes child elements in the same fixed sequence the writer produces, after the base class
    /// has read its own. Each block runs only if the reader is positioned on its start tag, and it
    /// finishes by calling Read to move past that element. An element that appears out of order is
    /// therefore left for whoever reads next.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment only repeats it;
        // the child then reads its own contents from the current element.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // An empty element has no content or end tag, so the single Read after this block moves
        // past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // The loop stops only at the closing BLUEPRINT-POLICYS tag; any other node goes to
              // the shared unexpected-node handler, which must move the reader forward for the
              // loop to make progress.
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "BLUEPRINT-POLICYS"))
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        // An empty element leaves ShortNamePattern unchanged rather than setting it to an empty
        // string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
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
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
              ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "NAMESPACES"))
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
            }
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
          // Hyphens are turned back into underscores to match enum member names. If parsing fails,
          // ServiceKind is not assigned and HasServiceKind keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out ServiceProviderEnum value, this, "ServiceKind"))
          {
            ServiceKind = value;
          }
        }
        xmlReader.Read();
      }
    }
  }
}
