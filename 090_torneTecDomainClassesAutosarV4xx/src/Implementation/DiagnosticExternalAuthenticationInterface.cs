namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic client authentication (i.e. convey the Authentication state to the Diagnostic Server instance of the DM) on the adaptive platform.</summary>
  public class DiagnosticExternalAuthenticationInterface : AutosarIdentifiableObject, IDiagnosticExternalAuthenticationInterface
  {
    private IVariationPoint _variationPoint;
    
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    
    private string _shortNamePattern;
    
    private IBooleanValueVariationPoint _isService;
    
    private ISymbolPropsCollection _namespaces;
    
    private ServiceProviderEnum _serviceKind;
    
    private bool _hasServiceKind;
    
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>Constructor.</summary>
    public DiagnosticExternalAuthenticationInterface()
    {
    }

    /// <summary>Constructor.</summary>
    /// <param name="parent">Parent object.</param>
    public DiagnosticExternalAuthenticationInterface(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
            base(parent)
    {
    }

    /// <summary>Constructor.</summary>
    /// <param name="shortName">Short name of the object to be contructed.</param>
    public DiagnosticExternalAuthenticationInterface(string shortName) : 
            base(shortName)
    {
    }

    /// <summary>Specification of a variation point.</summary>
    /// <remarks>XPath to element in arxml-file: VARIATION-POINT.</remarks>
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        this._variationPoint = value;
        // The parent link is set only for non-null values. Assigning null does not clear the
        // ParentElement of the previously held object.
        if ((value != null))
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this));
        }

      }
    }

    /// <summary>The policy to be applied for modifiable elements that are introduced in the Blueprint but not defined in every derivation.
    ///This policy applies to local blueprints of derivations and is ignored for the global blueprints of a RootSoftwareComposition.</summary>
    /// <remarks>XPath to element in arxml-file: BLUEPRINT-POLICYS.</remarks>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      get
      {
        // The collection is created lazily and never returns null. Code that only reads it, such
        // as Count checks in the visitor or the writer, still allocates it.
        if ((this._blueprintPolicys == null))
        {
          this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }

        return this._blueprintPolicys;
      }
    }

    /// <summary>Provides a shortName pattern to generate shortName of the target element.
    ///
    ///In the pattern the following wildcards are available for combination:
    ///%BlueprintShortName%
    ///%PortBlueprintShortName%
    ///%BlueprintName%.
    /// </summary>
    /// <remarks>XPath to element in arxml-file: SHORT-NAME-PATTERN.</remarks>
    public string ShortNamePattern
    {
      get
      {
        return this._shortNamePattern;
      }
      set
      {
        this._shortNamePattern = value;
      }
    }

    /// <summary>This meta-attribute controls whether this PortInterface is available only internally to the software-component (false = PortInterface available only locally for the scope of its parent SwComponentType) or available for the exported ports, too (true = Port may be exported and may be linked from outside of the scope of its parent SwComponentType).</summary>
    /// <remarks>XPath to element in arxml-file: IS-SERVICE.</remarks>
    public IBooleanValueVariationPoint IsService
    {
      get
      {
        return this._isService;
      }
      set
      {
        this._isService = value;
        // This has the same parent-link rule as VariationPoint: a replaced or removed value keeps
        // its old ParentElement.
        if ((value != null))
        {
          ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this));
        }

      }
    }

    /// <summary>This represents a mapping of abbreviated namespace and definition to use in code-generation.</summary>
    /// <remarks>XPath to element in arxml-file: NAMESPACES.</remarks>
    public ISymbolPropsCollection Namespaces
    {
      get
      {
        if ((this._namespaces == null))
        {
          // This is created lazily, so Count and the indexer can be used without a null check.
          this._namespaces = new SymbolPropsCollection(this);
        }

        return this._namespaces;
      }
    }

    /// <summary>This attribute defines the service kind of the DiagnosticExternalAuthentication PortInterface.</summary>
    /// <remarks>XPath to element in arxml-file: SERVICE-KIND.</remarks>
    public ServiceProviderEnum ServiceKind
    {
      get
      {
        if ((this.HasServiceKind == false))
        {
          // ServiceKind is optional and value-typed, so the default enum value cannot mean
          // "unset". HasServiceKind carries that state, and callers must check it before reading.
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticExternalAuthenticationInterface.ServiceKind" +
                  "\' failed. A value must be assigned first.");
        }

        return this._serviceKind;
      }
      set
      {
        this._serviceKind = value;
        // Setting a value always marks the property as present. Clearing it is done only by
        // setting HasServiceKind to false, which is what SetPropertyValue does for null.
        this.HasServiceKind = true;
      }
    }

    /// <summary>Option to set state of a model-element (set or not set).</summary>
    /// <remarks>XPath to element in arxml-file: SERVICE-KIND (no attributes declared).</remarks>
    public bool HasServiceKind
    {
      get
      {
        return this._hasServiceKind;
      }
      set
      {
        this._hasServiceKind = value;
      }
    }

    /// <summary>Indexer to access a child object via a relative path or fragment.</summary>
    /// <param name="shortName">Short name or fragment of the object to be returned.</param>
    /// <value>Returns the object corresponding to the given short name or nullptr if not resolvable.</value>
    /// <remarks>Please note that only the child objects (meta references aggregated within this object by its parent) are considered, but not the parent elements themselves.</remarks>
    public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Children are searched in a fixed order, and the first match wins. A short name present
        // in more than one role resolves to the earliest one: Namespaces, then Desc, AdminData,
        // Introduction, Annotations, VariationPoint, and BlueprintPolicys.
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject o = this.Namespaces[shortName];
        if ((o != null))
        {
          return o;
        }

        if ((this.Desc != null))
        {
          // This is to work around that the object was maybe resoleved into another object type (Not inherited base or class but proxy.
          o = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.Desc))[shortName];
          if ((o != null))
          {
            return o;
          }
        }

        if ((this.AdminData != null))
        {
          // This is to work around that the object was maybe resoleved into another object type (Not inherited base or class but proxy.
          o = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.AdminData))[shortName];
          if ((o != null))
        {
            return o;
          }
        }

        if ((this.Introduction != null))
        {
          // This is to work around that the object was maybe resoleved into another object type (Not inherited base or class but proxy.
          o = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.Introduction))[shortName];
          if ((o != null))
          {
            return o;
          }
        }

        o = this.Annotations[shortName];
        if ((o != null))
        {
          return o;
        }

        if ((this.VariationPoint != null))
        {
          // This is to work around that the object was maybe resoleved into another object type (Not inherited base or class but proxy.
          o = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(this.VariationPoint))[shortName];
          if ((o != null))
          {
            return o;
          }
        }

        o = this.BlueprintPolicys[shortName];
        if ((o != null))
        {
          return o;
        }

        // ShortNameFragments, LongName and IsService are not searched, so names that exist only
        // there resolve to null.
        return null;
      }
    }

    /// <summary>Factory method to create an object of type IVariationPoint as the value of the role 'VariationPoint'.</summary>
    public IVariationPoint CreateVariationPoint()
    {
      // This replaces any existing variation point. The setter also sets the parent link.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>Factory method to create an object of type IBooleanValueVariationPoint as the value of the role 'IsService'.</summary>
    public IBooleanValueVariationPoint CreateIsService()
    {
      this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return this.IsService;
    }

    /// <summary>Method that allows for implementing the visitor pattern.</summary>
    /// <param name="visitor">The visitor instance.</param>
    /// <param name="role">String that describes the relation of the current element to its parent.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit<DiagnosticExternalAuthenticationInterface>(this, role);
      // Every child role is gated on the same depth check. With MaxLevel below the incremented
      // level, only this object is visited. The decrement at the end restores the level for
      // siblings.
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.ShortNameFragments.Count > 0)))
      {
        (this.ShortNameFragments as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.LongName != null)))
      {
        (this.LongName as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.Desc != null)))
      {
        (this.Desc as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.AdminData != null)))
      {
        (this.AdminData as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.Introduction != null)))
      {
        (this.Introduction as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.Annotations.Count > 0)))
      {
        (this.Annotations as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.VariationPoint != null)))
      {
        (this.VariationPoint as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.BlueprintPolicys.Count > 0)))
      {
        (this.BlueprintPolicys as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "BlueprintPolicys");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.IsService != null)))
      {
        (this.IsService as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "IsService");
      }

      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                  && (this.Namespaces.Count > 0)))
      {
        (this.Namespaces as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Namespaces");
      }

      // This must mirror the increment above. An early return between the two would leave the
      // visitor one level too deep.
      visitor.CurrentLevel--;
    }

    /// <summary>Type information about the element.</summary>
    public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access. The null check and the assignments are
        // not synchronized, so concurrent first calls may each build one.
        if ((DiagnosticExternalAuthenticationInterface._typeDescriptor == null))
        {
          DiagnosticExternalAuthenticationInterface._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticExternalAuthenticationInterface));
          DiagnosticExternalAuthenticationInterface._typeDescriptor.XsdName = "DIAGNOSTIC-EXTERNAL-AUTHENTICATION-INTERFACE";
          DiagnosticExternalAuthenticationInterface._typeDescriptor.QualifiedName = "DiagnosticExternalAuthenticationInterface";
          DiagnosticExternalAuthenticationInterface._typeDescriptor.Description = "This meta-class represents the ability to implement a focused PortInterface for ha" +
                  "ndling the diagnostic client authentication (i.e. convey the Authentication stat" +
                  "e to the Diagnostic Server instance of the DM) on the adaptive platform.";
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          // Base type properties come from the base descriptor. Only the roles added by this class
          // are listed below.
          DiagnosticExternalAuthenticationInterface._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          DiagnosticExternalAuthenticationInterface._typeDescriptor.LifeCycleStatus = "valid";

          // /////////////////////////////////////////////////////////
          // Setting up interfaces
          // /////////////////////////////////////////////////////////
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticExternalAuthenticationInterfaceHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // /////////////////////////////////////////////////////////
          // Setting up properties
          // /////////////////////////////////////////////////////////
          DiagnosticExternalAuthenticationInterface._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
          DiagnosticExternalAuthenticationInterface._typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
        }

        return DiagnosticExternalAuthenticationInterface._typeDescriptor;
      }
    }

    /// <summary>Returns the type descriptor of this object's type.</summary>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticExternalAuthenticationInterface.TypeDescriptor;
    }

    /// <summary>Gets a value of a property.</summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence. Only names the base does not know are resolved against
      // the roles of this class.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if ((propertyName == "VariationPoint"))
      {
        found = true;
        return this.VariationPoint;
      }
      else
      {
        if ((propertyName == "BlueprintPolicys"))
        {
          found = true;
          return this.BlueprintPolicys;
        }
        else
        {
          if ((propertyName == "ShortNamePattern"))
          {
            found = true;
            return this.ShortNamePattern;
          }
          else
          {
            if ((propertyName == "IsService"))
            {
              found = true;
              return this.IsService;
            }
            else
            {
              if ((propertyName == "Namespaces"))
              {
                found = true;
                return this.Namespaces;
              }
              else
              {
                if ((propertyName == "ServiceKind"))
                {
                  found = true;
                  // An unset ServiceKind is reported as found with the value null, so the getter
                  // above is not made to throw. SetPropertyValue treats null as "unset", which
                  // keeps a get followed by a set round-trip consistent.
                  if (this.HasServiceKind)
                  {
                    return this.ServiceKind;
                  }
                  else
                  {
                    return null;
                  }
                }
              }
            }
          }
        }
      }

      found = false;
      return null;
    }

    /// <summary>Sets a property to the given value.</summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      /* Because of, e.g., appearences of the Indexers relationships may be assigned multiple times, e.g., once via its property and once as part of an aggregation relationship, it must first be checked whether the base class does not claim for the handling. */
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // Fill for object properties.
      if ((propertyName == "VariationPoint"))
      {
        // The "as" conversion turns a value of the wrong type into null, so a mismatched value
        // silently removes the variation point.
        this.VariationPoint = (value as IVariationPoint);
        return true;
      }
      else
      {
        // Fill for aggregation properties.
        if ((propertyName == "BlueprintPolicys"))
        {
          // The collection is replaced as a whole, and an empty value leaves it empty. A null or
          // non-enumerable value fails at GetEnumerator after the Clear, so the old items are
          // already lost at that point. Like the other branches, this one returns true on
          // success.
          this.BlueprintPolicys.Clear();
          System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> _enum1 = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
          while (_enum1.MoveNext())
          {
            IAtpBlueprint_BlueprintPolicy item = _enum1.Current;
            this.BlueprintPolicys.Add(item);
          }

          return true;
        }
      }

      if ((propertyName == "ShortNamePattern"))
      {
        this.ShortNamePattern = (value as string);
        return true;
      }
      else
      {
        if ((propertyName == "IsService"))
        {
          this.IsService = (value as IBooleanValueVariationPoint);
          return true;
        }
        else
        {
          // Fill for aggregation properties.
          if ((propertyName == "Namespaces"))
          {
            // As with BlueprintPolicys, the old items are cleared before enumerating, and this
            // branch returns true on success.
            this.Namespaces.Clear();
            System.Collections.Generic.IEnumerator<ISymbolProps> _enum2 = (value as System.Collections.Generic.IEnumerable<ISymbolProps>).GetEnumerator();
            while (_enum2.MoveNext())
            {
              ISymbolProps item = _enum2.Current;
              this.Namespaces.Add(item);
            }

            return true;
          }
        }
      }

      if ((propertyName == "ServiceKind"))
      {
        // Null here clears the optional value instead of being cast. Casting null to the enum type
        // would throw.
        if ((value == null))
        {
          this.HasServiceKind = false;
          return true;
        }
        else
        {
          // This cast throws if the value is not a boxed ServiceProviderEnum. Unlike the object
          // roles, it is not a silent "as" conversion.
          this.ServiceKind = ((ServiceProviderEnum)(value));
          return true;
        }

      }

      return false;
    }

    /// <summary>Deletes the given child.</summary>
    public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own children are deleted first (a null argument clears all of them), and then
      // the child is marked deleted. AcceptVisitor skips deleted objects, so after this the child
      // is no longer visited even if something still holds it.
      if ((objectToBeDeleted != null))
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (((objectToBeDeleted == null) 
                  || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
      {
        (this.ShortNameFragments as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || (this.LongName == objectToBeDeleted)))
      {
        this.LongName = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || (this.Desc == objectToBeDeleted)))
      {
        this.Desc = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || (this.AdminData == objectToBeDeleted)))
      {
        this.AdminData = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || (this.Introduction == objectToBeDeleted)))
      {
        this.Introduction = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
      {
        (this.Annotations as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || (this.VariationPoint == objectToBeDeleted)))
      {
        this.VariationPoint = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || this.BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))))
      {
        (this.BlueprintPolicys as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || (this.IsService == objectToBeDeleted)))
      {
        this.IsService = null;
        if ((objectToBeDeleted != null)) return;
      }

      if (((objectToBeDeleted == null) 
                  || this.Namespaces.Contains((objectToBeDeleted as ISymbolProps))))
      {
        (this.Namespaces as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        return;
      }

      // This is reached only when the object belongs to none of the roles listed above. By then
      // the object has already been flagged deleted and its children cleared, even though it is
      // not detached here.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>Writes this object's attributes as xml.</summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.BlueprintPolicys.Count > 0))
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
        // The first MoveNext positions the enumerator on the first item. Current is undefined
        // until this call, so the type checks below must not run before it.
        bool repeatLoopCondition = enumerator.MoveNext();
        while (repeatLoopCondition)
        {
          // This is cleared before each pass so that the outer loop stops once the enumerator is
          // exhausted. It is set again only by a successful MoveNext inside one of the type runs.
          repeatLoopCondition = false;
          // Blueprint policies are written by type in runs, in the order list, not-modifiable,
          // single. After each run the outer loop repeats only if the last MoveNext succeeded. A
          // collection mixing types, such as single then list, is still written in stored order,
          // because each pass restarts with the list run. An item of none of the three types ends
          // the output early and silently.
          while ((enumerator.Current is IBlueprintPolicyList))
          {
            IBlueprintPolicyList currentBlueprintPolicyList = ((IBlueprintPolicyList)(enumerator.Current));
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(currentBlueprintPolicyList)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            repeatLoopCondition = enumerator.MoveNext();
          }

          while ((enumerator.Current is IBlueprintPolicyNotModifiable))
          {
            IBlueprintPolicyNotModifiable currentBlueprintPolicyNotModifiable = ((IBlueprintPolicyNotModifiable)(enumerator.Current));
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(currentBlueprintPolicyNotModifiable)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            repeatLoopCondition = enumerator.MoveNext();
          }

          while ((enumerator.Current is IBlueprintPolicySingle))
          {
            IBlueprintPolicySingle currentBlueprintPolicySingle = ((IBlueprintPolicySingle)(enumerator.Current));
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(currentBlueprintPolicySingle)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            repeatLoopCondition = enumerator.MoveNext();
          }

        }

        xmlWriter.WriteEndElement();
      }

      // The field is tested instead of Count, so an empty string is still written as an empty
      // element, and only null omits it.
      if ((this._shortNamePattern != null))
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ShortNamePattern);
        xmlWriter.WriteEndElement();
      }

      if ((this.IsService != null))
      {
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.IsService)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.Namespaces.Count > 0))
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        System.Collections.Generic.IEnumerator<ISymbolProps> enumerator2 = this.Namespaces.GetEnumerator();
        while (enumerator2.MoveNext())
        {
          // This cast assumes every item is the concrete SymbolProps type. Any other ISymbolProps
          // implementation would throw InvalidCastException here.
          SymbolProps listItem = ((SymbolProps)(enumerator2.Current));
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          listItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // ServiceKind is written only when it is set, because reading it unset would throw.
      if (this.HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in the enum name are written as hyphens, which reverses the mapping the
        // reader applies.
        xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>Reads this object's attributes from xml.</summary>
    /// <remarks>attention: make sure to always leave the Xml node pointer at the next opening or closing tag you haven't yet dealt with</remarks>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The elements are read in the schema order written by WriteElementsAsXml. An element that
      // appears out of that order is not matched by any of these checks and is left for the
      // caller.
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        // CreateVariationPoint already assigns the property, so this assignment repeats it with
        // the same object.
        this.VariationPoint = this.CreateVariationPoint();
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
        // ReadFromXml of the child leaves the reader on its end tag (or on the empty element).
        // This Read moves past it to the next sibling, as the rule in the remarks requires.
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
      {
        // An empty element such as <BLUEPRINT-POLICYS/> has no end tag, so only the Read after
        // this block is needed to step past it.
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          while (true)
          {
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
            {
              IBlueprintPolicyList currentBlueprintPolicyList = this.BlueprintPolicys.AddNewBlueprintPolicyList();
              ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(currentBlueprintPolicyList)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                          && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
              {
                IBlueprintPolicyNotModifiable currentBlueprintPolicyNotModifiable = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(currentBlueprintPolicyNotModifiable)).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else
              {
                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                            && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                {
                  IBlueprintPolicySingle currentBlueprintPolicySingle = this.BlueprintPolicys.AddNewBlueprintPolicySingle();
                  ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(currentBlueprintPolicySingle)).ReadFromXml(xmlReader);
                  xmlReader.Read();
                }
                else
                {
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                              && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                  {
                    break;
                  }
                  else
                  {
                    // This is expected to advance the reader. Otherwise this endless loop would
                    // not progress on unknown content.
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
                }
              }
            }
          }

        }

        // This moves past the end tag, or past the empty element itself, onto the next sibling.
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          // ReadContentAsString consumes the text and leaves the reader on the end tag. The Read
          // below then steps past that tag.
          this.ShortNamePattern = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "IS-SERVICE")))
      {
        this.IsService = this.CreateIsService();
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.IsService)).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "NAMESPACES")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          while (true)
          {
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SYMBOL-PROPS")))
            {
              // Each SYMBOL-PROPS element becomes a new item, and duplicates are kept as separate
              // entries.
              ISymbolProps newItem = this.Namespaces.AddNew(null);
              ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(newItem)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                          && (xmlReader.LocalName == "NAMESPACES")))
              {
                break;
              }
              else
              {
                torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
              }
            }
          }

        }

        xmlReader.Read();
      }

      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "SERVICE-KIND")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum enumValue;
          // Enum member names use underscores where the XML values use hyphens. For example, the
          // XML value A-B maps to the member A_B, and the writer reverses this. If parsing fails,
          // ServiceKind stays unset instead of throwing here.
          if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ServiceKind"))
          {
            this.ServiceKind = enumValue;
          }

        }

        xmlReader.Read();
      }

    }

  }

}
