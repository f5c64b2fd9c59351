using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Firewall rules that are defined in a firewall state [LifeCycleStatus = CANDIDATE!!!]
  /// </summary>
  public class StateDependentFirewall : AutosarIdentifiableObject, IStateDependentFirewall
  {
    /// <summary>
    /// Standard constructor.
    /// </summary>
    public StateDependentFirewall()
    {
    }

    /// <summary>
    /// Constructor to be used when an object is created below a parent element.
    /// </summary>
    /// <param name="parent">The parent element or <c>null</c> if no parent is to be set.</param>
    public StateDependentFirewall(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor to be used when a new instance is created and the short name is set
    /// at construction time.
    /// </summary>
    /// <param name="shortName">The short name to be applied to this new instance.</param>
    public StateDependentFirewall(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// The variation point assigned to this element.
    /// </summary>
    /// <remarks>
    /// This property is optional, but highly recommended.
    /// A <c>null</c> value means that this property is not set.
    /// </remarks>
    /// <value>A compatible instance of <see cref="IVariationPoint"/> or <c>null</c> if no variation point is assigned.</value>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // A null value clears the field but does not touch the previous variation point's
        // ParentElement.
        _variationPoint = value;
        if (value != null)
        {
          // Ownership is recorded on the assigned object, so this element becomes its parent.
          value.ParentElement = this;
        }
      }
    }
    private IVariationPoint _variationPoint;

    /// <summary>
    /// The action to be performed, if none of the `firewall-rule-props` listed in
    /// `firewall-rule-props-refs` of the current operational `firewall-state`
    /// or of an active setting of an enclosing `firewall-state-switch`
    /// match and no other failure (like unavailable target state) occurs.
    /// The table shows the defined lifecycle state of this element in columns and the respective constraints of the attribute in rows.
    /// +----------+--------------------+---------+
    /// |          |Before RELEASED     |RELEASED |
    /// +==========+====================+=========+
    /// |DefaultAction |noConstraint        |fixed    |
    /// +----------+--------------------+---------+
    /// This property is mandatory and has no default. 
    /// The getter method for a mandatory property must not be called if no value has been set before.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">Thrown if <see cref="HasDefaultAction"/> is <c>false</c>.</exception>
    /// <value>Mandatory property. Valid values of the allowed instances of <see cref="FirewallActionEnum"/>.</value>
    public FirewallActionEnum DefaultAction
    {
      get
      {
        if (!HasDefaultAction)
        {
          // Reading the value before it has been assigned always throws, because no default
          // exists. Check HasDefaultAction first.
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'StateDependentFirewall.DefaultAction' failed. A value must be assigned first.");
        }
        return _defaultAction;
      }
      set
      {
        _defaultAction = value;
        // Assigning any value, including the enum's first member, marks the property as set.
        HasDefaultAction = true;
      }
    }
    private FirewallActionEnum _defaultAction;

    /// <summary>
    /// This property describes whether the optional property <see cref="DefaultAction"/> has been explicitly set to a value.
    /// </summary>
    /// <value>Set this property to <c>true</c> in order to give the <see cref="DefaultAction"/> property a valid value.</value>
    public bool HasDefaultAction
    {
      get
      {
        return _hasDefaultAction;
      }
      set
      {
        // Setting this to false hides the stored value without clearing it. Setting it to true
        // without assigning a value exposes whatever value is stored in the field.
        _hasDefaultAction = value;
      }
    }
    private bool _hasDefaultAction;

    /// <summary>
    /// A `firewall-rule-props` typically define (consecutive) port ranges or protocols that are permitted and/or restricted for a `firewall-state` or port ranges that are explicitly to be be permitted and/or restricted in a `firewall`.
    /// </summary>
    /// <value>Collection of <see cref="IFirewallRuleProps"/>.</value>
    public IFirewallRulePropsCollection FirewallRulePropss
    {
      get
      {
        if (_firewallRulePropss == null)
        {
          // The collection is created on first access, so even reading Count from a visitor or
          // writer allocates it. It is always owned by this object.
          _firewallRulePropss = new FirewallRulePropsCollection(this);
        }
        return _firewallRulePropss;
      }
    }
    private IFirewallRulePropsCollection _firewallRulePropss;

    /// <summary>
    /// A `firewall-rule` typically refers to a setting of a `state-dependent-firewall` to be defined.
    /// </summary>
    /// <value>Collection of <see cref="IFirewallStateInFirwallStateSwitchInterfaceInstanceRef"/>.</value>
    public IFirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection FirewallStateIrefs
    {
      get
      {
        if (_firewallStateIrefs == null)
        {
          _firewallStateIrefs = new FirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection(this);
        }
        return _firewallStateIrefs;
      }
    }
    private IFirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection _firewallStateIrefs;

    /// <summary>
    /// A `firewall-rule` typically refers to a setting of a `state-dependent-firewall` to be defined.
    /// </summary>
    /// <value>Collection of <see cref="IModeDeclarationObjectRef"/>.</value>
    public IModeDeclarationObjectRefCollection FirewallStateModeDeclarationRefs
    {
      get
      {
        if (_firewallStateModeDeclarationRefs == null)
        {
          _firewallStateModeDeclarationRefs = new ModeDeclarationObjectRefCollection(this);
        }
        return _firewallStateModeDeclarationRefs;
      }
    }
    private IModeDeclarationObjectRefCollection _firewallStateModeDeclarationRefs;

    /// <summary>
    /// Overrides the inherited indexer in order to look up AUTOSAR object aggregations through played roles.
    ///
    /// Returns the first occurrence of an aggregated object whose X-SHORT-NAME property value matches the given
    /// shortName. The search proceeds depth first in the order of the property definitions (i.e. first looking
    /// through all properties of the first scope of properties vertical in the inheritance structure, next the
    /// second one and so on). During this search, when an aggregated object is analyzed for its X-SHORT-NAME value,
    /// the lookup operation is applied recursively. Name collisions would only occur, if a label subclass would
    /// define an property of its own namesake. This is allowed by the AUTOSAR information model and it also 
    /// leads to a more deeply nested search. If a model (maliciously) would define aggregations whose nested structures
    /// lead to endless lookup loops, this infinite recursion would never terminate. We assume that these cases are
    /// not relevant for practical purposes.
    /// </summary>
    /// <param name="shortName">The over X-SHORT-NAME to be looked up in the search.</param>
    /// <returns>The first (depth-wise) occurrence of an aggregated object whose X-SHORT-NAME matches the given shortName.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject searchResult;
        // Lookup order is Desc, AdminData, Introduction, Annotations, then VariationPoint, and the
        // first non-null hit wins. Changing the order changes which object is returned when short
        // names collide.
        if (Desc != null)
        {
          searchResult = Desc[shortName];
          if (searchResult != null)
            return searchResult;
        }
        if (AdminData != null)
        {
          searchResult = AdminData[shortName];
          if (searchResult != null)
            return searchResult;
        }
        if (Introduction != null)
        {
          searchResult = Introduction[shortName];
          if (searchResult != null)
            return searchResult;
        }
        // Annotations is used without a null check because it is accessed as a collection
        // property.
        searchResult = Annotations[shortName];
        if (searchResult != null)
          return searchResult;
        if (VariationPoint != null)
        {
          searchResult = VariationPoint[shortName];
          if (searchResult != null)
            return searchResult;
        }
        // Null means no match was found on any of the searched paths.
        return null;
      }
    }

    /// <summary>
    /// Creates a new instance of <see cref="IVariationPoint"/>, assigns it to the VariationPoint property and and sets the parent property implicitly.
    /// </summary>
    /// <returns>A valid instance of <see cref="IVariationPoint"/></returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Implements the Visitor2 Pattern 
    /// Calls the method <c>Visit()</c> on the visitor calling also AcceptVisitor()
    /// for its contained objects.
    /// </summary>
    /// <param name="visitor">The current visitor.</param>
    /// <param name="role">The role this object plays</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped completely, so neither this object nor anything below it is
      // reported to the visitor.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered at the end, so every child
      // call sees the same level. For example, with CurrentLevel 0 and MaxLevel 1, the children
      // run at level 1, but their own children at level 2 are cut off.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count> 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count> 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && FirewallRulePropss.Count> 0)
        FirewallRulePropss.AcceptVisitor(visitor, "FirewallRulePropss");
      if (visitor.CurrentLevel <= visitor.MaxLevel && FirewallStateIrefs.Count> 0)
        FirewallStateIrefs.AcceptVisitor(visitor, "FirewallStateIrefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && FirewallStateModeDeclarationRefs.Count> 0)
        FirewallStateModeDeclarationRefs.AcceptVisitor(visitor, "FirewallStateModeDeclarationRefs");

      // This must balance the increment above, or siblings visited later would see a level that is
      // too deep.
      visitor.CurrentLevel--;
    }

    #region Static Type Descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Static type descriptor for the whole AUTOSAR data type represented by the C# type StateDependentFirewall.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is built in a local variable and cached only once it is complete, so an
          // exception during construction never leaves a partial descriptor cached.
          var typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(StateDependentFirewall));
          typeDescriptor.XsdName = "STATE-DEPENDENT-FIREWALL";
          typeDescriptor.QualifiedName = "StateDependentFirewall";
          typeDescriptor.Description = "Firewall rules that are defined in a firewall state [LifeCycleStatus = CANDIDATE!!!]";

          typeDescriptor.RecommendedPackage = "StateDependentFirewallRules";
          // Inherited properties come from the base descriptor, and only the properties added by
          // this type are listed below.
          typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          typeDescriptor.LifeCycleStatus = "candidate";

          typeDescriptor.RealizedInterfaceDescriptors.Add(IStateDependentFirewallHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are shared from the interface helpers rather than created here,
          // so both views describe the same property.
          typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          typeDescriptor.PropertyDescriptors.Add(IStateDependentFirewallHelper.TypeDescriptor.PropertyDescriptors["DefaultAction"]);
          typeDescriptor.PropertyDescriptors.Add(IStateDependentFirewallHelper.TypeDescriptor.PropertyDescriptors["FirewallRulePropss"]);
          typeDescriptor.PropertyDescriptors.Add(IStateDependentFirewallHelper.TypeDescriptor.PropertyDescriptors["FirewallStateIrefs"]);
          typeDescriptor.PropertyDescriptors.Add(IStateDependentFirewallHelper.TypeDescriptor.PropertyDescriptors["FirewallStateModeDeclarationRefs"]);

          _typeDescriptor = typeDescriptor;
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns a type descriptor that describes this type in detail.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    /// <summary>
    /// Gets the property value for the property given by propertyName. This method can be used to dynamically
    /// reference a property. Optional properties will only be returned if defined. In order to explicitly distinguish
    /// between defined and undefined values, the output parameter found is introduced.
    /// </summary>
    /// <param name="propertyName">Name of the property to be investigated.</param>
    /// <param name="found">Returns true if the property is defined, otherwise false. Especially for optional properties, this flag should be investigated.</param>
    /// <returns><c>null</c> if the value is undefined, the value of the property otherwise.</returns> 
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are resolved first and take precedence over any name handled below.
      var propertyValue = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return propertyValue;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "DefaultAction")
      {
        found = true;
        // An unset DefaultAction returns null with found set to true. Callers can therefore tell
        // an unset known property apart from an unknown name, which leaves found false.
        if (HasDefaultAction)
        {
          return DefaultAction;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "FirewallRulePropss")
      {
        found = true;
        return FirewallRulePropss;
      }
      if (propertyName == "FirewallStateIrefs")
      {
        found = true;
        return FirewallStateIrefs;
      }
      if (propertyName == "FirewallStateModeDeclarationRefs")
      {
        found = true;
        return FirewallStateModeDeclarationRefs;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property defined by propertyName to the given value.
    /// </summary>
    /// <param name="propertyName">Name of the property to be set.</param>
    /// <param name="value">The value, the property should be set to.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "DefaultAction")
      {
        // Passing null clears the set flag instead of assigning a value.
        if (value == null)
        {
          HasDefaultAction = false;
        }
        else
        {
          // Unboxing requires a boxed FirewallActionEnum. A boxed int or string throws
          // InvalidCastException.
          DefaultAction = (FirewallActionEnum)value;
        }
        return true;
      }
      if (propertyName == "FirewallRulePropss")
      {
        // The existing contents are replaced completely: the collection is cleared first, and then
        // each member of the given sequence is added.
        FirewallRulePropss.Clear();
        foreach (var member in value as IEnumerable<IFirewallRuleProps>)
          FirewallRulePropss.Add(member);
        return true;
      }
      if (propertyName == "FirewallStateIrefs")
      {
        FirewallStateIrefs.Clear();
        foreach (var member in value as IEnumerable<IFirewallStateInFirwallStateSwitchInterfaceInstanceRef>)
          FirewallStateIrefs.Add(member);
        return true;
      }
      if (propertyName == "FirewallStateModeDeclarationRefs")
      {
        FirewallStateModeDeclarationRefs.Clear();
        foreach (var member in value as IEnumerable<IModeDeclarationObjectRef>)
          FirewallStateModeDeclarationRefs.Add(member);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Performs the actual delete operation with respect to the given aggregated child object.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child is passed null first and then flagged IsDeleted, so AcceptVisitor on it
        // returns at once and its subtree is no longer visited.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single-valued children are matched by reference, not by equality.
      if (objectToBeDeleted == null || object.ReferenceEquals(LongName, objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(Desc, objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(AdminData, objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(Introduction, objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(VariationPoint, objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || FirewallRulePropss.Contains(objectToBeDeleted as IFirewallRuleProps))
      {
        FirewallRulePropss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || FirewallStateModeDeclarationRefs.Contains(objectToBeDeleted as IModeDeclarationObjectRef))
      {
        FirewallStateModeDeclarationRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || FirewallStateIrefs.Contains(objectToBeDeleted as IFirewallStateInFirwallStateSwitchInterfaceInstanceRef))
      {
        FirewallStateIrefs.DeleteChild(objectToBeDeleted);
        return;
      }
      // Any object that is not found among the children checked above ends up here and raises
      // ArgumentOutOfRangeException.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the object defined in this class as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then these children in a fixed order that
      // ReadElementsFromXml expects. The reader checks each element once, in sequence, and never
      // goes back, so reordering either method alone breaks round-tripping.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An unset DefaultAction is omitted rather than written with a default value, so it is still
      // unset after reading back.
      if (HasDefaultAction)
      {
        xmlWriter.WriteStartElement("DEFAULT-ACTION", XmlFormatHelpers.ArNamespaceUrl);
        // ToString writes the enum member name, which is the form TryParseEnum accepts when the
        // element is read back.
        xmlWriter.WriteString(DefaultAction.ToString());
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all. The reader then leaves the
      // collection empty, which is the same state.
      if (FirewallRulePropss.Count > 0)
      {
        xmlWriter.WriteStartElement("FIREWALL-RULE-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var member in FirewallRulePropss)
        {
          // The cast requires the concrete FirewallRuleProps type. Any other implementation of the
          // interface makes this throw InvalidCastException.
          var obj = (FirewallRuleProps)member;
          xmlWriter.WriteStartElement("FIREWALL-RULE-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          obj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (FirewallStateIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("FIREWALL-STATE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var member in FirewallStateIrefs)
        {
          // The same rule applies here: only the concrete instance-ref type can be written.
          var obj = (FirewallStateInFirwallStateSwitchInterfaceInstanceRef)member;
          xmlWriter.WriteStartElement("FIREWALL-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
          obj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (FirewallStateModeDeclarationRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("FIREWALL-STATE-MODE-DECLARATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var member in FirewallStateModeDeclarationRefs)
        {
          xmlWriter.WriteStartElement("FIREWALL-STATE-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
          member.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the object defined in this class from XML.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each optional child is tested once, in the same order the writer emits them. An element
      // that appears out of that order is not consumed here and is left for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property and sets its parent, so the assignment
        // here yields the same instance.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // ReadFromXml leaves the reader on the VARIATION-POINT end tag, and this step moves past
        // it.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-ACTION")
      {
        // An empty DEFAULT-ACTION element leaves HasDefaultAction false, exactly as if the element
        // were absent.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-ACTION");
          // If the text does not parse as a FirewallActionEnum, DefaultAction stays unset and the
          // reader still moves on below.
          if (XmlFormatUtilities.TryParseEnum<FirewallActionEnum>(xmlReader.ReadContentAsString(), out FirewallActionEnum val, this, "DefaultAction"))
            DefaultAction = val;
        }
        // This moves past the end tag, or past the empty element itself.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-RULE-PROPSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // This loop ends only on the matching end element. Any other node goes to
          // HandleUnexpectedXmlNode, and the loop relies on that call moving the reader forward.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-RULE-PROPS")
            {
              // AddNew creates the member already owned by this collection, and then it reads its
              // own element.
              FirewallRulePropss.AddNew().ReadFromXml(xmlReader);
              // This steps past the end of the member just read, onto the next sibling or the
              // closing wrapper tag.
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIREWALL-RULE-PROPSS")
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIREWALL-RULE-PROPSS");
          }
        }
        // This consumes either the closing wrapper tag or the self-closing empty element, leaving
        // the reader on the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-STATE-IREFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-STATE-IREF")
            {
              FirewallStateIrefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIREWALL-STATE-IREFS")
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIREWALL-STATE-IREFS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-STATE-MODE-DECLARATION-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-STATE-MODE-DECLARATION-REF")
            {
              FirewallStateModeDeclarationRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIREWALL-STATE-MODE-DECLARATION-REFS")
              break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIREWALL-STATE-MODE-DECLARATION-REFS");
          }
        }
        xmlReader.Read();
      }
    }

  }
}
