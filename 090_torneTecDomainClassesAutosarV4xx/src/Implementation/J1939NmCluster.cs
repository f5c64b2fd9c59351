/*
 * Models the J1939 flavour of a network-management cluster as an AUTOSAR identifiable object. Its
 * cluster-level settings are mostly stored as raw strings, checked against boolean or
 * positive-integer facets. It also holds an optional double timeout with a presence flag, a lazily
 * created cluster reference, a lazily created node collection and an optional variation point.
 * Values arrive through the property setters, either directly, by name through SetPropertyValue,
 * or from ReadElementsFromXml, which reads child elements in a fixed order and assigns them
 * through those same setters. WriteElementsAsXml emits the elements in that same order, skipping
 * unset ones, and a static type descriptor built on first use lists the properties in that order
 * too.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Adds cluster settings to the inherited identity members (short name fragments, long name,
  /// Desc, AdminData, Introduction, Annotations). Scalar settings are kept as strings, so text that
  /// fails a facet check is still stored and later written back unchanged.
  /// </summary>
  public class J1939NmCluster : AutosarIdentifiableObject, IJ1939NmCluster
  {
    #region Fields

    /// <summary>
    /// Created on first read of CommunicationClusterRef and never replaced, because the property
    /// has no setter.
    /// </summary>
    private ICommunicationClusterObjectRef _communicationClusterRef;
    private string _nmChannelId;
    private string _nmChannelSleepMaster;
    /// <summary>
    /// Meaningful only while _hasNmLightTimeout is true; clearing that flag leaves the old number
    /// here but makes the getter throw and the writer skip it.
    /// </summary>
    private double _nmLightTimeout;
    private bool _hasNmLightTimeout;
    /// <summary>
    /// Created on first read of NmNodes, so code that only counts or enumerates nodes still
    /// allocates it.
    /// </summary>
    private INmCluster_NmNodesCollection _nmNodes;
    /// <summary>
    /// Like the other string settings, null means the element is absent and is not written; any
    /// non-null text, including an empty string, is written.
    /// </summary>
    private string _nmNodeDetectionEnabled;
    private string _nmNodeIdEnabled;
    private string _nmPncParticipation;
    private string _nmRepeatMsgIndEnabled;
    private string _nmSynchronizingNetwork;
    private string _pncClusterVectorLength;
    /// <summary>
    /// Optional child; assigning through the property links it back to this cluster via
    /// ParentElement.
    /// </summary>
    private IVariationPoint _variationPoint;
    private string _addressClaimEnabled;
    private string _usesDynamicAddressing;
    /// <summary>
    /// Shared by every instance and filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors and Destructor

    /// <summary>
    /// All optional settings start unset: string fields are null, the timeout flag is false, and
    /// the reference and node collection do not exist until first read.
    /// </summary>
    public J1939NmCluster()
    {
    }

    /// <summary>
    /// The parent is handed to the base class, which owns the parent link.
    /// </summary>
    public J1939NmCluster(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// The short name is handed to the base class; no cluster settings are set.
    /// </summary>
    public J1939NmCluster(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region IJ1939NmCluster Members

    /// <summary>
    /// Lazily builds the reference with this cluster as its owner, so callers can set a target
    /// without allocating it; once built, the same instance is returned on every read.
    /// </summary>
    public ICommunicationClusterObjectRef CommunicationClusterRef
    {
      get
      {
        if (_communicationClusterRef == null)
          _communicationClusterRef = new CommunicationClusterObjectRef(this);

        return _communicationClusterRef;
      }
    }

    public string NmChannelId
    {
      get { return _nmChannelId; }
      set
      {
        // A rejected value only produces a pattern-constraint message for the validator, tagged
        // with this element's path and the property name; the value is stored in any case.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmChannelId", value, null));
        }
        _nmChannelId = value;
      }
    }

    public string NmChannelSleepMaster
    {
      get { return _nmChannelSleepMaster; }
      set
      {
        // Same report-then-store rule as NmChannelId, but checked against boolean facets instead
        // of positive-integer facets.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmChannelSleepMaster", value, null));
        }
        _nmChannelSleepMaster = value;
      }
    }

    public double NmLightTimeout
    {
      // Throws AutosarPropertyValueNotSetException until a value has been assigned or
      // HasNmLightTimeout was set true, so callers should test HasNmLightTimeout first, as
      // GetPropertyValue does.
      get
      {
        if (!HasNmLightTimeout)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'J1939NmCluster.NmLightTimeout' failed. A value must be assigned first.");

        return _nmLightTimeout;
      }
      set
      {
        // Any double, including 0.0, marks the property present.
        _nmLightTimeout = value;
        HasNmLightTimeout = true;
      }
    }

    /// <summary>
    /// Setting false un-sets the value without clearing the stored number; setting true directly
    /// exposes whatever was last stored, which is 0.0 on a fresh object.
    /// </summary>
    public bool HasNmLightTimeout
    {
      get { return _hasNmLightTimeout; }
      set { _hasNmLightTimeout = value; }
    }

    /// <summary>
    /// Returns the live collection owned by this cluster, building it on first use; callers add,
    /// remove and clear nodes through it.
    /// </summary>
    public INmCluster_NmNodesCollection NmNodes
    {
      get
      {
        if (_nmNodes == null)
          _nmNodes = new NmCluster_NmNodesCollection(this);

        return _nmNodes;
      }
    }

    public string NmNodeDetectionEnabled
    {
      get { return _nmNodeDetectionEnabled; }
      set
      {
        // Reported to the validator when the boolean facet check fails, but kept either way.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNodeDetectionEnabled", value, null));
        }
        _nmNodeDetectionEnabled = value;
      }
    }

    public string NmNodeIdEnabled
    {
      get { return _nmNodeIdEnabled; }
      set
      {
        // Same boolean check and report as the other flag settings; the text itself is never
        // converted to bool here.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNodeIdEnabled", value, null));
        }
        _nmNodeIdEnabled = value;
      }
    }

    public string NmPncParticipation
    {
      get { return _nmPncParticipation; }
      set
      {
        // Same boolean check and report; the validator message names "NmPncParticipation".
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmPncParticipation", value, null));
        }
        _nmPncParticipation = value;
      }
    }

    public string NmRepeatMsgIndEnabled
    {
      get { return _nmRepeatMsgIndEnabled; }
      set
      {
        // Same boolean check and report; the value is stored after reporting.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmRepeatMsgIndEnabled", value, null));
        }
        _nmRepeatMsgIndEnabled = value;
      }
    }

    public string NmSynchronizingNetwork
    {
      get { return _nmSynchronizingNetwork; }
      set
      {
        // Same boolean check and report; the value is stored after reporting.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmSynchronizingNetwork", value, null));
        }
        _nmSynchronizingNetwork = value;
      }
    }

    public string PncClusterVectorLength
    {
      get { return _pncClusterVectorLength; }
      set
      {
        // Uses the positive-integer check, like NmChannelId; the value stays a string and is
        // written back exactly as given.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PncClusterVectorLength", value, null));
        }
        _pncClusterVectorLength = value;
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Setting a non-null value reparents it to this cluster. Setting null only drops the
      // reference and leaves the old object's ParentElement as it was.
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public string AddressClaimEnabled
    {
      get { return _addressClaimEnabled; }
      set
      {
        // Same boolean check and report; this and UsesDynamicAddressing are the settings specific
        // to the J1939 interface.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AddressClaimEnabled", value, null));
        }
        _addressClaimEnabled = value;
      }
    }

    public string UsesDynamicAddressing
    {
      get { return _usesDynamicAddressing; }
      set
      {
        // Same boolean check and report as AddressClaimEnabled.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UsesDynamicAddressing", value, null));
        }
        _usesDynamicAddressing = value;
      }
    }

    #endregion

    #region IAutosarObject Members

    /// <summary> 
    /// Gets the child referrable object referenced by the given short name.
    /// </summary>
    /// <value>The child corresponding to the short name, or null, if there is no child with such a name.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Checks children in a fixed order: nodes, Desc, AdminData, Introduction, Annotations, then
      // VariationPoint. The first non-null hit wins, so a node with a given short name shadows a
      // same-named object under Desc. Reading NmNodes here creates the collection if it did not
      // exist.
      get
      {
        IAutosarReferrableObject index;

        index = NmNodes[shortName];
        if (index != null)
          return index;

        if (Desc != null)
        {
          index = Desc[shortName];
          if (index != null)
            return index;
        }

        if (AdminData != null)
        {
          index = AdminData[shortName];
          if (index != null)
            return index;
        }

        if (Introduction != null)
        {
          index = Introduction[shortName];
          if (index != null)
            return index;
        }

        index = Annotations[shortName];
        if (index != null)
          return index;

        if (VariationPoint != null)
        {
          index = VariationPoint[shortName];
          if (index != null)
            return index;
        }

        return null;
      }
    }

    #endregion

    #region IHasVariationPoint Members

    /// <summary>
    /// Creates the subelement <see cref="VariationPoint"/>. 
    /// </summary>
    /// <returns>The newly created <see cref="IVariationPoint"/> object. The <see cref="VariationPoint"/> will refer to this new object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the VariationPoint setter, so the new object is parented to this cluster and
      // any earlier variation point is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region Visitor

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited, and neither is anything below it.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The depth is raised before descending, and every child check compares it with MaxLevel.
      // For example, with CurrentLevel 0 on entry and MaxLevel 1, the checks here see 1 and the
      // children are entered.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      // Reading the property builds the reference if needed, so this check always passes for a
      // live object.
      if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationClusterRef != null)
        CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
      // Empty node collections are skipped; reading NmNodes creates the collection if it is
      // missing.
      if (visitor.CurrentLevel <= visitor.MaxLevel && NmNodes.Count > 0)
        NmNodes.AcceptVisitor(visitor, "NmNodes");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Restores the caller's depth so sibling objects visited afterwards are compared at the
      // original level.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type descriptor

    /// <summary>
    /// Built once and cached in the static field. It records the XSD element name, the base
    /// descriptor and each realized interface, and it reuses property descriptors from the
    /// interface helpers instead of defining new ones. They are listed in the same order the XML
    /// writer emits the elements.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(J1939NmCluster));
          _typeDescriptor.XsdName = "J-1939-NM-CLUSTER";
          _typeDescriptor.QualifiedName = "J1939NmCluster";
          _typeDescriptor.Description = "J1939 specific NmCluster attributes";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939NmClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // create the PropertyDescriptors

          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelId"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmChannelSleepMaster"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmLightTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodes"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodeDetectionEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmNodeIdEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmPncParticipation"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMsgIndEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["NmSynchronizingNetwork"]);
          _typeDescriptor.PropertyDescriptors.Add(INmClusterHelper.TypeDescriptor.PropertyDescriptors["PncClusterVectorLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NmClusterHelper.TypeDescriptor.PropertyDescriptors["AddressClaimEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(IJ1939NmClusterHelper.TypeDescriptor.PropertyDescriptors["UsesDynamicAddressing"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the shared static descriptor, so code holding a base-typed reference gets
    /// this type's descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region GetPropertyValue() 

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class names are resolved first, so an inherited property is never shadowed. After
      // that, names are matched by exact, case-sensitive comparison.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "CommunicationClusterRef")
      {
        found = true;
        return CommunicationClusterRef;
      }
      if (propertyName == "NmChannelId")
      {
        found = true;
        return NmChannelId;
      }
      if (propertyName == "NmChannelSleepMaster")
      {
        found = true;
        return NmChannelSleepMaster;
      }
      if (propertyName == "NmLightTimeout")
      {
        found = true;
        // Returns a boxed double when set and null when not, avoiding the getter's exception.
        if (HasNmLightTimeout)
          return NmLightTimeout;
        else
          return null;
      }
      if (propertyName == "NmNodes")
      {
        found = true;
        // Returns the live collection, not a copy, and builds it if needed.
        return NmNodes;
      }
      if (propertyName == "NmNodeDetectionEnabled")
      {
        found = true;
        return NmNodeDetectionEnabled;
      }
      if (propertyName == "NmNodeIdEnabled")
      {
        found = true;
        return NmNodeIdEnabled;
      }
      if (propertyName == "NmPncParticipation")
      {
        found = true;
        return NmPncParticipation;
      }
      if (propertyName == "NmRepeatMsgIndEnabled")
      {
        found = true;
        return NmRepeatMsgIndEnabled;
      }
      if (propertyName == "NmSynchronizingNetwork")
      {
        found = true;
        return NmSynchronizingNetwork;
      }
      if (propertyName == "PncClusterVectorLength")
      {
        found = true;
        return PncClusterVectorLength;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "AddressClaimEnabled")
      {
        found = true;
        return AddressClaimEnabled;
      }
      if (propertyName == "UsesDynamicAddressing")
      {
        found = true;
        return UsesDynamicAddressing;
      }

      // An unknown name reports found false with a null value, so callers can tell it apart from a
      // known property whose value is null.
      found = false;
      return null;
    }

    #endregion

    #region SetPropertyValue() 

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the name first; a true return means it handled the property.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "CommunicationClusterRef")
      {
        // The reference can only be changed through its own members, so replacing it by name
        // throws instead of returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'J1939NmCluster.CommunicationClusterRef' is readonly.");
      }
      if (propertyName == "NmChannelId")
      {
        // The "as" cast turns a non-string into null, so passing the int 5 stores null and the
        // element is dropped on write. The same holds for the other string settings below.
        NmChannelId = value as string;
        return true;
      }
      if (propertyName == "NmChannelSleepMaster")
      {
        NmChannelSleepMaster = value as string;
        return true;
      }
      if (propertyName == "NmLightTimeout")
      {
        // Null clears the presence flag. Any other value is unboxed with a direct cast, so only a
        // boxed double works; a boxed int, for example, throws InvalidCastException.
        if (value == null)
        {
          HasNmLightTimeout = false;
        }
        else
        {
          NmLightTimeout = (double)value;
        }
        return true;
      }
      if (propertyName == "NmNodes")
      {
        // Existing nodes are removed first, then each item from the enumerable is added in order.
        // A value that is not such an enumerable gives null from the cast, so the enumerator call
        // throws after the collection was already cleared.
        NmNodes.Clear();
        IEnumerable<INmCluster_NmNode> immNodeEnum = value as IEnumerable<INmCluster_NmNode>;
        IEnumerator<INmCluster_NmNode> immNodeEnumerator = immNodeEnum.GetEnumerator();
        while (immNodeEnumerator.MoveNext())
        {
          INmCluster_NmNode immNode = immNodeEnumerator.Current;
          NmNodes.Add(immNode);
        }
        return true;
      }
      if (propertyName == "NmNodeDetectionEnabled")
      {
        NmNodeDetectionEnabled = value as string;
        return true;
      }
      if (propertyName == "NmNodeIdEnabled")
      {
        NmNodeIdEnabled = value as string;
        return true;
      }
      if (propertyName == "NmPncParticipation")
      {
        NmPncParticipation = value as string;
        return true;
      }
      if (propertyName == "NmRepeatMsgIndEnabled")
      {
        NmRepeatMsgIndEnabled = value as string;
        return true;
      }
      if (propertyName == "NmSynchronizingNetwork")
      {
        NmSynchronizingNetwork = value as string;
        return true;
      }
      if (propertyName == "PncClusterVectorLength")
      {
        PncClusterVectorLength = value as string;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // A value of another type becomes null, which drops the variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "AddressClaimEnabled")
      {
        AddressClaimEnabled = value as string;
        return true;
      }
      if (propertyName == "UsesDynamicAddressing")
      {
        UsesDynamicAddressing = value as string;
        return true;
      }

      // False lets the caller know no property of this name exists on this type or its base.
      return false;
    }

    #endregion

    #region DeleteChild()

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Before the child is unlinked, it is told to clear its own children (null argument) and
        // is marked deleted, so visitors skip it from then on.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument means this object itself is being deleted: it runs every branch, so
      // every child slot is cleared.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // A specific child is matched by reference; the first slot that holds it is cleared, and the
      // method returns at once.
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
        { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
        { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
        { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // The cast gives null for non-node objects, so only an actual node can match here.
      if (objectToBeDeleted == null || NmNodes.Contains(objectToBeDeleted as INmCluster_NmNode))
        { NmNodes.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // A non-null object that matches no slot reaches the throw. By then it has already been
      // marked deleted above.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
        VariationPoint = null;
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region I/O

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited identity elements come first. The cluster elements follow in the fixed order
      // that ReadElementsFromXml expects, so changing the order on one side breaks reading files
      // written by the other.
      base.WriteElementsAsXml(xmlWriter);

      // The reference is skipped when it has no target path, even though reading the property has
      // just created it.
      if (CommunicationClusterRef != null && !String.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        CommunicationClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The null tests use the fields directly, so writing does not trigger any setter or lazy
      // creation.
      if (_nmChannelId != null)
      {
        xmlWriter.WriteStartElement("NM-CHANNEL-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmChannelId);
        xmlWriter.WriteEndElement();
      }
      if (_nmChannelSleepMaster != null)
      {
        xmlWriter.WriteStartElement("NM-CHANNEL-SLEEP-MASTER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmChannelSleepMaster);
        xmlWriter.WriteEndElement();
      }
      if (_hasNmLightTimeout)
      {
        xmlWriter.WriteStartElement("NM-LIGHT-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        // Written only when the presence flag is set; the double is converted with
        // DomainClassHelpers.Float64ToString.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString((double)NmLightTimeout));
        xmlWriter.WriteEndElement();
      }
      if (NmNodes.Count > 0)
      {
        xmlWriter.WriteStartElement("NM-NODES", XmlFormatHelpers.ArNamespaceUrl);
        // Each pass writes runs of consecutive nodes of one kind, in the order CAN, FlexRay,
        // J1939, UDP, so the collection order is kept. For example, CAN, CAN, UDP, CAN is written
        // as two CAN and a UDP on the first pass, then the last CAN on the second pass.
        IEnumerator<INmCluster_NmNode> e = NmNodes.GetEnumerator();
        bool flag = e.MoveNext();
        while (flag)
        {
          // The flag is reset each pass and becomes true only when an inner loop advanced the
          // enumerator. A node matching none of the four kinds advances nothing, so the outer loop
          // ends there and that node and any after it are not written.
          flag = false;

          // CanNmNode
          while (e.Current is ICanNmNode)
          {
            ICanNmNode collectionItem = (ICanNmNode)e.Current;
            xmlWriter.WriteStartElement("CAN-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
            collectionItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            // When MoveNext returns false the flag turns false, and the outer loop stops after the
            // current pass.
            flag = e.MoveNext();
          }

          // FlexrayNmNode
          while (e.Current is IFlexrayNmNode)
          {
            IFlexrayNmNode collectionItem = (IFlexrayNmNode)e.Current;
            xmlWriter.WriteStartElement("FLEXRAY-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
            collectionItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = e.MoveNext();
          }

          // J1939NmNode
          while (e.Current is IJ1939NmNode)
          {
            IJ1939NmNode collectionItem = (IJ1939NmNode)e.Current;
            xmlWriter.WriteStartElement("J-1939-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
            collectionItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = e.MoveNext();
          }

          // UdpNmNode
          while (e.Current is IUdpNmNode)
          {
            IUdpNmNode collectionItem = (IUdpNmNode)e.Current;
            xmlWriter.WriteStartElement("UDP-NM-NODE", XmlFormatHelpers.ArNamespaceUrl);
            collectionItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            flag = e.MoveNext();
          }
        }

        // Closes NM-NODES; this is reached only when the collection was non-empty, so no empty
        // wrapper element is ever written.
        xmlWriter.WriteEndElement();
      }
      if (_nmNodeDetectionEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-NODE-DETECTION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmNodeDetectionEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_nmNodeIdEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-NODE-ID-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmNodeIdEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_nmPncParticipation != null)
      {
        xmlWriter.WriteStartElement("NM-PNC-PARTICIPATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmPncParticipation);
        xmlWriter.WriteEndElement();
      }
      if (_nmRepeatMsgIndEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-REPEAT-MSG-IND-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmRepeatMsgIndEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_nmSynchronizingNetwork != null)
      {
        xmlWriter.WriteStartElement("NM-SYNCHRONIZING-NETWORK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmSynchronizingNetwork);
        xmlWriter.WriteEndElement();
      }
      if (_pncClusterVectorLength != null)
      {
        xmlWriter.WriteStartElement("PNC-CLUSTER-VECTOR-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PncClusterVectorLength);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        // The variation point writes its own content inside the wrapper opened just above.
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_addressClaimEnabled != null)
      {
        xmlWriter.WriteStartElement("ADDRESS-CLAIM-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AddressClaimEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_usesDynamicAddressing != null)
      {
        xmlWriter.WriteStartElement("USES-DYNAMIC-ADDRESSING", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UsesDynamicAddressing);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads its elements first and leaves the reader on the first cluster element, if
      // any.
      base.ReadElementsFromXml(xmlReader);

      // Each block consumes the current node only when its name matches. An absent element is
      // simply skipped, and one that is out of order is left unconsumed for whatever runs after
      // this method.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
      {
        // The reference reads its own content; the following Read moves past its end tag.
        CommunicationClusterRef.ReadFromXml(xmlReader);
        // read EndElement
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ID")
      {
        // For an empty element such as <NM-CHANNEL-ID/>, nothing is assigned and the property
        // keeps its previous value. In both cases the trailing Read moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-ID");
          // ReadContentAsString stops on the end tag. The value goes through the setter, so facet
          // failures are reported during loading while the text is still kept.
          NmChannelId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-SLEEP-MASTER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CHANNEL-SLEEP-MASTER");
          NmChannelSleepMaster = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-LIGHT-TIMEOUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-LIGHT-TIMEOUT");
          // ReadContentAsDouble parses the text by XML Schema double rules, and the setter also
          // marks the timeout as present.
          NmLightTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // Repeats until the NM-NODES end tag. Each recognized child is created in the collection
          // by its matching factory method and then reads itself. Any other node goes to
          // HandleUnexpectedXmlNode, which has to move the reader on for the loop to end.
          for (; ; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-NM-NODE")
            {
              NmNodes.AddNewCanNmNode().ReadFromXml(xmlReader);
              // Moves past the node's end tag to the next sibling or the NM-NODES end tag.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-NM-NODE")
            {
              NmNodes.AddNewFlexrayNmNode().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-NM-NODE")
            {
              NmNodes.AddNewJ1939NmNode().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-NM-NODE")
            {
              NmNodes.AddNewUdpNmNode().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NM-NODES")
                break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NM-NODES");
          }
        }
        // read EndElement
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-DETECTION-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-DETECTION-ENABLED");
          NmNodeDetectionEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODE-ID-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID-ENABLED");
          NmNodeIdEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-PNC-PARTICIPATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PNC-PARTICIPATION");
          NmPncParticipation = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MSG-IND-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MSG-IND-ENABLED");
          NmRepeatMsgIndEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-SYNCHRONIZING-NETWORK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-SYNCHRONIZING-NETWORK");
          NmSynchronizingNetwork = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-CLUSTER-VECTOR-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-CLUSTER-VECTOR-LENGTH");
          PncClusterVectorLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh variation point is created and parented to this cluster before it reads its
        // content, replacing any earlier one.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // read EndElement
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS-CLAIM-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-CLAIM-ENABLED");
          // Read like the other string settings: empty elements leave the old value, and non-empty
          // text passes through the boolean check.
          AddressClaimEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USES-DYNAMIC-ADDRESSING")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // read StartElement
          xmlReader.Read();
          // check for text node
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "USES-DYNAMIC-ADDRESSING");
          // The last element this type reads; the trailing Read leaves the reader after it for the
          // caller.
          UsesDynamicAddressing = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
