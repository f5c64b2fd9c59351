using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents the class DiagnosticSecurityLevelInterface.
  /// </summary>
  public  class DiagnosticSecurityLevelInterface : AutosarIdentifiableObject, IDiagnosticSecurityLevelInterface
  {
    #region Fields

    IVariationPoint _variationPoint;
    IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
    string _shortNamePattern = null;
    IBooleanValueVariationPoint _isService = null;
    ISymbolPropsCollection _namespaces = null;
    ServiceProviderEnum _serviceKind = default(ServiceProviderEnum);
    bool _hasServiceKind = false;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of this class.
    /// </summary>
    public DiagnosticSecurityLevelInterface()
      : base()
    {
      // do nothing
    }

    /// <summary>
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="parent">The parent for the new object.</param>
    public DiagnosticSecurityLevelInterface(IAutosarObjectBase parent)
      :base(parent)
    {
      // do nothing
    }

    /// <summary>
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="shortName">The ShortName for the new object.</param>
    public DiagnosticSecurityLevelInterface(string shortName)
      : base(shortName)
    {
      // do nothing
    }

    #endregion

    #region IDiagnosticSecurityLevelInterface Members

    /// <summary>
    /// Represents the variation point of a boolean primitive attribute or boolean enumeration
    /// attribute modeling the possibility that the the Identifiable element is optional in the
    /// given configuration. Optional means that the element can be removed from the AUTOSAR
    /// model. This is only a meaningful construct for configuration within an ECU Extract of
    /// System Description. For the regular contract-based configuration additional constraints are
    /// defined selecting the elements of the Blueprint.
    /// </summary>
    public IVariationPoint VariationPoint 
    { 
      get 
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;

        // Assigning a variation point makes this object its parent. Assigning null leaves the
        // field empty and touches no parent.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This represents the policy defining how this element can be modified via the various
    /// AUTOSAR modeling artifacts (ECU-Configuration, BSW modular description, Blueprints of
    /// SW-Components etc.).
    /// </summary>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys 
    {
      get
      {
        // The collection is created on first access, so this getter never returns null and callers
        // may read Count directly.
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }

        return _blueprintPolicys;
      }
    }

    /// <summary>
    /// This represents the pattern (GENERIC-C-ID-WITH-STAR) how the child shortNames must look
    /// like if not further defined in a sub type. This information is available only in the
    /// blueprint but not for the specific ECU.
    /// </summary>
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

    /// <summary>
    /// If the DiagnosticPortInterface is used in conjunction with services, it is to be treated as
    /// service port interface and needs to receive this product attribute set to TRUE.
    /// </summary>
    public IBooleanValueVariationPoint IsService 
    { 
      get 
      {
        return _isService;
      }
      set
      {
        _isService = value;

        // The assigned value point takes this object as its parent, which the visitor, delete and
        // XML code rely on to find it.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Denotes the namespaces in which the definition of the service port interface shall be
    /// encapsulated. This establishes symmetry with the definition of application error
    /// programming language identifiers.
    /// 
    /// NOTE: These definitions are currently so-called placeholder and are not expected to remain
    /// in this form. They were put in place to make early implementation possible.
    /// </summary>
    public ISymbolPropsCollection Namespaces 
    {
      get
      {
        // The collection is created on first access, like BlueprintPolicys, so Namespaces is never
        // null.
        if (_namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }

        return _namespaces;
      }
    }

    /// <summary>
    /// Defines the kind of port interface that is used when a service language binding is
    /// generated. It is a target language agnostic property of a service port interface.
    /// </summary>
    public  ServiceProviderEnum ServiceKind
    {
      get
      {
        // The getter throws until a value has been assigned or read from XML; check HasServiceKind
        // first, or use GetPropertyValue, which returns null instead of throwing.
        if (!HasServiceKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property " +
            "'DiagnosticSecurityLevelInterface.ServiceKind' failed. A value must be assigned first.");
        }

        return _serviceKind;
      }
      set
      {
        // The value and its flag are kept apart so that every enum member, including the default
        // one, can count as set. Clearing the flag leaves the old value in the field, but the
        // getter never returns it.
        _serviceKind = value;
        // Setting the value always marks it present, so WriteElementsAsXml will emit SERVICE-KIND
        // from now on.
        HasServiceKind = true;
      }
    }

    /// <summary>
    /// Indicates if the property ServiceKind is set.
    /// </summary>
    public bool HasServiceKind
    {
      get { return _hasServiceKind; }
      set { _hasServiceKind = value; }
    }


    #endregion

    #region IAutosarReferrableObject Members

    /// <summary>
    /// Returns a child object named shortName that exists in the current context in the context of
    /// an AUTOSAR-Package.  In the easiest case this is a member of a collection owned by the
    /// package.
    /// But it can also be a member of the collection that comes from a collection owned by a
    /// containing role that derives from this interface or an aggregation role of a relationship
    /// that aggregates this interface.
    /// </summary>
    /// <param name="shortName">the name of the child that shall be returned</param>
    /// <returns></returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
      IAutosarReferrableObject retVal;

 // Sources are searched in a fixed order and the first match wins. A name found among Namespaces
 // hides an equal name in Desc, AdminData, Introduction, Annotations, VariationPoint or
 // BlueprintPolicys.
 retVal = Namespaces[shortName];
 if (retVal != null )
 {
 return retVal;
 }
 if (Desc != null )
 {
 retVal = Desc[shortName];
 if (retVal != null )
 {
 return retVal;
 }
 }
 if (AdminData != null )
 {
 retVal = AdminData[shortName];
 if (retVal != null )
 {
 return retVal;
 }
 }
 if (Introduction != null )
 {
 retVal = Introduction[shortName];
 if (retVal != null )
 {
 return retVal;
 }
 }
 // Annotations is used without a null check, so the base class must always supply a collection
 // here.
 retVal = Annotations[shortName];
 if (retVal != null )
 {
 return retVal;
 }
 if (VariationPoint != null )
 {
 retVal = VariationPoint[shortName];
 if (retVal != null )
 {
 return retVal;
 }
 }
 retVal = BlueprintPolicys[shortName];
 if (retVal != null )
 {
 return retVal;
 }
 // Null means no child with this shortName exists in any of the searched sources.
 return null;
 		}  
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Creates a new type VariationPoint
    /// </summary>
    /// <returns>The new element created</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // This replaces any existing variation point rather than adding a second one, and the setter
      // makes this object the new point's parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates a new type BooleanValueVariationPoint
    /// </summary>
    /// <returns>The new element created</returns>
    public IBooleanValueVariationPoint CreateIsService()
    {
      // Like CreateVariationPoint, this replaces the current IsService value and sets this object
      // as its parent.
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }


    #endregion

    #region AutosarObject and Visitable Members

    /// <summary>
    /// Accepts a visitor for traversal.
    /// Before accepting any children, the visitor itself is accepted first.
    /// </summary>
    /// <param name="visitor">The visitor to traverse with</param>
    /// <param name="role">Role name of this object in its parent as seen by the parent</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, so deleted children are never
      // visited.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered after them. Each child
      // check compares against MaxLevel, so with MaxLevel 0 only this object is visited. The
      // increment and decrement must stay paired, or sibling objects would see the wrong depth.
      visitor.CurrentLevel++;
      // Empty collections and null members are not visited, so a visitor sees only content that is
      // present.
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
      // This restores the level the caller had, so the next sibling is visited at the same depth
      // as this object.
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Returns the static type descriptor.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and then cached for all instances.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSecurityLevelInterface));
          _typeDescriptor.XsdName = "DIAGNOSTIC-SECURITY-LEVEL-INTERFACE";
          _typeDescriptor.QualifiedName = "DiagnosticSecurityLevelInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a security-level-focused PortInterface for diagnostics"
  + " on the adaptive platform.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          // Base properties come from the base descriptor, so only the properties added by this
          // class are listed below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSecurityLevelInterfaceHelper.TypeDescriptor);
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
          // The names used to look up each descriptor must match the property names handled by
          // GetPropertyValue and SetPropertyValue.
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
    /// Returns the type descriptor for this object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Miscellaneous

    /// <summary>
    /// Gets the value of the property with the given name. An additional parameter tells the
    /// callee if this property name is really known.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Tells the caller if the given propertyName was known.</param>
    /// <returns>
    /// Contains the requested property value if the property was known. If the property
    /// name was unknown the result will be null (but this could also be the value of the
    /// given property). Therefore the additional parameter found must be checked.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object retVal;

      // Base class properties are resolved first, so a name handled there is never looked up in
      // the checks below.
      retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return retVal;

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
      if (propertyName == "ServiceKind")
      {
        found = true;
        // An unset ServiceKind is reported as found with a null value instead of letting the
        // getter throw.
        if (HasServiceKind)
          return ServiceKind;
        else
          return null;
      }

      // found is reset so the caller can tell an unknown name from a known property whose value is
      // null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The property value to set.</param>
    /// <returns>True if the given propertyName was known and its value could be set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "BlueprintPolicys")
      {
        // Collection properties are replaced, not merged: the old items are removed before the
        // given sequence is added.
        BlueprintPolicys.Clear();
        foreach (var o in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
        {
          BlueprintPolicys.Add(o);
        }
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
        foreach (var o in value as IEnumerable<ISymbolProps>)
        {
          Namespaces.Add(o);
        }
        return true;
      }
      if (propertyName == "ServiceKind")
      {
        // Null clears the ServiceKind flag. Any other value is unboxed, so it must be a
        // ServiceProviderEnum.
        if (value == null)
        {
          HasServiceKind = false;
          return true;
        }
        else
        {
          ServiceKind = (ServiceProviderEnum)value;
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Deletes the given child object if it is a child of this object 
    /// either directly or nested in another child object.
    /// </summary>
    /// <param name="objectToBeDeleted">
    /// The child to be deleted. If null all child objects will be deleted.
    /// </param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted = null)
    {
      // The target first has its own children deleted and is marked deleted before it is detached,
      // so visitors and XML writing skip it even while something still holds a reference to it.
      if(objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }
 // The checks run in a fixed order and a matching branch returns, so one member is cleared for
 // a non-null object. A null argument runs every branch and clears all members.
 if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
 { ShortNameFragments.DeleteChild(objectToBeDeleted); if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || LongName == objectToBeDeleted)
 { LongName = null; if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || Desc == objectToBeDeleted)
 { Desc = null; if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
 { AdminData = null; if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
 { Introduction = null; if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
 { Annotations.DeleteChild(objectToBeDeleted); if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
 { VariationPoint = null; if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
 { BlueprintPolicys.DeleteChild(objectToBeDeleted); if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || IsService == objectToBeDeleted)
 { IsService = null; if(objectToBeDeleted != null) return; }
 if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
 { Namespaces.DeleteChild(objectToBeDeleted); return; }
      // This is reached only when a non-null object matched none of the members above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the " + "given parent.");
    }

    #endregion

    #region XML Format

    /// <summary>
    /// Writes the child elements of this object to the XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its own elements first. The order of the blocks below must match the
      // order in ReadElementsFromXml, which reads each element only if it is the next node in the
      // stream.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        // Type: VariationPoint
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (BlueprintPolicys.Count > 0)
      {
        // Type: AtpBlueprint_BlueprintPolicy|BlueprintPolicyList|BlueprintPolicyNotModifiable|BlueprintPolicySingle
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        // Items are written in runs of the same type. For example, List, Single, List is written
        // in two passes of the outer loop: the first pass writes List then Single, and the second
        // writes the last List. hasMoreElements is true only while the enumerator still has an
        // item left.
        IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
        bool hasMoreElements = enumerator.MoveNext();
        while (hasMoreElements)
        {
          hasMoreElements = false;
          while (enumerator.Current is IBlueprintPolicyList)
          {
            IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMoreElements = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMoreElements = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMoreElements = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // The field is tested so the element is left out entirely when no pattern is set.
      if (_shortNamePattern !=null)
      {
        // Type: string
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (IsService != null)
      {
        // Type: BooleanValueVariationPoint
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        IsService.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Namespaces.Count > 0)
      {
        // Type: SymbolProps
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is cast to the concrete SymbolProps class, so every item in Namespaces must be
        // that class.
        foreach (SymbolProps item in Namespaces)
        {
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (HasServiceKind)
      {
        // Type: ServiceProviderEnum
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in enum member names become hyphens in the XML. For example, a member named
        // A_B is written as "A-B". ReadElementsFromXml applies the reverse replacement.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the child elements of this object from the XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      ServiceProviderEnum enumReadTmp;
      // The reader must be left on the first element that belongs to this class. Each block below
      // is optional and consumes only its own element.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // This moves past the child's end tag so the next check sees the following element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // For an empty element there are no children to read. The Read after this block steps over
        // the empty tag itself.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          bool end = false;
          while (!end)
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
            {
              end = true;
            }
            else
            {
              // Any other node inside the list is handed to the shared handler, which is expected
              // to move the reader forward so the loop can continue.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }
        // This consumes either the closing tag or the empty element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          // An empty SHORT-NAME-PATTERN element leaves the pattern null rather than setting it to
          // an empty string.
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
      {
        IsService = CreateIsService();
        IsService.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          bool end = false;
          while (!end)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
              (Namespaces.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
            {
              end = true;
            }
            else
            {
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
          // Hyphens are turned back into underscores to match the enum member names. If parsing
          // fails, the flag stays unset and ServiceKind keeps its earlier state.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumReadTmp, this, "ServiceKind"))
            ServiceKind = enumReadTmp;
        }
        // This moves past the end tag, or past the empty element, so the caller continues after
        // SERVICE-KIND.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
