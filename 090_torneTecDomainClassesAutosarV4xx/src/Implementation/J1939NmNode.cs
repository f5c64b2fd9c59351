using System;
using System.Xml;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Class for managing the AUTOSAR object J1939NmNode.
  ///</summary>
  ///<remarks>
  /// &lt;admonition type=&quot;warning&quot;></remarks>
  /// Do not instantiate this class directly or derive from it as the class interface may change without prior notice.
  /// Please use V4xxMain.Factory.CreateJ1939NmNode instead to instantiate this class.
  /// <remarks>&lt;/admonition>
  ///</remarks>
  ///<remarks>J1939 specific NM Node attributes.</remarks>
  public class J1939NmNode : AutosarIdentifiableObject, IJ1939NmNode
  {
    #region Fields
    private ICommunicationControllerObjectRef _controllerRef;
    private IMachineDesignObjectRef _machineRef;
    private string _nmCoordCluster;
    private NmCoordinatorRoleEnum _nmCoordinatorRole = default(NmCoordinatorRoleEnum);
    private bool _hasNmCoordinatorRole = false;
    private INmEcuObjectRef _nmIfEcuRef;
    private string _nmNodeId;
    private string _nmPassiveModeEnabled;
    private NmVariantEnum _nmVariant = default(NmVariantEnum);
    private bool _hasNmVariant = false;
    private INmPduObjectRefCollection _rxNmPduRefs;
    private INmPduObjectRefCollection _txNmPduRefs;
    private IVariationPoint _variationPoint;
    private J1939NmAddressConfigurationCapabilityEnum _addressConfigurationCapability = default(J1939NmAddressConfigurationCapabilityEnum);
    private bool _hasAddressConfigurationCapability = false;
    private IJ1939NodeName _nodeName;
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors
    /// <summary>
    /// Constructs an object of type J1939NmNode
    /// with no short name.
    /// </summary>
    public J1939NmNode() : base()
    {
    }

    /// <summary>
    /// Constructs an instance of type J1939NmNode
    /// with the given parent element and no short name.
    /// </summary>
    /// <param name="parent">The parent of this element which is null, if the element is the topmost element.</param>
    public J1939NmNode(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructs an instance of type J1939NmNode
    /// with the given short name.
    /// </summary>
    /// <param name="shortName">The short name of this object.</param>
    public J1939NmNode(string shortName) : base(shortName)
    {
    }
    #endregion

    #region Properties of J1939NmNode
    /// <summary>
    /// Gets the AUTOSAR like object.
    /// Never returns null.
    /// </summary>
    /// <value>In the meta model this method corresponds to the object-type reference sub-element CONTROLLER-REF in the context of an element of type J1939-NM-NODE.</value>
    public ICommunicationControllerObjectRef ControllerRef
    {
      get
      {
        // The reference is created on first read, so the getter never returns null. Later calls
        // return the same instance.
        if (_controllerRef == null) _controllerRef = new CommunicationControllerObjectRef(this);
        return _controllerRef;
      }
    }

    /// <summary>
    /// Gets the AUTOSAR reference object.
    /// Never returns null.
    /// </summary>
    /// <value>In the meta model this method corresponds to the object-type reference sub-element MACHINE-REF in the context of an element of type J1939-NM-NODE.</value>
    public IMachineDesignObjectRef MachineRef
    {
      get
      {
        if (_machineRef == null) _machineRef = new MachineDesignObjectRef(this);
        return _machineRef;
      }
    }

    /// <summary>
    /// Gets or sets the NmCoordCluster attribute value.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute NM-COORD-CLUSTER in the context of an element of type J1939-NM-NODE.</value>
    /// <exception cref="ArgumentException">"value" does not match the pattern "0|[1-9][0-9]*".</exception>
    public string NmCoordCluster
    {
      get { return _nmCoordCluster; }
      set
      {
        // Failed validation only submits a message to the validator. The value is assigned anyway,
        // and no ArgumentException is thrown despite the documentation.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCoordCluster", value, null));
        }
        _nmCoordCluster = value;
      }
    }

    /// <summary>
    /// Gets or sets the NmCoordinatorRole attribute value.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute NM-COORDINATOR-ROLE in the context of an element of type J1939-NM-NODE.</value>
    /// <exception cref="AutosarPropertyValueNotSetException">The getter was called without a value having be assigned first.</exception>
    public NmCoordinatorRoleEnum NmCoordinatorRole
    {
      // The getter throws until a value is set, or after HasNmCoordinatorRole is set to false. The
      // old value stays in the field in that case.
      get { if (!HasNmCoordinatorRole) throw new AutosarPropertyValueNotSetException("Getter for optional property 'J1939NmNode.NmCoordinatorRole' failed. A value must be assigned first."); return _nmCoordinatorRole; }
      // Setting any value, including the enum default, marks the property as specified.
      set { _nmCoordinatorRole = value; HasNmCoordinatorRole = true; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the optional NmCoordinatorRole property is specified.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute NM-COORDINATOR-ROLE in the context of an element of type J1939-NM-NODE.</value>
    /// <remarks>When using this method to set the optional property to false, the getter `NmCoordinatorRole` would throw an exception.</remarks>
    public bool HasNmCoordinatorRole
    {
      set { _hasNmCoordinatorRole = value; }
      get { return _hasNmCoordinatorRole; }
    }

    /// <summary>
    /// Gets the AUTOSAR like object.
    /// Never returns null.
    /// </summary>
    /// <value>In the meta model this method corresponds to the object-type reference sub-element NM-IF-ECU-REF in the context of an element of type J1939-NM-NODE.</value>
    public INmEcuObjectRef NmIfEcuRef
    {
      get
      {
        if (_nmIfEcuRef == null) _nmIfEcuRef = new NmEcuObjectRef(this);
        return _nmIfEcuRef;
      }
    }

    /// <summary>
    /// Gets or sets the NmNodeId attribute value.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute NM-NODE-ID in the context of an element of type J1939-NM-NODE.</value>
    /// <exception cref="ArgumentException">"value" does not match the pattern "0|[1-9][0-9]*".</exception>
    public string NmNodeId
    {
      get { return _nmNodeId; }
      set
      {
        // This uses the integer check, not the positive-integer check used for NmCoordCluster.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNodeId", value, null));
        }
        _nmNodeId = value;
      }
    }

    /// <summary>
    /// Gets or sets the NmPassiveModeEnabled attribute value.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute NM-PASSIVE-MODE-ENABLED in the context of an element of type J1939-NM-NODE.</value>
    /// <exception cref="ArgumentException">"value" does not match the pattern "[Tt][Rr][Uu][Ee]|[Ff][Aa][Ll][Ss][Ee]".</exception>
    public string NmPassiveModeEnabled
    {
      get { return _nmPassiveModeEnabled; }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmPassiveModeEnabled", value, null));
        }
        _nmPassiveModeEnabled = value;
      }
    }

    /// <summary>
    /// Gets or sets the NmVariant attribute value.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute NM-VARIANT in the context of an element of type J1939-NM-NODE.</value>
    /// <exception cref="AutosarPropertyValueNotSetException">The getter was called without a value having be assigned first.</exception>
    public NmVariantEnum NmVariant
    {
      get { if (!HasNmVariant) throw new AutosarPropertyValueNotSetException("Getter for optional property 'J1939NmNode.NmVariant' failed. A value must be assigned first."); return _nmVariant; }
      set { _nmVariant = value; HasNmVariant = true; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the optional NmVariant property is specified.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute NM-VARIANT in the context of an element of type J1939-NM-NODE.</value>
    /// <remarks>When using this method to set the optional property to false, the getter `NmVariant` would throw an exception.</remarks>
    public bool HasNmVariant
    {
      set { _hasNmVariant = value; }
      get { return _hasNmVariant; }
    }

    /// <summary>
    /// Gets the collection of any number of INmPduObjectRef objects.
    /// </summary>
    /// <value>In the meta model this method corresponds to the object-reference collection sub-element RX-NM-PDU-REF in the context of an element of type J1939-NM-NODE.</value>
    public INmPduObjectRefCollection RxNmPduRefs
    {
      get
      {
        // The collection is created lazily on first access and keeps this node as its owner.
        if (_rxNmPduRefs == null) _rxNmPduRefs = new NmPduObjectRefCollection(this);
        return _rxNmPduRefs;
      }
    }

    /// <summary>
    /// Gets the collection of any number of INmPduObjectRef objects.
    /// </summary>
    /// <value>In the meta model this method corresponds to the object-reference collection sub-element TX-NM-PDU-REF in the context of an element of type J1939-NM-NODE.</value>
    public INmPduObjectRefCollection TxNmPduRefs
    {
      get
      {
        if (_txNmPduRefs == null) _txNmPduRefs = new NmPduObjectRefCollection(this);
        return _txNmPduRefs;
      }
    }

    /// <summary>
    /// Gets or sets the AUTOSAR object.
    /// </summary>
    /// <value>In the meta model this method corresponds to the object-type sub-element VARIATION-POINT in the context of an element of type J1939-NM-NODE.</value>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // The assigned object is re-parented to this node. Setting null does not detach the
        // previous object.
        if (value != null) value.ParentElement = this;
      }
    }

    /// <summary>
    /// Gets or sets the AddressConfigurationCapability attribute value.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute ADDRESS-CONFIGURATION-CAPABILITY in the context of an element of type J1939-NM-NODE.</value>
    /// <exception cref="AutosarPropertyValueNotSetException">The getter was called without a value having be assigned first.</exception>
    public J1939NmAddressConfigurationCapabilityEnum AddressConfigurationCapability
    {
      get { if (!HasAddressConfigurationCapability) throw new AutosarPropertyValueNotSetException("Getter for optional property 'J1939NmNode.AddressConfigurationCapability' failed. A value must be assigned first."); return _addressConfigurationCapability; }
      set { _addressConfigurationCapability = value; HasAddressConfigurationCapability = true; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the optional AddressConfigurationCapability property is specified.
    /// </summary>
    /// <value>In the meta model this method corresponds to the attribute ADDRESS-CONFIGURATION-CAPABILITY in the context of an element of type J1939-NM-NODE.</value>
    /// <remarks>When using this method to set the optional property to false, the getter `AddressConfigurationCapability` would throw an exception.</remarks>
    public bool HasAddressConfigurationCapability
    {
      set { _hasAddressConfigurationCapability = value; }
      get { return _hasAddressConfigurationCapability; }
    }

    /// <summary>
    /// Gets or sets the AUTOSAR object.
    /// </summary>
    /// <value>In the meta model this method corresponds to the object-type sub-element NODE-NAME in the context of an element of type J1939-NM-NODE.</value>
    public IJ1939NodeName NodeName
    {
      get { return _nodeName; }
      set
      {
        _nodeName = value;
        if (value != null) value.ParentElement = this;
      }
    }
    #endregion

    #region Overrides of AutosarIdentifiableObject

    /// <summary>
    /// Gets the AUTOSAR referrable object instance for the specified element.
    /// </summary>
    /// <param name="shortName">The name of the element to retrieve.</param>
    /// <value>A reference to the AUTOSAR object with the given short name.
    /// The getter returns null if no matching object is found.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        // The search goes through children in a fixed order, and the first match wins. So if
        // several children hold the same short name, the earlier source shadows the later ones.
        result = Desc == null ? null : Desc[shortName];
        if (result != null) return result;
        result = AdminData == null ? null : AdminData[shortName];
        if (result != null) return result;
        result = Introduction == null ? null : Introduction[shortName];
        if (result != null) return result;

        // Annotations has no null check here; the collection is expected to always exist.
        result = Annotations[shortName];
        if (result != null) return result;

        result = VariationPoint == null ? null : VariationPoint[shortName];
        if (result != null) return result;
        return null;
      }
    }

    #endregion

    #region Methods
    /// <summary>
    /// Instantiates a VariationPoint object and assigns it to this object.
    /// </summary>
    /// <returns>The newly created VariationPoint object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // This replaces any existing variation point, and the setter makes this node the new
      // object's parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates the NodeName member of type J1939NodeName and initializes it with a proper new object.
    /// </summary>
    /// <returns>The newly instantiated NodeName member.</returns>
    public IJ1939NodeName CreateNodeName()
    {
      // Any existing NodeName is replaced by the new object.
      NodeName = V4xxMain.Factory.CreateJ1939NodeName();
      return NodeName;
    }
    #endregion

    #region Visitor Pattern
    /// <summary>
    /// Accepts a visitor object.
    /// </summary>
    /// <remarks>
    /// Algorithm:
    /// <code>
    /// Visitor.Visit(this, role);
    /// ++Visitor.CurrentLevel;
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel) ShortNameFragments.AcceptVisitor(Visitor, "ShortNameFragments");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; LongName != null) LongName.AcceptVisitor(Visitor, "LongName");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; Desc != null) Desc.AcceptVisitor(Visitor, "Desc");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; AdminData != null) AdminData.AcceptVisitor(Visitor, "AdminData");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; Introduction != null) Introduction.AcceptVisitor(Visitor, "Introduction");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel) Annotations.AcceptVisitor(Visitor, "Annotations");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; ControllerRef != null) ControllerRef.AcceptVisitor(Visitor, "ControllerRef");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; MachineRef != null) MachineRef.AcceptVisitor(Visitor, "MachineRef");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; NmIfEcuRef != null) NmIfEcuRef.AcceptVisitor(Visitor, "NmIfEcuRef");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel) RxNmPduRefs.AcceptVisitor(Visitor, "RxNmPduRefs");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel) TxNmPduRefs.AcceptVisitor(Visitor, "TxNmPduRefs");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; VariationPoint != null) VariationPoint.AcceptVisitor(Visitor, "VariationPoint");
    /// if (Visitor.CurrentLevel &lt;= Visitor.MaxLevel &amp;&amp; NodeName != null) NodeName.AcceptVisitor(Visitor, "NodeName");
    /// --Visitor.CurrentLevel;
    /// </code>
    /// </remarks>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">A role description in which context this object is visited if any.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are not visited, and neither are their children.
      if (IsDeleted == true) return;
      visitor.Visit(this, role);
      // The level is raised before children are visited, and every child is checked against
      // MaxLevel. With MaxLevel equal to the starting level, only this node is visited. The
      // decrement at the end must stay paired with this increment.
      ++visitor.CurrentLevel;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      // The lazy getter creates the reference here if none existed, so the null check never skips
      // this call.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ControllerRef != null) ControllerRef.AcceptVisitor(visitor, "ControllerRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && MachineRef != null) MachineRef.AcceptVisitor(visitor, "MachineRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && NmIfEcuRef != null) NmIfEcuRef.AcceptVisitor(visitor, "NmIfEcuRef");
      // Unlike the generated algorithm in the remarks, empty collections are skipped instead of
      // visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel && RxNmPduRefs.Count > 0) RxNmPduRefs.AcceptVisitor(visitor, "RxNmPduRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TxNmPduRefs.Count > 0) TxNmPduRefs.AcceptVisitor(visitor, "TxNmPduRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && NodeName != null) NodeName.AcceptVisitor(visitor, "NodeName");
      --visitor.CurrentLevel;
    }
    #endregion

    #region Reflection Support
    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    /// <value>An object of type TypeDescriptor.</value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once and cached in a static field. There is no lock, so
        // concurrent first calls may each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(J1939NmNode));
          _typeDescriptor.XsdName = "J-1939-NM-NODE";
          _typeDescriptor.QualifiedName = "J1939NmNode";
          _typeDescriptor.Description = "J1939 specific NM Node attributes.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939NmNodeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The descriptor entries are shared with the interface helpers, and the order of
          // additions follows the XML element order.
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["ControllerRef"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["MachineRef"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCoordCluster"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCoordinatorRole"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmIfEcuRef"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmNodeId"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmPassiveModeEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmVariant"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["RxNmPduRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["TxNmPduRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NmNodeHelper.TypeDescriptor.PropertyDescriptors["AddressConfigurationCapability"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NmNodeHelper.TypeDescriptor.PropertyDescriptors["NodeName"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets called from AutosarObject.GetTypeDescriptor() to return the descriptor of the actual type.
    /// </summary>
    /// <returns>The type descriptor of the actual type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets called from AutosarObject.GetPropertyValue() to return the value of the property.
    /// </summary>
    /// <param name="propertyName">The name of the property. Pass the fully qualified name to avoid ambiguities.</param>
    /// <param name="found">A boolean that indicates whether a matching property was found.</param>
    /// <returns>The value of the property if found or null otherwise.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a name that exists in the base class hides any name
      // here.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseValue;
      if (propertyName == "ControllerRef") { found = true; return this.ControllerRef; };
      if (propertyName == "MachineRef") { found = true; return this.MachineRef; };
      if (propertyName == "NmCoordCluster") { found = true; return this.NmCoordCluster; };
      // An unset optional enum is reported as null, not as a default value, which keeps it apart
      // from a value that was actually set.
      if (propertyName == "NmCoordinatorRole") { found = true; return this.HasNmCoordinatorRole ? (object)this.NmCoordinatorRole : null; };
      if (propertyName == "NmIfEcuRef") { found = true; return this.NmIfEcuRef; };
      if (propertyName == "NmNodeId") { found = true; return this.NmNodeId; };
      if (propertyName == "NmPassiveModeEnabled") { found = true; return this.NmPassiveModeEnabled; };
      if (propertyName == "NmVariant") { found = true; return this.HasNmVariant ? (object)this.NmVariant : null; };
      if (propertyName == "RxNmPduRefs") { found = true; return RxNmPduRefs; }
      if (propertyName == "TxNmPduRefs") { found = true; return TxNmPduRefs; }
      if (propertyName == "VariationPoint") { found = true; return this.VariationPoint; };
      if (propertyName == "AddressConfigurationCapability") { found = true; return this.HasAddressConfigurationCapability ? (object)this.AddressConfigurationCapability : null; };
      if (propertyName == "NodeName") { found = true; return this.NodeName; };
      found = false;
      return null;
    }

    /// <summary>
    /// Gets called from AutosarObject.SetPropertyValue() to set the value of a property.
    /// </summary>
    /// <param name="propertyName">The name of the property. Pass the fully qualified name to avoid ambiguities.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>true if successful; otherwise false.</returns>
    /// <exception cref="AutosarArgumentOutOfRangeException">Readonly property or wrong value.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are tried first, and the chain returns false for unknown names so the
      // caller can tell that nothing was set.
      if (base.SetPropertyValue(propertyName, value)) return true;
      // Reference objects can only be changed through their own members; replacing them through
      // this path throws.
      if (propertyName == "ControllerRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'J1939NmNode.ControllerRef' is readonly.");
      if (propertyName == "MachineRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'J1939NmNode.MachineRef' is readonly.");
      // A value that is not a string becomes null through the as-cast, which clears the attribute
      // rather than failing.
      if (propertyName == "NmCoordCluster") { this.NmCoordCluster = value as string; return true; }
      // Null clears the optional role. A non-null value of the wrong type throws
      // InvalidCastException from the cast.
      if (propertyName == "NmCoordinatorRole") { if (value == null) { this.HasNmCoordinatorRole = false; } else { this.NmCoordinatorRole = (NmCoordinatorRoleEnum)value; } return true; }
      if (propertyName == "NmIfEcuRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'J1939NmNode.NmIfEcuRef' is readonly.");
      if (propertyName == "NmNodeId") { this.NmNodeId = value as string; return true; }
      if (propertyName == "NmPassiveModeEnabled") { this.NmPassiveModeEnabled = value as string; return true; }
      if (propertyName == "NmVariant") { if (value == null) { this.HasNmVariant = false; } else { this.NmVariant = (NmVariantEnum)value; } return true; }
      // The collection is cleared before the cast is enumerated. A null or wrongly typed value
      // therefore leaves it empty and then throws NullReferenceException in foreach.
      if (propertyName == "RxNmPduRefs") { this.RxNmPduRefs.Clear(); foreach (INmPduObjectRef _obj in (value as IEnumerable<INmPduObjectRef>)) { this.RxNmPduRefs.Add(_obj); } return true; }
      if (propertyName == "TxNmPduRefs") { this.TxNmPduRefs.Clear(); foreach (INmPduObjectRef _obj in (value as IEnumerable<INmPduObjectRef>)) { this.TxNmPduRefs.Add(_obj); } return true; }
      if (propertyName == "VariationPoint") { this.VariationPoint = value as IVariationPoint; return true; }
      if (propertyName == "AddressConfigurationCapability") { if (value == null) { this.HasAddressConfigurationCapability = false; } else { this.AddressConfigurationCapability = (J1939NmAddressConfigurationCapabilityEnum)value; } return true; }
      if (propertyName == "NodeName") { this.NodeName = value as IJ1939NodeName; return true; }
      return false;
    }

    /// <summary>
    /// Implements the IAutosarObject.DeleteChild() method.
    /// </summary>
    /// <param name="objectToBeDeleted">The child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before any matching, a non-null child has its own children cleared and is marked deleted.
      // This happens even when the child turns out not to belong here, in which case the method
      // still throws at the end.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // Matching is by reference, so a child is removed only if it is the very instance held here.
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.RxNmPduRefs.Contains(objectToBeDeleted as INmPduObjectRef)) { this.RxNmPduRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.TxNmPduRefs.Contains(objectToBeDeleted as INmPduObjectRef)) { this.TxNmPduRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.NodeName == objectToBeDeleted) { NodeName = null; return; }
  		// Reached only when a non-null object matches no child. The single reference properties
  		// are not checked here, so objects held there also end up in this throw.
  		throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the AUTOSAR object for this instance.
    /// </summary>
    /// <param name="xmlWriter">The XML writer object to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // References are written only when they have a non-empty target path. The getter never
      // returns null, so the TargetPath check is what actually suppresses an unset reference.
      if (ControllerRef != null && !String.IsNullOrEmpty(ControllerRef.TargetPath)) { xmlWriter.WriteStartElement("CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl); ControllerRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
      if (MachineRef != null && !String.IsNullOrEmpty(MachineRef.TargetPath)) { xmlWriter.WriteStartElement("MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl); MachineRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
      // The backing field is tested, so an empty string is still written as an empty element,
      // while null omits the element.
      if (_nmCoordCluster != null) { xmlWriter.WriteStartElement("NM-COORD-CLUSTER", XmlFormatHelpers.ArNamespaceUrl); xmlWriter.WriteString(NmCoordCluster); xmlWriter.WriteEndElement(); }
      // Enum values are written only when their Has flag is set. Clearing the flag drops the
      // element even if a value was assigned earlier.
      if (HasNmCoordinatorRole) { xmlWriter.WriteStartElement("NM-COORDINATOR-ROLE", XmlFormatHelpers.ArNamespaceUrl); xmlWriter.WriteString(NmCoordinatorRole.ToString()); xmlWriter.WriteEndElement(); }
      if (NmIfEcuRef != null && !String.IsNullOrEmpty(NmIfEcuRef.TargetPath)) { xmlWriter.WriteStartElement("NM-IF-ECU-REF", XmlFormatHelpers.ArNamespaceUrl); NmIfEcuRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
      if (_nmNodeId != null) { xmlWriter.WriteStartElement("NM-NODE-ID", XmlFormatHelpers.ArNamespaceUrl); xmlWriter.WriteString(NmNodeId); xmlWriter.WriteEndElement(); }
      if (_nmPassiveModeEnabled != null) { xmlWriter.WriteStartElement("NM-PASSIVE-MODE-ENABLED", XmlFormatHelpers.ArNamespaceUrl); xmlWriter.WriteString(NmPassiveModeEnabled); xmlWriter.WriteEndElement(); }
      // Underscores in the enum name become hyphens in the XML. For example, a member named A_B is
      // written as A-B.
      if (HasNmVariant) { xmlWriter.WriteStartElement("NM-VARIANT", XmlFormatHelpers.ArNamespaceUrl); xmlWriter.WriteString(NmVariant.ToString().Replace('_', '-')); xmlWriter.WriteEndElement(); }
      // The wrapper element is written only for a non-empty collection, so an empty collection and
      // no collection produce the same XML.
      if (this.RxNmPduRefs.Count > 0) { xmlWriter.WriteStartElement("RX-NM-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl); { foreach (INmPduObjectRef _obj in this.RxNmPduRefs) { xmlWriter.WriteStartElement("RX-NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl); _obj.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); } } xmlWriter.WriteEndElement(); }
      if (this.TxNmPduRefs.Count > 0) { xmlWriter.WriteStartElement("TX-NM-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl); { foreach (INmPduObjectRef _obj in this.TxNmPduRefs) { xmlWriter.WriteStartElement("TX-NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl); _obj.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); } } xmlWriter.WriteEndElement(); }
      if (VariationPoint != null) { xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl); VariationPoint.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
      if (HasAddressConfigurationCapability) { xmlWriter.WriteStartElement("ADDRESS-CONFIGURATION-CAPABILITY", XmlFormatHelpers.ArNamespaceUrl); xmlWriter.WriteString(AddressConfigurationCapability.ToString().Replace('_', '-')); xmlWriter.WriteEndElement(); }
      if (NodeName != null) { xmlWriter.WriteStartElement("NODE-NAME", XmlFormatHelpers.ArNamespaceUrl); NodeName.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
    }

    /// <summary>
    /// Implements the IXmlFormat.ReadElementsFromXml() method.
    /// </summary>
    /// <param name="xmlReader">The XML reader object to be used.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Reading is positional: each element is recognised only if it sits exactly where this chain
      // expects it. The base elements must come first, then these elements in the same order as
      // WriteElementsAsXml. An element that appears out of order is not consumed here and is left
      // for the caller.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTROLLER-REF")
      {
        // The reference object is created on first access by the getter, so ReadFromXml always has
        // a target. The Read that follows moves past the element's end.
        ControllerRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACHINE-REF")
      {
        MachineRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-COORD-CLUSTER")
      {
        // An empty element such as <NM-COORD-CLUSTER/> has no text node and no separate end tag.
        // In that case the value stays unchanged, and the single Read after the block skips the
        // element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORD-CLUSTER");
          // Assigning through the property runs the pattern check. An invalid value is reported to
          // the validator but is still stored, so loading never stops because of a bad number.
          NmCoordCluster = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-COORDINATOR-ROLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // If the text does not parse to a known role, TryParseEnum returns false.
          // HasNmCoordinatorRole then keeps its previous state instead of getting a default value.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORDINATOR-ROLE");
          { NmCoordinatorRoleEnum _value; if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _value, this, "NmCoordinatorRole")) NmCoordinatorRole = _value; }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-IF-ECU-REF")
      {
        NmIfEcuRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID");
          NmNodeId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PASSIVE-MODE-ENABLED");
          NmPassiveModeEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-VARIANT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Hyphens in the XML text become underscores before enum parsing. This mirrors the
          // writer, which turns underscores back into hyphens.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-VARIANT");
          { NmVariantEnum _value; if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _value, this, "NmVariant")) NmVariant = _value; }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RX-NM-PDU-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only on the matching end tag. Any other node goes to
          // HandleUnexpectedXmlNode, which must advance the reader, or this loop never terminates.
          while (true)
          {
            // Each reference is appended with AddNew. References read from the file add to any
            // already in the collection; nothing is cleared first.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RX-NM-PDU-REF") { this.RxNmPduRefs.AddNew().ReadFromXml(xmlReader); xmlReader.Read(); continue; }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RX-NM-PDU-REFS") break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RX-NM-PDU-REFS");
          }
        }
        // On a non-empty wrapper this Read steps past the closing RX-NM-PDU-REFS tag. On an empty
        // wrapper it steps past the self-closing element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TX-NM-PDU-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TX-NM-PDU-REF") { this.TxNmPduRefs.AddNew().ReadFromXml(xmlReader); xmlReader.Read(); continue; }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TX-NM-PDU-REFS") break;
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TX-NM-PDU-REFS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new VariationPoint replaces any existing one before reading. The setter makes this
        // node its parent.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS-CONFIGURATION-CAPABILITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-CONFIGURATION-CAPABILITY");
          { J1939NmAddressConfigurationCapabilityEnum _value; if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _value, this, "AddressConfigurationCapability")) AddressConfigurationCapability = _value; }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NODE-NAME")
      {
        // Any existing NodeName is replaced by a fresh object, parented to this node, before its
        // content is read.
        NodeName = CreateNodeName();
        NodeName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
