using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///This meta-class represents a PortInterface that can be taken for implementing a PHM recovery action on application software level.
  ///Tags: atp.recommendedPackage=PhmRecoveryActionInterfaces
  ///atp.Status=valid
  ///tags: xml.XSD=N/A
  ///xml.XSD.ImplementationMethod=Specialized
  ///</summary>
  public class PhmRecoveryActionInterface : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IPhmRecoveryActionInterface, IPlatformHealthManagementInterface, GalroDorPackage_Element
  {
    #region Fields {

    #region _variationPoint
    /// <summary>
    /// Optional child; the setter makes this object its parent element.
    /// </summary>
    private IVariationPoint _variationPoint;
    #endregion

    #region _blueprintPolicys
    /// <summary>
    /// Created on first access by the BlueprintPolicys getter. Reading Count, for example while
    /// writing XML or visiting, therefore always creates an empty collection.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    #endregion

    #region _shortNamePattern
    private string _shortNamePattern;
    #endregion

    #region _isService
    private IBooleanValueVariationPoint _isService;
    #endregion

    #region _namespaces
    private ISymbolPropsCollection _namespaces;
    #endregion

    #region _serviceKind
    /// <summary>
    /// Only meaningful while _hasServiceKind is true. Clearing the flag leaves the last value here,
    /// but the getter hides it.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind = false;
    #endregion

    #region _recovery
    private IClientServerOperation _recovery;
    #endregion

    #region _typeDescriptor
    /// <summary>
    /// Shared by all instances and built once, on the first access to TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #endregion Fields }

    #region Constructors {

    /// <summary>
    /// Creates a new object.
    /// </summary>
    public PhmRecoveryActionInterface()
      : base()
    {
    }

    /// <summary>
    ///  Creates a new object.
    /// </summary>
    /// <param name="parent">The parent element of the object.</param>
    public PhmRecoveryActionInterface(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object with the specified short name.
    /// </summary>
    /// <param name="shortName">The short name to be used for the new object.</param>
    public PhmRecoveryActionInterface(string shortName)
      : base(shortName)
    {
    }

    #endregion Constructors }

    #region Properties {

    #region VariationPoint {
    /// <summary>
    /// A variation point proxy may be used in places where variability is required but the provision of binding time parameters within templates is undesirable, e.g. to limit the complexity of variability in early project phases.
    /// May aggregate:
    /// - VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Assigning null only drops the reference. The parent element of a previously assigned child
      // is left unchanged.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    #endregion

    #region BlueprintPolicys {
    /// <summary>
    /// The BlueprintPolicys collection,
    /// May aggregate:
    /// - Single.
    /// - EntireElementUniquenessScope.
    /// - List.
    /// </summary>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // Never returns null, so callers and the code below can use Count, Contains and the indexer
      // without checking for null.
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }
    #endregion

    #region ShortNamePattern {
    /// <summary>
    /// This defines at a given context a pattern for the naming (shortName) of the specified element.
    /// Stereotypes: atpDerived.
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
    #endregion

    #region IsService {
    /// <summary>
    /// If this property is set to true this PortInterface is defined to be used as a service.
    /// If it is set to false it cannot be used that way.
    /// May aggregate:
    /// - BooleanValueVariationPoint.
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
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    #endregion

    #region Namespaces {
    /// <summary>
    /// This property defines the symbol that should be used for this port interface in the implementation.
    /// Example: It can be used to define the class name in the RTE if C++ is selected as implementation programming language.
    /// May aggregate:
    /// - SymbolProps.
    /// </summary>
    public ISymbolPropsCollection Namespaces
    {
      // Never returns null, for the same reason as BlueprintPolicys.
      get
      {
        if (_namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }
        return _namespaces;
      }
    }
    #endregion

    #region ServiceKind {
    /// <summary>
    /// Refines the role of a service and specifies whether it is a required or a provided service.
    /// 1.	If the flag is set to ServiceRequiredEnum.NOT-EXISTING this PortInterface cannot be used as service.
    /// 2.	If the flag is set to ServiceRequiredEnum.PROVIDED-SERVICE the PortInterface can only be used as provided service.
    /// 3.	If the flag is set to ServiceRequiredEnum.REQUIRED-SERVICE the PortInterface can only be used as required service.
    /// 4.	If the flag is set to ServiceRequiredEnum.UNDEFINED no constraints are applied on the use as required or provided service.
    /// </summary>
    public ServiceProviderEnum ServiceKind
    {
      // Reading an unset value throws instead of returning a default. Check HasServiceKind first,
      // as GetPropertyValue and WriteElementsAsXml do.
      get
      {
        if (!_hasServiceKind)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'PhmRecoveryActionInterface.ServiceKind' failed. A value must be assigned first.");
        }
        else
        {
          return _serviceKind;
        }
      }
      // Every assignment marks the value as present, including the default enum value.
      set
      {
        _serviceKind = value;
        this.HasServiceKind = true;
      }
    }
    public bool HasServiceKind
    {
      get
      {
        return _hasServiceKind;
      }
      // Setting this to false is how the value is cleared. SetPropertyValue does this when it is
      // given null.
      set
      {
        _hasServiceKind = value;
      }
    }
    #endregion

    #region Recovery {
    /// <summary>
    /// Desired operation to transit to an expected safe state.
    /// This operation shall be used in presence of the global mode manager or the user mode.
    /// In case of PHM local mode manager, this operation may be interpreted as a request to enter the recovery phase.
    /// May aggregate:
    /// - ClientServerOperation.
    /// </summary>
    public IClientServerOperation Recovery
    {
      get
      {
        return _recovery;
      }
      set
      {
        _recovery = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    #endregion
    /// <summary>
    /// Provides indexed access to all child objects.
    /// </summary>
    /// <param name="shortName">The short name of the child object to be retrieved.</param>
    /// <returns>The child object or null, if no object could be found.</returns>
    /// <remarks>Overrides AutosarIdentifiableObject.</remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      // The first match wins, in this order: namespaces, the recovery operation, the inherited
      // description, admin data, introduction and annotations, then the variation point and
      // blueprint policies. If a short name appears in more than one place, the later occurrences
      // are hidden.
      get
      {
        IAutosarReferrableObject returnObject;

        returnObject = Namespaces[shortName];
        if (returnObject != null)
        {
          return returnObject;
        }

        // The recovery operation is a single child, so it is matched on its own short name rather
        // than searched by an indexer.
        if (Recovery != null && Recovery.ShortName == shortName)
        {
          return Recovery;
        }

        if (Desc != null)
        {
          returnObject = Desc[shortName];
          if (returnObject != null)
          {
            return returnObject;
          }
        }
        if (this.AdminData != null)
        {
          returnObject = this.AdminData[shortName];
          if (returnObject != null)
          {
            return returnObject;
          }
        }
        if (Introduction != null)
        {
          returnObject = Introduction[shortName];
          if (returnObject != null)
          {
            return returnObject;
          }
        }
        returnObject = Annotations[shortName];
        if (returnObject != null)
        {
          return returnObject;
        }
        if (this.VariationPoint != null)
        {
          returnObject = this.VariationPoint[shortName];
          if (returnObject != null)
          {
            return returnObject;
          }
        }
        returnObject = BlueprintPolicys[shortName];
        if (returnObject != null)
        {
          return returnObject;
        }
        return null;
      }
    }
    #endregion Properties }

    #region Public Methods {

    #region CreateVariationPoint

    /// <summary>
    /// Creates a new variation point.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point. The factory result is passed through the setter, so
      // the new object gets this object as its parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    #region CreateIsService

    /// <summary>
    /// Creates a new IsService value.
    /// </summary>
    public IBooleanValueVariationPoint CreateIsService()
    {
      // Replaces any existing IsService value, and parents the new one to this object.
      this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return this.IsService;
    }
    #endregion

    #region CreateRecovery

    /// <summary>
    /// Creates a new recovery operation.
    /// </summary>
    /// <param name="shortName">The short name of the new object.</param>
    public IClientServerOperation CreateRecovery(string shortName = null)
    {
      // Replaces any existing recovery operation. A null short name is passed to the factory
      // unchanged.
      this.Recovery = V4xxMain.Factory.CreateClientServerOperation(shortName);
      return this.Recovery;
    }
    #endregion

    #region AcceptVisitor
    /// <summary>
    /// This method implements the visitor pattern.
    /// All child elements are accepted by the visitor object if it is not null.
    /// </summary>
    /// <param name="visitor">The visitor calling this method.</param>
    /// <param name="role">The name of this element's role in the visitor's callback method. This information is used e.g. when an attribute element is visited - attributes require a special callback method with information about the attributes context.</param>
    /// <remarks>Overrides AutosarIdentifiableObject.</remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, and the visitor is not called for
      // them.
      if (this.IsDeleted)
      { return; }
      visitor.Visit(this, role);
      // The depth goes up before the children are visited and down again at the end, so that
      // siblings are visited at the same level. When MaxLevel is reached, this object is still
      // visited but its children are not.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections are not passed to the visitor. Single children are passed only when
        // they are set.
        if (this.ShortNameFragments.Count > 0)
        {
          ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
        {
          ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.BlueprintPolicys.Count > 0)
        {
          ((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.IsService != null)
        {
          ((IAutosarObjectBase)this.IsService).AcceptVisitor(visitor, "IsService");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Namespaces.Count > 0)
        {
          ((IAutosarObjectBase)this.Namespaces).AcceptVisitor(visitor, "Namespaces");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Recovery != null)
        {
          ((IAutosarObjectBase)this.Recovery).AcceptVisitor(visitor, "Recovery");
        }
      }
      // Must balance the increment above. Otherwise the depth of every later sibling would be off
      // by one.
      visitor.CurrentLevel--;
    }
    #endregion

    #region GetTypeDescriptor
    /// <summary>
    /// Gets the TypeDescriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily, so that the helper descriptors it refers to are already available when it
        // is first used.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PhmRecoveryActionInterface));
          _typeDescriptor.XsdName = "PHM-RECOVERY-ACTION-INTERFACE";
          _typeDescriptor.QualifiedName = "PhmRecoveryActionInterface";
          _typeDescriptor.Description = "This meta-class represents a PortInterface that can be taken for implementing a PHM recovery action on application software level.";
          _typeDescriptor.RecommendedPackage = "PhmRecoveryActionInterfaces";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmRecoveryActionInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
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
          // Only the properties added at this level are listed here. The inherited ones come
          // through BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
          _typeDescriptor.PropertyDescriptors.Add(IPhmRecoveryActionInterfaceHelper.TypeDescriptor.PropertyDescriptors["Recovery"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region GetPropertyValue
    /// <summary>
    /// Gets the value of a property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates whether a property with the given name was found.</param>
    /// <returns>The property value.</returns>
    /// <remarks>Overrides AutosarIdentifiableObject.</remarks>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited property names are resolved first, so a name handled by the base class never
      // reaches the switch below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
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
          // An unset ServiceKind is reported as null, with found still true, instead of letting
          // the getter throw.
          if (this.HasServiceKind)
          {
            return ServiceKind;
          }
          else
          {
            return null;
          }
        case "Recovery":
          found = true;
          return Recovery;
      }
      // found is reset here, because the base call may have changed it.
      found = false;
      return null;
    }
    #endregion

    #region SetPropertyValue
    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>Indicates whether the given property name was valid or not.</returns>
    /// <remarks>Overrides AutosarIdentifiableObject.</remarks>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance. A true result from it means the name was inherited
      // and has been handled.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "BlueprintPolicys":
          // Collections are replaced, not merged. The old items are cleared before the new ones
          // are added.
          this.BlueprintPolicys.Clear();
          foreach (IAtpBlueprint_BlueprintPolicy child in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
          {
            this.BlueprintPolicys.Add(child);
          }
          return true;
        case "ShortNamePattern":
          ShortNamePattern = value as string;
          return true;
        case "IsService":
          this.IsService = value as IBooleanValueVariationPoint;
          return true;
        case "Namespaces":
          this.Namespaces.Clear();
          foreach (ISymbolProps child in (value as IEnumerable<ISymbolProps>))
          {
            this.Namespaces.Add(child);
          }
          return true;
        case "ServiceKind":
          // Null clears the optional value. Any other value must be unboxable to
          // ServiceProviderEnum.
          if (value == null)
          {
            this.HasServiceKind = false;
          }
          else
          {
            ServiceKind = (ServiceProviderEnum)value;
          }
          return true;
        case "Recovery":
          this.Recovery = value as IClientServerOperation;
          return true;
      }
      // False tells the caller that no property of this name exists, either here or in the base
      // class.
      return false;
    }
    #endregion

    #region DeleteChild
    /// <summary>
    /// Deletes the given object from the list of child objects (if it is a child of this object).
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    /// <remarks>Overrides AutosarIdentifiableObject.</remarks>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before it is unlinked, the child first deletes its own descendants and is then flagged as
      // deleted. AcceptVisitor skips flagged objects.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        ((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
      {
        this.IsService = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
      {
        ((IAutosarObjectBase)this.Namespaces).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Recovery == objectToBeDeleted)
      {
        this.Recovery = null;
      }
      else
      {
        // Thrown when the object belongs to none of the children. The object has already been
        // flagged as deleted by then.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion

    #region WriteElementsAsXml
    /// <summary>
    /// Writes all child elements as Xml to the given Xml writer.
    /// </summary>
    /// <param name="xmlWriter">The target Xml writer.</param>
    /// <remarks>Overrides AutosarIdentifiableObject.</remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The inherited elements are written first. The order of the elements below matches the
      // order in which ReadElementsFromXml expects them.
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
        // The policies are written in runs of consecutive items of the same kind, in the order of
        // the collection. For example, List, List, Single, List gives two LIST elements, then one
        // SINGLE, then the outer loop continues with a final LIST.
        IEnumerator<IAtpBlueprint_BlueprintPolicy> itemsEnumerator = BlueprintPolicys.GetEnumerator();
        bool enumeratorIsAtEnd = itemsEnumerator.MoveNext() == false;
        while (!enumeratorIsAtEnd)
        {
          bool itemWritten = false;
          while (!enumeratorIsAtEnd && ((itemsEnumerator.Current as IBlueprintPolicyList) != null))
          {
            IBlueprintPolicyList itemsElement = (IBlueprintPolicyList)itemsEnumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)itemsElement).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            enumeratorIsAtEnd = itemsEnumerator.MoveNext() == false;
            itemWritten = true;
          }
          while (!enumeratorIsAtEnd && ((itemsEnumerator.Current as IBlueprintPolicyNotModifiable) != null))
          {
            IBlueprintPolicyNotModifiable itemsElement = (IBlueprintPolicyNotModifiable)itemsEnumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)itemsElement).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            enumeratorIsAtEnd = itemsEnumerator.MoveNext() == false;
            itemWritten = true;
          }
          while (!enumeratorIsAtEnd && ((itemsEnumerator.Current as IBlueprintPolicySingle) != null))
          {
            IBlueprintPolicySingle itemsElement = (IBlueprintPolicySingle)itemsEnumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)itemsElement).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            enumeratorIsAtEnd = itemsEnumerator.MoveNext() == false;
            itemWritten = true;
          }
          // If the current item is none of the three handled kinds, no run can advance. Writing
          // stops here, and that item and all after it are left out.
          if (!itemWritten)
          {
            break;
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Tested on the field, so an unset pattern writes no element at all.
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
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
        for (IEnumerator<ISymbolProps> itemsEnumerator = Namespaces.GetEnumerator(); itemsEnumerator.MoveNext();)
        {
          // Each namespace item must be the concrete SymbolProps class. Any other implementation
          // of ISymbolProps makes this cast throw.
          SymbolProps itemsElement = (SymbolProps)itemsEnumerator.Current;
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          itemsElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens. For example,
        // PROVIDED_SERVICE is written as PROVIDED-SERVICE. ReadElementsFromXml reverses this.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (this.Recovery != null)
      {
        xmlWriter.WriteStartElement("RECOVERY", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Recovery).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region ReadElementsFromXml
    /// <summary>
    /// Reads all child elements of this element from the given Xml reader.
    /// </summary>
    /// <param name="xmlReader">The source Xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below runs only if the reader is on its element. Elements must therefore appear
      // in this fixed order, and an element out of order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already stores the new object, and the reassignment sets the same
        // one again. The object's ReadFromXml reads up to its end tag, and the Read that follows
        // moves past it.
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
      {
        // An empty element such as <BLUEPRINT-POLICYS/> has no end tag. The loop is skipped, and
        // the final Read alone moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only on the matching end tag. Unknown children are passed to
          // HandleUnexpectedXmlNode, which must move the reader forward, or the loop would never
          // end.
          while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
            {
              ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          // For a non-empty element, ReadContentAsString leaves the reader on the end tag, and the
          // Read that follows moves past it.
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
        // An empty NAMESPACES element adds no items to the collection, just as BLUEPRINT-POLICYS
        // does.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES")))
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
            {
              ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum serviceKindValue;
          // Hyphens are mapped back to underscores before parsing, so PROVIDED-SERVICE parses as
          // PROVIDED_SERVICE. If parsing fails, ServiceKind stays unset, and TryParseEnum is given
          // this object and the property name.
          if (Foundation.XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKindValue, this, "ServiceKind"))
          {
            this.ServiceKind = serviceKindValue;
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECOVERY"))
      {
        // Any recovery operation already present is replaced by the one read from the XML.
        this.Recovery = CreateRecovery(null);
        ((IXmlFormat)this.Recovery).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #endregion Public Methods }

  }
}
