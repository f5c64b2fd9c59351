using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic service EcuReset on the adaptive platform.
  /// </summary>
  public class DiagnosticEcuResetInterface : AutosarIdentifiableObject, IDiagnosticEcuResetInterface
  {
    #region Fields
      private IVariationPoint _variationPoint;    //0..1
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;    //*
      private string _shortNamePattern;    //0..1 
      private IBooleanValueVariationPoint _isService;    //0..1
      private ISymbolPropsCollection _namespaces;    //*
      private ServiceProviderEnum _serviceKind;    //0..1
      /// <summary>
      /// Flag for the optional ServiceKind. It is false until a value is assigned, and
      /// GetPropertyValue, the XML writer and the ServiceKind getter all check it.
      /// </summary>
      private bool _hasServiceKind = false;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates an instance of this class that represents "DIAGNOSTIC-ECU-RESET-INTERFACE" in XML.
    /// </summary>
    public DiagnosticEcuResetInterface()
    {}

    /// <summary>
    /// Creates an instance of this class.
    /// </summary>
    /// <param name="parent">The parent object of this instance.</param>
    public DiagnosticEcuResetInterface(IAutosarObjectBase parent) : base(parent: parent)
    {}

    /// <summary>
    /// Creates an instance of this class.
    /// </summary>
    /// <param name="shortName">The short name of this instance.</param>
    public DiagnosticEcuResetInterface(string shortName) : base(shortName: shortName)
    {}

    #endregion

    #region IDiagnosticEcuResetInterface members

    /// <summary>
    /// A variation point is an explicit artifact in the model that represents a variation point in the form of a binary
    /// and/or numerical expression.
    /// In the SystemDesk Variant Configurator and the Configuration Handler, variation points are used for creating
    /// consistent variants.
    /// </summary>
    /// <remarks>
    /// The m1 Attribute 'variationPoint' is implemented as property for the derived class 'DiagnosticEcuResetInterface'.
    /// 
    /// </remarks>
    public IVariationPoint VariationPoint    //0..1
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning a child also makes this object its parent. Assigning null only clears the
        // reference and does not touch the previous child.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Specifies the possible variations of the attribute shortName of the aggregating Identifiable.
    /// If the == value empty == it is not possible to change the shortName after the creation of the meta-class instance.
    /// </summary>
    /// <remarks>
    /// The m2 Attribute 'blueprintPolicys' is implemented as property for the derived class 'DiagnosticEcuResetInterface'.
    /// 
    /// </remarks>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys    //*
    {
      get
      {
        // The collection is created on first access, so this getter never returns null. Code that
        // only counts items still allocates it.
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }

    /// <summary>
    /// This attribute allows to define the pattern to be used as a shortName of the instance of the blueprinted element at configuration time by means of pattern constructs and regular expressions.
    /// </summary>
    /// <remarks>
    /// The m3 Attribute 'shortNamePattern' is implemented as property for the derived class 'DiagnosticEcuResetInterface'.
    /// 
    /// </remarks>
    public string ShortNamePattern    //0..1
    {
      get
      {
        return _shortNamePattern;
      }
      set
      {
        _shortNamePattern = value as string;
      }
    }

    /// <summary>
    /// If a PortInterface defines services one PPortPrototype provides the services and RPortPrototypes invoke them.
    /// The Service-Direction of the PPortPrototype and RPortPrototype is then different.
    /// If the PortInterface defines data and events the Service-Direction of PPortPrototype and RPortPrototype is the same.
    /// | ==> OR-mapping between one RPortPrototype ==> R Service and PPortPrototype ==> S Service.
    /// </summary>
    /// <remarks>
    /// The m4 Attribute 'isService' is implemented as property for the derived class 'DiagnosticEcuResetInterface'.
    /// 
    /// </remarks>
    public IBooleanValueVariationPoint IsService    //0..1
    {
      get
      {
        return _isService;
      }
      set
      {
        // Same parent rule as VariationPoint: a non-null value is re-parented to this object.
        _isService = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Namespaces describe a drill-down-path along which the receiving element is housed as an instance of a particular metaclass.
    /// The last namespace entry describes the name of this package which is under the control of an atpSplitable.
    /// It is mandatory to provide a symbol, shortLabel or shortLabelPath in the first namespace, which then is specified as the path for splitable elements in the AUTOSAR meta-model.
    /// </summary>
    /// <remarks>
    /// The m5 Attribute 'namespaces' is implemented as property for the derived class 'DiagnosticEcuResetInterface'.
    /// 
    /// </remarks>
    public ISymbolPropsCollection Namespaces    //*
    {
      get
      {
        if (_namespaces == null)
        {
          // The collection is created lazily, the same way as BlueprintPolicys, so Namespaces is
          // never null.
          _namespaces = new SymbolPropsCollection(this);
        }
        return _namespaces;
      }
    }

    /// <summary>
    /// Specification of the kind of ports this port interface can have.
    /// Such ports are capable to provide or require some kind of service.
    /// Usually such ports are NOT the port gate of a component and are therefore not directly communicating to other software components.
    /// As such those ports can always be signal based when using SOME/IP.
    /// </summary>
    /// <remarks>
    /// The m6 Attribute 'serviceKind' is implemented as property for the derived class 'DiagnosticEcuResetInterface'.
    /// 
    /// </remarks>
    public ServiceProviderEnum ServiceKind    //0..1
    {
      get
      {
        // The enum field cannot hold null, so _hasServiceKind is the only record of whether a
        // value exists. Reading the property before any assignment throws rather than returning
        // the default enum value.
        if ((HasServiceKind == false))
        {
          throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticEcuResetInterface.ServiceKind\' failed. A value must be assigned first.");
        }
        return _serviceKind;
      }
      set
      {
        _serviceKind = value;
        HasServiceKind = true;
      }
    }

    /// <summary>
    /// The ServiceKind property IsOptional . This property indicates if the ServiceKind is set
    /// </summary>
    /// <remarks>
    /// If this property is false, an access to the property "ServiceKind" causes an AutosarPropertyValueNotSetException.
    /// If this property is true, the property "ServiceKind" can be read.
    /// </remarks>
    /// <remarks>
    /// The m6 Attribute 'serviceKind' is implemented as property for the derived class 'DiagnosticEcuResetInterface' 
    /// For each optional property the containing complex type has an additional HasXY property.
    /// </remarks>
    public bool HasServiceKind
    {
      get
      {
        return _hasServiceKind;
      }
      set
      {
        // Setting this to true directly makes ServiceKind return whatever _serviceKind already
        // holds. That is the enum default if nothing was ever assigned. Setting it to false leaves
        // the stored value in place.
        _hasServiceKind = value;
      }
    }

    #endregion // IDiagnosticEcuResetInterface members
    #region IAutosarReferrableObject members

    /// <summary>
    /// Gets a referred object in the scope of this object or its parents via the specified shortName.
    /// </summary>
    /// <param name="shortName">The short name of the referred element.</param>
    /// <returns>The referred object.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // The first non-null match wins. Namespaces are searched before the inherited children,
        // and BlueprintPolicys last. If two children share a shortName, this order decides which
        // one is returned. Returns null when nothing matches.
        result = Namespaces[shortName];
        if (result != null) return result;
        if (this.Desc != null)
        {
          result = ((IAutosarObject)this.Desc)[shortName];
          if (result != null) return result;
        }
        if (this.AdminData != null)
        {
          result = ((IAutosarObject)this.AdminData)[shortName];
          if (result != null) return result;
        }
        if (this.Introduction != null)
        {
          result = ((IAutosarObject)this.Introduction)[shortName];
          if (result != null) return result;
        }
        result = Annotations[shortName];
        if (result != null) return result;
        if (this.VariationPoint != null)
        {
          result = ((IAutosarObject)this.VariationPoint)[shortName];
          if (result != null) return result;
        }
        result = BlueprintPolicys[shortName];
        if (result != null) return result;
        return null;
      }
    }

    #endregion //IAutosarReferrableObject members

    #region Creation methods
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    public IBooleanValueVariationPoint CreateIsService()
    {
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }
    #endregion

    #region Visitor
    /// <summary>
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The property name where the visited element was found.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Objects marked as deleted, and so everything below them, are skipped by visitors.
      if (IsDeleted) return;

      // Make sure to visit the object with the most concrete interface or class implemented by this instance.
      // This falls back to the next suitable visitor if this method is not overridden (because there is a base class).
      visitor.Visit(this, role);
      // The depth is raised before the children are visited and lowered again at the end. Each
      // child is visited only while CurrentLevel stays within MaxLevel. The increment and
      // decrement must stay paired, or later siblings see a wrong depth.
      visitor.CurrentLevel++;
      // Empty collections are skipped. Reading Count also creates a lazily built collection if it
      // does not exist yet.
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ShortNameFragments).Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Annotations).Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this.BlueprintPolicys).Count > 0)
      {
        this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
      {
        this.IsService.AcceptVisitor(visitor, "IsService");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Namespaces).Count > 0)
      {
        this.Namespaces.AcceptVisitor(visitor, "Namespaces");
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the represented type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and cached in a static field. All instances
        // therefore share one descriptor, and the property list below names only the members added
        // by this class.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEcuResetInterface));
          _typeDescriptor.XsdName = "DIAGNOSTIC-ECU-RESET-INTERFACE";
          _typeDescriptor.QualifiedName = "DiagnosticEcuResetInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a focused PortInterface for " +
              "handling the diagnostic service EcuReset on the adaptive platform.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEcuResetInterfaceHelper.TypeDescriptor);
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
          // The property descriptors are taken from the interfaces that declare them, not created
          // here. The names must match those interfaces' entries exactly.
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
    /// Gets the type descriptor for this instance.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <summary>
    /// Gets the property value identified by the specified property name.
    /// </summary>
    /// <param name="propertyName">The property to be retrieved.</param>
    /// <param name="found">Returns a flag indicating whether the specified property is known by this instance
    /// and whether the returned value is meaningful.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first. A name it already knows is answered there and never reaches
      // the checks below.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      else
      {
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
          // Unlike the property getter, the by-name access reports an unset ServiceKind as null
          // and does not throw. Because found is still true, callers can tell "known but unset"
          // from "unknown name".
          if (HasServiceKind==true)
          {
            return ServiceKind;
          }
          else
          {
            return null;
          }
        }
        found = false;
        return null;
      }
    }

    /// <summary>
    /// Sets the property value identified by the specified property name.
    /// </summary>
    /// <param name="propertyName">The property to be changed.</param>
    /// <param name="value">The property value.</param>
    /// <returns>A flag indicating whether the property was found and could be assigned.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance to assign. Only names it rejects are handled here,
      // and false means no class knew the name.
      if ((base.SetPropertyValue(propertyName, value)))
      {
        return true;
      }
      else
      {
        if (propertyName == "VariationPoint")
        {
          this.VariationPoint = value as IVariationPoint;
          return true;
        }
        if (propertyName == "BlueprintPolicys")
        {
          // The whole collection is replaced, not merged, and the items are added in the order
          // given.
          BlueprintPolicys.Clear();
          foreach (var item in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
          {
            BlueprintPolicys.Add(item);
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
          this.IsService = value as IBooleanValueVariationPoint;
          return true;
        }
        if (propertyName == "Namespaces")
        {
          Namespaces.Clear();
          foreach (var item in (value as System.Collections.Generic.IEnumerable<ISymbolProps>))
          {
            Namespaces.Add(item);
          }
          return true;
        }
        if (propertyName == "ServiceKind")
        {
          // Passing null is how an optional value is cleared by name. Only the flag is reset, and
          // the old enum value stays in _serviceKind.
          if ((value == null))
          {
            HasServiceKind = false;
            return true;
          }
          else
          {
            // This is a direct unboxing cast, so the value must be a boxed ServiceProviderEnum. A
            // value of any other type throws InvalidCastException here.
            this.ServiceKind = (ServiceProviderEnum)value;
            return true;
          }
        }
        return false;
      }
    }
    #endregion

    #region DeleteChild and XML
    /// <summary>
    /// Deletes the given child from the object.
    /// </summary>
    /// <param name="objectToBeDeleted">The child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child is cleared of its own children and marked deleted before the lookup below. This
      // happens even if the lookup then fails and throws.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || ((this.ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || ((this.Annotations).Contains(objectToBeDeleted as IAnnotation)))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || ((this.BlueprintPolicys).Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
      {
        this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.IsService == objectToBeDeleted))
      {
        this.IsService = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || ((this.Namespaces).Contains(objectToBeDeleted as ISymbolProps)))
      {
        this.Namespaces.DeleteChild(objectToBeDeleted);
        return;
      }
      // This is reached only for a non-null object that belongs to none of this object's child
      // slots or collections.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }


    /// <summary>
    /// Serializes the child elements to XML text.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to serialize to.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Inherited elements come first. Then the members below are written in a fixed order that
      // the reader expects.
      base.WriteElementsAsXml (xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((BlueprintPolicys).Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        foreach(var item in BlueprintPolicys)
        {
          // Policies of any other kind are skipped, so they are not written.
          if (item is IBlueprintPolicyList)
          {
            var blueprintPolicyList = (IBlueprintPolicyList) item;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicyList.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IBlueprintPolicyNotModifiable)
          {
            var blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable) item;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (item is IBlueprintPolicySingle)
          {
            var blueprintPolicySingle = (IBlueprintPolicySingle) item;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            blueprintPolicySingle.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // The field is tested, not emptiness, so an empty pattern is still written as an empty
      // element.
      if (this._shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (this.IsService != null)
      {
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        this.IsService.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((Namespaces).Count > 0)
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        // The loop variable's type makes every item be cast to SymbolProps. An item of another
        // class implementing ISymbolProps throws InvalidCastException.
        foreach(SymbolProps item in Namespaces)
        {
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // An unset ServiceKind writes no element. This is why the getter's exception cannot occur
      // here.
      if (HasServiceKind==true)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens, so every "_" is
        // written as "-". For example, a member named A_B is written as "A-B". The reader reverses
        // this, which keeps the two in step.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads XML data and initializes the child elements from this data.
    /// </summary>
    /// <param name="xmlReader">The XML reader to read from.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Each block below looks only at the current node. Elements must therefore appear in the
      // same order the writer uses. An element that is out of place is not read by this method.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property, so this assignment repeats it. Any
        // earlier child is replaced.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
      {
        // A self-closing element has no children or end tag, so only the final Read is needed to
        // move past it.
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
            {
              BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
            {
              BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
            {
              BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // The loop ends only at the matching end tag. Any other node is passed to
              // HandleUnexpectedXmlNode, which has to move the reader forward, or the loop would
              // not finish.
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
        // This moves past the end tag, or past the empty element, to the next sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          // ReadContentAsString leaves the reader on the end tag, and the Read after the block
          // steps over it.
          this.ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
      {
        // A fresh IsService object replaces any existing one before its content is read.
        IsService = CreateIsService();
        IsService.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
            {
              // Every SYMBOL-PROPS element adds a new item to whatever the collection already
              // holds, so reading into a filled object appends to it.
              Namespaces.AddNew().ReadFromXml(xmlReader);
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
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum tempEnumvalue;
          // This undoes the writer's mapping by turning hyphens back into underscores before
          // parsing. ServiceKind is assigned only when TryParseEnum succeeds, so on unknown text
          // HasServiceKind keeps its earlier value.
          if (XmlFormatUtilities.TryParseEnum((xmlReader.ReadContentAsString().Replace("-", "_")), out tempEnumvalue, this, "ServiceKind"))
          {
            ServiceKind = tempEnumvalue;
          }
        }
        xmlReader.Read();
      }
    }
      #endregion
  }
        }
