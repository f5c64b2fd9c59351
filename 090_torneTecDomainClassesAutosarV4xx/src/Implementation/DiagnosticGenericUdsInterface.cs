/*
 * Models a diagnostic generic UDS port interface as an AUTOSAR object that can be looked up by
 * short name, visited, edited by property name, pruned and read from or written to XML. On top of
 * the members inherited from the base class it holds six properties: a variation point, blueprint
 * policies, a short-name pattern, an is-service flag, a namespace list and an optional service
 * kind. The same fixed member order recurs in the visitor, DeleteChild and serialization.
 * ReadElementsFromXml expects elements in the order WriteElementsAsXml emits them. Children
 * assigned through VariationPoint and IsService get this instance as ParentElement, and both
 * collections are created with this instance as owner.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to implement a generic UDS PortInterface for diagnostics on the adaptive platform.
  /// </summary>
  public class DiagnosticGenericUdsInterface : AutosarIdentifiableObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, IDiagnosticGenericUdsInterface, GalroDorPackage_Element
  {
    #region Constructors

    /// <summary>
    /// Creates an interface with no parent or short name; all three constructors only forward to
    /// the base class and set no state of their own.
    /// </summary>
    public DiagnosticGenericUdsInterface()
      : base()
    {
    }

    public DiagnosticGenericUdsInterface(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DiagnosticGenericUdsInterface(string shortName)
      : base(shortName)
    {
    }

    #endregion // Constructors

    #region IDiagnosticGenericUdsInterface Members

    /// <summary>
    /// Optional variation point; assigning a non-null value also sets its ParentElement to this
    /// object, while assigning null just clears the field.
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
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Created lazily on first read with this object as owner, so the getter never returns null,
    /// and even read-only uses such as Count in the visitor or writer allocate the collection.
    /// </summary>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

    /// <summary>
    /// Plain text with no validation; null means absent, and only a non-null value is written to
    /// XML, so an empty string still produces an empty SHORT-NAME-PATTERN element.
    /// </summary>
    public string ShortNamePattern
    {
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
    }
    private string _shortNamePattern;

    /// <summary>
    /// Same parenting rule as VariationPoint: a non-null value gets this object as its
    /// ParentElement.
    /// </summary>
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
    private IBooleanValueVariationPoint _isService;

    /// <summary>
    /// Created lazily like BlueprintPolicys and owned by this object; it is also the first place
    /// the short-name indexer searches.
    /// </summary>
    public ISymbolPropsCollection Namespaces
    {
      get
      {
        if (_namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }
        return _namespaces;
      }
    }
    private ISymbolPropsCollection _namespaces;

    /// <summary>
    /// Optional value-type property guarded by HasServiceKind: reading before any assignment throws
    /// AutosarPropertyValueNotSetException, and assigning any value, including the enum's default,
    /// marks it as present.
    /// </summary>
    public ServiceProviderEnum ServiceKind
    {
      get
      {
        if (!HasServiceKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticGenericUdsInterface.ServiceKind' failed. A value must be assigned first.");
        }
        return _serviceKind;
      }
      set
      {
        _serviceKind = value;
        HasServiceKind = true;
      }
    }
    private ServiceProviderEnum _serviceKind;

    /// <summary>
    /// Setting this to false makes ServiceKind count as absent again without resetting the stored
    /// enum value; serialization and GetPropertyValue consult only this flag.
    /// </summary>
    public bool HasServiceKind
    {
      get { return _hasServiceKind; }
      set { _hasServiceKind = value; }
    }
    bool _hasServiceKind = false;

    #endregion // IDiagnosticGenericUdsInterface Members

    #region IAutosarObject Members

    /// <summary>
    /// Returns the first child whose short name matches, searching Namespaces, Desc, AdminData,
    /// Introduction, Annotations, VariationPoint and BlueprintPolicys in that order, so a name
    /// present in two places resolves to the earlier one. Null members are skipped, the base
    /// indexer is not called, and null is returned when nothing matches.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject returnValue = null;
        // Namespaces cannot be null here because its getter creates the collection on first use.
        returnValue = Namespaces[shortName];
        if (returnValue != null)
        {
          return returnValue;
        }
        if (Desc != null)
        {
          returnValue = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(Desc))[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }
        if (AdminData != null)
        {
          returnValue = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(AdminData))[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }
        if (Introduction != null)
        {
          returnValue = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(Introduction))[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }
        returnValue = Annotations[shortName];
        if (returnValue != null)
        {
          return returnValue;
        }
        if (VariationPoint != null)
        {
          returnValue = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(VariationPoint))[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }
        returnValue = BlueprintPolicys[shortName];
        if (returnValue != null)
        {
          return returnValue;
        }
        return null;
      }
    }

    #endregion // IAutosarObject Members


    #region Auto-generated create methods

    /// <summary>
    /// Replaces any existing variation point with a new one from the factory and returns it; going
    /// through the property setter gives the new object this instance as ParentElement.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Same as CreateVariationPoint for the is-service flag: the previous value is replaced and the
    /// new one is parented to this object.
    /// </summary>
    public IBooleanValueVariationPoint CreateIsService()
    {
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }

    #endregion // Auto-generated create methods


    #region Visitor

    /// <summary>
    /// Visits this object, then each non-empty child member one level deeper, in the fixed member
    /// order and with the member name as role. A deleted object is skipped together with its whole
    /// subtree. With CurrentLevel starting at 0, MaxLevel 0 visits only this object, while MaxLevel
    /// 1 also reaches the direct children, whose own children are not visited because they would be
    /// at level 2.
    /// </summary>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Collections are handed to the visitor only when they hold items, single members only
        // when non-null.
        if (ShortNameFragments.Count > 0)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (BlueprintPolicys.Count > 0)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (IsService != null)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Namespaces.Count > 0)
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");
        }
      }
      // Restores the caller's level so that sibling objects visited afterwards start at the same
      // depth.
      visitor.CurrentLevel--;
    }

    #endregion // Visitor


    #region TypeDescriptor

    /// <summary>
    /// Built once on first access and cached in a static field shared by all instances. It names
    /// the XML element, records the base type descriptor and realized interfaces, and reuses the
    /// property descriptors for the six own properties from the interface helpers instead of
    /// creating new ones.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticGenericUdsInterface));
          _typeDescriptor.XsdName = "DIAGNOSTIC-GENERIC-UDS-INTERFACE";
          _typeDescriptor.QualifiedName = "DiagnosticGenericUdsInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a generic UDS PortInterface for diagnostics on the adaptive platform.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticGenericUdsInterfaceHelper.TypeDescriptor);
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The names looked up here are the same strings handled by GetPropertyValue and
          // SetPropertyValue.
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
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Instance access to the shared static descriptor, so every instance reports the same
    /// descriptor object.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion // TypeDescriptor


    #region GetPropertyValue

    /// <summary>
    /// Lets the base class answer first, so inherited property names never reach the switch. found
    /// is set to false for unknown names, which lets a caller tell an unknown name from a known
    /// property whose value is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value;
      value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "BlueprintPolicys":
          found = true;
          return BlueprintPolicys;
        case "ShortNamePattern":
          found = true;
          return ShortNamePattern;
        case "IsService":
          found = true;
          return IsService;
        case "Namespaces":
          found = true;
          return Namespaces;
        case "ServiceKind":
          found = true;
          // Returns null instead of throwing when no service kind is set, unlike the ServiceKind
          // getter.
          return HasServiceKind ? ServiceKind : (object)null;
        default:
          found = false;
          return null;
      }
    }

    #endregion // GetPropertyValue


    #region SetPropertyValue

    /// <summary>
    /// Returns true when the name is handled here or by the base class and false for unknown names.
    /// Single-valued members are assigned through an as-cast, so a value of the wrong type stores
    /// null rather than throwing.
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
          VariationPoint = value as IVariationPoint;
          return true;
        case "BlueprintPolicys":
          // Collection properties are replaced wholesale: existing items are cleared and each item
          // of the given sequence is added in order, so passing an empty sequence empties the
          // collection.
          BlueprintPolicys.Clear();
          {
            System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> collEnumerator = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
            while (collEnumerator.MoveNext())
            {
              IAtpBlueprint_BlueprintPolicy elt = collEnumerator.Current;
              BlueprintPolicys.Add(elt);
            }
          }
          break;
        case "ShortNamePattern":
          ShortNamePattern = value as string;
          return true;
        case "IsService":
          IsService = value as IBooleanValueVariationPoint;
          return true;
        case "Namespaces":
          Namespaces.Clear();
          {
            System.Collections.Generic.IEnumerator<ISymbolProps> collEnumerator = (value as System.Collections.Generic.IEnumerable<ISymbolProps>).GetEnumerator();
            while (collEnumerator.MoveNext())
            {
              ISymbolProps elt = collEnumerator.Current;
              Namespaces.Add(elt);
            }
          }
          break;
        case "ServiceKind":
          // Null clears the presence flag; a non-null value is unboxed with a direct cast, so it
          // must be a ServiceProviderEnum or the cast throws InvalidCastException.
          if (value == null)
          {
            HasServiceKind = false;
          }
          else
          {
            ServiceKind = (ServiceProviderEnum)value;
          }
          return true;
        default:
          return false;
      }
      return true;
    }

    #endregion // SetPropertyValue


    #region DeleteChild

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
    {
      // A specific object is first emptied recursively and flagged as deleted, and only then
      // removed from the member here that holds it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // Each check below either clears its member when the argument is null, or handles only the
      // member that holds the object and returns. The member order matches the visitor's.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
        ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || IsService == objectToBeDeleted)
      {
        IsService = null;
        if (objectToBeDeleted != null) return;
      }
      // Namespaces is the last member, so this branch returns for a null argument too; only a
      // non-null object held by no member reaches the exception.
      if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
      {
        ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Namespaces).DeleteChild(objectToBeDeleted);
        return;
      }
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion // DeleteChild


    #region Xml serialization

    /// <summary>
    /// Writes the inherited elements first, then the own members in the fixed order
    /// ReadElementsFromXml expects. Absent or empty members produce no element at all, so an empty
    /// collection and one never touched serialize the same way.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Writes runs of the three policy kinds, each under its own element name; the outer loop
      // repeats while the last MoveNext inside the inner loops succeeded. For a list, single, list
      // sequence, the first pass writes the list, finds no not-modifiable entry and writes the
      // single; the second pass writes the second list, and MoveNext then reports the end.
      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IAtpBlueprint_BlueprintPolicy> __blueprintPolicysColEnum = BlueprintPolicys.GetEnumerator();
        __blueprintPolicysColEnum.MoveNext();
        bool __blueprintPolicysContinueLoop = true;
        while (__blueprintPolicysContinueLoop)
        {
          __blueprintPolicysContinueLoop = false;
          while (__blueprintPolicysColEnum.Current is IBlueprintPolicyList)
          {
            IBlueprintPolicyList __blueprintPolicyListElt = (IBlueprintPolicyList)__blueprintPolicysColEnum.Current;
            {
              xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)__blueprintPolicyListElt).WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            __blueprintPolicysContinueLoop = __blueprintPolicysColEnum.MoveNext();
          }
          while (__blueprintPolicysColEnum.Current is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable __blueprintPolicyNotModifiableElt = (IBlueprintPolicyNotModifiable)__blueprintPolicysColEnum.Current;
            {
              xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)__blueprintPolicyNotModifiableElt).WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            __blueprintPolicysContinueLoop = __blueprintPolicysColEnum.MoveNext();
          }
          while (__blueprintPolicysColEnum.Current is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle __blueprintPolicySingleElt = (IBlueprintPolicySingle)__blueprintPolicysColEnum.Current;
            {
              xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)__blueprintPolicySingleElt).WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            __blueprintPolicysContinueLoop = __blueprintPolicysColEnum.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the backing field directly, which gives the same result as the property because its
      // getter adds nothing.
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (IsService != null)
      {
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        IsService.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Namespaces.Count > 0)
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        System.Collections.Generic.IEnumerator<ISymbolProps> __namespacesColEnum = Namespaces.GetEnumerator();
        while (__namespacesColEnum.MoveNext())
        {
          // Each namespace is cast to the concrete SymbolProps class, so the collection has to
          // hold instances of that class for writing to succeed.
          SymbolProps symbolPropsElt = (SymbolProps)__namespacesColEnum.Current;
          {
            xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            symbolPropsElt.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Uses the presence flag, so the ServiceKind getter below cannot throw.
      if (HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens, so a member named A_B
        // would be written as A-B; reading reverses this.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Consumes the own elements in the order WriteElementsAsXml produces them, each one optional.
    /// An element that appears out of this order is not matched here and is left at the reader's
    /// current position for the caller. After each handled element the reader is advanced one more
    /// node.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property, so the new object is parented before
        // ReadFromXml fills it.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
      {
        // An empty BLUEPRINT-POLICYS element has no end tag, so the child loop is skipped and the
        // single Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the matching end tag. Each recognised child kind is added through its own
          // factory method on the collection and then read, and any other node is passed to
          // HandleUnexpectedXmlNode.
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
            {
              IBlueprintPolicyList __blueprintPolicysElt = BlueprintPolicys.AddNewBlueprintPolicyList();
              ((IXmlFormat)__blueprintPolicysElt).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
              {
                IBlueprintPolicyNotModifiable __blueprintPolicysElt = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                ((IXmlFormat)__blueprintPolicysElt).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else
              {
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                {
                  IBlueprintPolicySingle __blueprintPolicysElt = BlueprintPolicys.AddNewBlueprintPolicySingle();
                  ((IXmlFormat)__blueprintPolicysElt).ReadFromXml(xmlReader);
                  xmlReader.Read();
                }
                else
                {
                  if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                  {
                    break;
                  }
                  else
                  {
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
                }
              }
            }
          }
        }
        // Runs for both the empty and the non-empty form, stepping past the self-closing element
        // or the end tag where the loop stopped.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
      {
        // For a non-empty element the reader moves onto the text node and checks it, then
        // ReadContentAsString reads the text and leaves the reader on the end tag, which the Read
        // below skips.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
      {
        IsService = CreateIsService();
        ((IXmlFormat)IsService).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
            {
              // Each SYMBOL-PROPS child becomes a new item created by AddNew with a null argument
              // and then filled by its own ReadFromXml.
              ISymbolProps __namespacesElt = Namespaces.AddNew(null);
              ((IXmlFormat)__namespacesElt).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
              {
                break;
              }
              else
              {
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
              }
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum __serviceKindVal;
          // Hyphens are turned back into underscores before parsing; if TryParseEnum fails,
          // ServiceKind and HasServiceKind keep whatever they held before.
          if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out __serviceKindVal, this, "ServiceKind"))
          {
            ServiceKind = __serviceKindVal;
          }
        }
        xmlReader.Read();
      }
    }

    #endregion // Xml serialization

  }
}
