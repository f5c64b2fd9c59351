/*
 * Models an IPsec rule in an AUTOSAR model. It holds enum options, text values for identifiers,
 * port-range ends and priority, and references to certificates, network endpoints and one
 * pre-shared key. Each enum option pairs a value field with a Has flag, so an unset option can be
 * told apart from the enum's default; text options use null for unset. The reference collections
 * and the key reference are created on first read, with this rule as owner. GetPropertyValue and
 * SetPropertyValue give access by name after the base class has had its turn. WriteElementsAsXml
 * and ReadElementsFromXml map each property to one XML element in a single fixed order, and the
 * reader depends on that order.
 */
using System;
using System.Collections;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Inherited parts such as short name, long name, Desc, AdminData, Introduction and Annotations
  /// live in AutosarIdentifiableObject; the overrides below add this rule's own properties to the
  /// inherited handling for lookup, visiting, deletion and serialization.
  /// </summary>
  public class IpSecRule : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IIpSecRule
  {
    #region Fields

    /// <summary>
    /// Holds the Direction value, which only counts while _hasDirection is true, because an enum
    /// field has no value of its own that means unset.
    /// </summary>
    private CommunicationDirectionType _direction;
    /// <summary>
    /// The flag decides whether Direction can be read, whether it is serialized and whether
    /// GetPropertyValue reports a value or null.
    /// </summary>
    private bool _hasDirection;
    private IPsecHeaderTypeEnum _headerType;
    private bool _hasHeaderType;
    private IkeAuthenticationMethodEnum _ikeAuthenticationMethod;
    private bool _hasIkeAuthenticationMethod;
    private IPsecIpProtocolEnum _ipProtocol;
    private bool _hasIpProtocol;
    /// <summary>
    /// Stays null until LocalCertificateRefs is first read; the writer and the visitor go through
    /// the property, which creates it.
    /// </summary>
    private ICryptoServiceCertificateObjectRefCollection _localCertificateRefs;
    /// <summary>
    /// A null here means LocalId is unset; WriteElementsAsXml tests this field directly for null to
    /// decide whether to write the element.
    /// </summary>
    private string _localId;
    /// <summary>
    /// Port-range ends and Priority keep the text exactly as given and are never parsed into
    /// numbers here; their setters only run a positive-integer check on the text.
    /// </summary>
    private string _localPortRangeEnd;
    private string _localPortRangeStart;
    private IPsecModeEnum _mode;
    private bool _hasMode;
    private IPsecPolicyEnum _policy;
    private bool _hasPolicy;
    /// <summary>
    /// Created on first read of PreSharedKeyRef, so outside code never sees it null; whether a key
    /// is referenced is judged by the reference's TargetPath.
    /// </summary>
    private ICryptoServiceKeyObjectRef _preSharedKeyRef;
    private string _priority;
    private ICryptoServiceCertificateObjectRefCollection _remoteCertificateRefs;
    private string _remoteId;
    private INetworkEndpointObjectRefCollection _remoteIpAddressRefs;
    private string _remotePortRangeEnd;
    private string _remotePortRangeStart;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    public IpSecRule()
    {
    }

    /// <summary>
    /// Creates a new instance with the given parent.
    /// </summary>
    /// <param name="parent">parent object</param>
    public IpSecRule(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates a new instance with the given short name.
    /// </summary>
    /// <param name="shortName">short name of the element</param>
    public IpSecRule(string shortName) : base(shortName)
    {
    }

    #endregion

    #region Properties

    public CommunicationDirectionType Direction
    {
      // Reading an unset enum option throws instead of returning the enum default, so callers must
      // test HasDirection first; GetPropertyValue does so and returns null instead.
      get
      {
        if (!HasDirection)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecRule.Direction' failed. A value must be assigned first.");
        }
        return _direction;
      }
      set
      {
        // Assigning any value, the enum's default included, marks Direction as set, so it will
        // from then on be written to XML.
        _direction = value;
        HasDirection = true;
      }
    }

    public bool HasDirection
    {
      get { return _hasDirection; }
      // Setting false unsets the option but leaves _direction as it was; setting true by hand
      // exposes whatever the field holds, which is the enum default if nothing was ever assigned.
      set { _hasDirection = value; }
    }

    public IPsecHeaderTypeEnum HeaderType
    {
      get
      {
        // Same guard as Direction: an unset HeaderType cannot be read, only tested through
        // HasHeaderType.
        if (!HasHeaderType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecRule.HeaderType' failed. A value must be assigned first.");
        }
        return _headerType;
      }
      set
      {
        _headerType = value;
        // Any assignment makes HeaderType count as set for serialization and for GetPropertyValue.
        HasHeaderType = true;
      }
    }

    public bool HasHeaderType
    {
      get { return _hasHeaderType; }
      set { _hasHeaderType = value; }
    }

    public IkeAuthenticationMethodEnum IkeAuthenticationMethod
    {
      get
      {
        // Throws until IkeAuthenticationMethod has been assigned or HasIkeAuthenticationMethod has
        // been set to true.
        if (!HasIkeAuthenticationMethod)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecRule.IkeAuthenticationMethod' failed. A value must be assigned first.");
        }
        return _ikeAuthenticationMethod;
      }
      set
      {
        _ikeAuthenticationMethod = value;
        HasIkeAuthenticationMethod = true;
      }
    }

    public bool HasIkeAuthenticationMethod
    {
      get { return _hasIkeAuthenticationMethod; }
      set { _hasIkeAuthenticationMethod = value; }
    }

    public IPsecIpProtocolEnum IpProtocol
    {
      get
      {
        // Throws until IpProtocol has been assigned or HasIpProtocol has been set to true.
        if (!HasIpProtocol)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecRule.IpProtocol' failed. A value must be assigned first.");
        }
        return _ipProtocol;
      }
      set
      {
        _ipProtocol = value;
        HasIpProtocol = true;
      }
    }

    public bool HasIpProtocol
    {
      get { return _hasIpProtocol; }
      set { _hasIpProtocol = value; }
    }

    public ICryptoServiceCertificateObjectRefCollection LocalCertificateRefs
    {
      get
      {
        // Lazy creation means this getter never returns null, and merely reading the property
        // allocates an empty collection; the Count > 0 tests in the visitor and the writer treat
        // an empty collection as absent.
        if (_localCertificateRefs == null)
        {
          _localCertificateRefs = new CryptoServiceCertificateObjectRefCollection(this);
        }
        return _localCertificateRefs;
      }
    }

    public string LocalId
    {
      get { return _localId; }
      set { _localId = value; }
    }

    public string LocalPortRangeEnd
    {
      get { return _localPortRangeEnd; }
      set
      {
        // A value such as "abc" that fails the check only produces a pattern-constraint message on
        // the validator, tagged with this element's path and the property name. The next line
        // stores it anyway, so the invalid text stays in the model and is serialized as it stands.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LocalPortRangeEnd", value, null));
        }
        _localPortRangeEnd = value;
      }
    }

    public string LocalPortRangeStart
    {
      get { return _localPortRangeStart; }
      set
      {
        // Same check as LocalPortRangeEnd; a failure is reported to the validator but does not
        // prevent the assignment.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LocalPortRangeStart", value, null));
        }
        _localPortRangeStart = value;
      }
    }

    public IPsecModeEnum Mode
    {
      get
      {
        // Throws until Mode has been assigned or HasMode has been set to true.
        if (!HasMode)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecRule.Mode' failed. A value must be assigned first.");
        }
        return _mode;
      }
      set
      {
        _mode = value;
        HasMode = true;
      }
    }

    public bool HasMode
    {
      get { return _hasMode; }
      set { _hasMode = value; }
    }

    public IPsecPolicyEnum Policy
    {
      get
      {
        // Throws until Policy has been assigned or HasPolicy has been set to true.
        if (!HasPolicy)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecRule.Policy' failed. A value must be assigned first.");
        }
        return _policy;
      }
      set
      {
        _policy = value;
        HasPolicy = true;
      }
    }

    public bool HasPolicy
    {
      get { return _hasPolicy; }
      set { _hasPolicy = value; }
    }

    public ICryptoServiceKeyObjectRef PreSharedKeyRef
    {
      get
      {
        // Because the reference is created on demand with this rule as owner, there is exactly one
        // key reference object per rule, and SetPropertyValue refuses to replace it.
        if (_preSharedKeyRef == null)
        {
          _preSharedKeyRef = new CryptoServiceKeyObjectRef(this);
        }
        return _preSharedKeyRef;
      }
    }

    public string Priority
    {
      get { return _priority; }
      set
      {
        // Priority goes through the same positive-integer check; failing text is reported and
        // still kept.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Priority", value, null));
        }
        _priority = value;
      }
    }

    public ICryptoServiceCertificateObjectRefCollection RemoteCertificateRefs
    {
      get
      {
        if (_remoteCertificateRefs == null)
        {
          // Created on demand with this rule as owner, like LocalCertificateRefs, so reading it
          // never yields null.
          _remoteCertificateRefs = new CryptoServiceCertificateObjectRefCollection(this);
        }
        return _remoteCertificateRefs;
      }
    }

    public string RemoteId
    {
      get { return _remoteId; }
      set { _remoteId = value; }
    }

    public INetworkEndpointObjectRefCollection RemoteIpAddressRefs
    {
      get
      {
        if (_remoteIpAddressRefs == null)
        {
          // The endpoint-reference collection is created on demand with this rule as owner and is
          // never null once read.
          _remoteIpAddressRefs = new NetworkEndpointObjectRefCollection(this);
        }
        return _remoteIpAddressRefs;
      }
    }

    public string RemotePortRangeEnd
    {
      get { return _remotePortRangeEnd; }
      set
      {
        // A failed check on RemotePortRangeEnd only submits a validation message; the text is
        // stored regardless.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RemotePortRangeEnd", value, null));
        }
        _remotePortRangeEnd = value;
      }
    }

    public string RemotePortRangeStart
    {
      get { return _remotePortRangeStart; }
      set
      {
        // A failed check on RemotePortRangeStart only submits a validation message; the text is
        // stored regardless.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RemotePortRangeStart", value, null));
        }
        _remotePortRangeStart = value;
      }
    }

    #endregion

    #region Indexer Access

    /// <summary>
    /// To access the difference child objects of this object, as defined
    /// in ArPackage, Element or ElementCollection.
    /// </summary>
    ///
    /// <param name="shortName">ShortName of an Autosar element</param>
    /// <returns>element with the desired shortName,
    /// or if not present null</returns>
    ///
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches Desc, AdminData, Introduction and then Annotations, and returns the first hit. If
      // that hit is not an IAutosarReferrableObject, the cast yields null and the search stops
      // there, without trying the later sources.
      get
      {
        IAutosarObject foundObject;
        // Each single-valued source may be null and is then skipped rather than searched.
        if (Desc != null)
        {
          foundObject = Desc[shortName];
          if (foundObject != null)
          {
             return foundObject as IAutosarReferrableObject;
          }
        }

        if (AdminData != null)
        {
          foundObject = AdminData[shortName];
          if (foundObject != null)
          {
            return foundObject as IAutosarReferrableObject;
          }
        }

        if (Introduction != null)
        {
          foundObject = Introduction[shortName];
          if (foundObject != null)
          {
            return foundObject as IAutosarReferrableObject;
          }
        }

        // No need to look into additional attributes as the have no shortName

        foundObject = this.Annotations[shortName];
        if (foundObject != null)
        {
          return foundObject as IAutosarReferrableObject;
        }


        // Null is also the result when no source knows the name; this rule's own reference
        // collections are not searched.
        return null;
      }
    }
    #endregion

    #region Visitor Access

    /// <summary>
    /// Visitor access method
    /// </summary>
    ///
    /// <param name="visitor">visitor, which visits this object</param>
    /// <param name="role">additional information to construct the element path, meta model property name</param>
    ///
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, so deleted children of a live
      // parent are not visited.
      if (IsDeleted == false)
      {
        // The visitor sees this object before any of its children, with role naming the property
        // under which the parent holds it.
        visitor.Visit(this, role);
        // Depth rises for the children and falls again at the end, so MaxLevel bounds the walk.
        // For example, if CurrentLevel equals MaxLevel on entry, it becomes MaxLevel + 1 here,
        // every child test fails, and only this object is visited.
        visitor.CurrentLevel++;
        // Collections are visited only when non-empty; reading the reference collections below
        // creates them if they did not exist yet.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
        if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
          AdminData.AcceptVisitor(visitor, "AdminData");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
          Introduction.AcceptVisitor(visitor, "Introduction");
        if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor, "Annotations");
        if (visitor.CurrentLevel <= visitor.MaxLevel && LocalCertificateRefs.Count > 0)
          LocalCertificateRefs.AcceptVisitor(visitor, "LocalCertificateRefs");
        // Reading PreSharedKeyRef creates the reference on demand, so this test passes whenever
        // the depth limit allows.
        if (visitor.CurrentLevel <= visitor.MaxLevel && PreSharedKeyRef != null)
          PreSharedKeyRef.AcceptVisitor(visitor, "PreSharedKeyRef");
        if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteCertificateRefs.Count > 0)
          RemoteCertificateRefs.AcceptVisitor(visitor, "RemoteCertificateRefs");
        if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteIpAddressRefs.Count > 0)
          RemoteIpAddressRefs.AcceptVisitor(visitor, "RemoteIpAddressRefs");
        // Restores the entry level so that siblings visited after this object start at the same
        // depth.
        visitor.CurrentLevel--;
      }
    }

    #endregion
    #region UML2Emulation

    /// <summary>
    /// This element defines an IPsec rule that describes communication traffic that
    /// is monitored, protected and filtered.
    // </summary>

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// realizes IIpSecRuleHelper.TypeDescriptor
    public static ITypeDescriptor TypeDescriptor
    {
      // Built on first request and then cached in a static field, so every instance returns the
      // same descriptor object.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IpSecRule));
          // XsdName is the XML element name of this type, matching the names written per property
          // in WriteElementsAsXml.
          _typeDescriptor.XsdName = "IP-SEC-RULE";
          _typeDescriptor.QualifiedName = "IPSecRule";
          _typeDescriptor.Description = "This element defines an IPsec rule that describes communication traffic that is monitored, protected and filtered.";

          // Links to the descriptor of AutosarIdentifiableObject, mirroring the class's
          // inheritance.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";

          //-Vorbereitung für Propertys
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecRuleHelper.TypeDescriptor);
          // Lists the interfaces this class realizes, from the specific IIpSecRule helper down to
          // the general object interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Each property descriptor is looked up by name in the IIpSecRuleHelper descriptor, so
          // every string must match an entry there. The 17 names added here are the same ones that
          // GetPropertyValue and SetPropertyValue handle.
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["Direction"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["HeaderType"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["IkeAuthenticationMethod"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["IpProtocol"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["LocalCertificateRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["LocalId"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["LocalPortRangeEnd"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["LocalPortRangeStart"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["Mode"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["Policy"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["PreSharedKeyRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["RemoteCertificateRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["RemoteId"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["RemoteIpAddressRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["RemotePortRangeEnd"]);
          _typeDescriptor.PropertyDescriptors.Add(IIpSecRuleHelper.TypeDescriptor.PropertyDescriptors["RemotePortRangeStart"]);

        }

        return _typeDescriptor;
      }
    }

    #endregion
    #region Autosar implementation Access

    /// <summary>
    /// Get type descriptor
    /// </summary>
    ///
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so all instances report identical metadata.
      return TypeDescriptor;
    }

    #endregion
    #region Property access methods

    /// <summary>
    /// Get the value of a specific property index by name. This is implemented due performance reasons instead of using reflections.
    /// </summary>
    ///
    /// <param name="propertyName">name of the property</param>
    /// <param name="found">found will be true, if a property with this name is defined in the meta model</param>
    /// <returns>value of the property (object)</returns>
    ///
    /// realizes IIpSecRule.GetPropertyValue
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class answers for inherited properties first; only when it reports not found are
      // this class's names compared, by exact and case-sensitive string match.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;

      if (propertyName == "Direction")
      {
        found = true;
        // An unset enum comes back as a null of the nullable enum type instead of going through
        // the getter, which would throw; a set value is returned boxed as the plain enum.
        return (HasDirection) ? this.Direction : (CommunicationDirectionType?)null;
      }
      if (propertyName == "HeaderType")
      {
        found = true;
        return (HasHeaderType) ? this.HeaderType : (IPsecHeaderTypeEnum?)null;
      }
      if (propertyName == "IkeAuthenticationMethod")
      {
        found = true;
        return (HasIkeAuthenticationMethod) ? this.IkeAuthenticationMethod : (IkeAuthenticationMethodEnum?)null;
      }
      if (propertyName == "IpProtocol")
      {
        found = true;
        return (HasIpProtocol) ? this.IpProtocol : (IPsecIpProtocolEnum?)null;
      }
      if (propertyName == "LocalCertificateRefs")
      {
        found = true;
        // The live collection is returned, created on first request, so changes the caller makes
        // to it change this rule.
        return (this.LocalCertificateRefs);
      }
      if (propertyName == "LocalId")
      {
        found = true;
        // Text values are returned as stored, with null meaning unset.
        return this.LocalId;
      }
      if (propertyName == "LocalPortRangeEnd")
      {
        found = true;
        return this.LocalPortRangeEnd;
      }
      if (propertyName == "LocalPortRangeStart")
      {
        found = true;
        return this.LocalPortRangeStart;
      }
      if (propertyName == "Mode")
      {
        found = true;
        return (HasMode) ? this.Mode : (IPsecModeEnum?)null;
      }
      if (propertyName == "Policy")
      {
        found = true;
        return (HasPolicy) ? this.Policy : (IPsecPolicyEnum?)null;
      }
      if (propertyName == "PreSharedKeyRef")
      {
        found = true;
        // Returns the owned reference object itself, which is never null; an unset key shows up as
        // a reference without a target.
        return (this.PreSharedKeyRef);
      }
      if (propertyName == "Priority")
      {
        found = true;
        return this.Priority;
      }
      if (propertyName == "RemoteCertificateRefs")
      {
        found = true;
        return (this.RemoteCertificateRefs);
      }
      if (propertyName == "RemoteId")
      {
        found = true;
        return this.RemoteId;
      }
      if (propertyName == "RemoteIpAddressRefs")
      {
        found = true;
        return (this.RemoteIpAddressRefs);
      }
      if (propertyName == "RemotePortRangeEnd")
      {
        found = true;
        return this.RemotePortRangeEnd;
      }
      if (propertyName == "RemotePortRangeStart")
      {
        found = true;
        return this.RemotePortRangeStart;
      }

      // Resets found to false so that callers can tell an unknown name apart from a known property
      // whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Set the value of a specific property index by name. This is implemented due performance reasons instead of using reflections.
    /// </summary>
    ///
    /// <param name="propertyName">name of the property</param>
    /// <param name="value">desired value of the property (object)</param>
    /// <returns>is true, if successful</returns>
    ///
    public override bool SetPropertyValue(string propertyName, object value)
    {
      bool result;

      // A true result from the base means an inherited property took the value, and this class
      // does nothing further.
      result = base.SetPropertyValue(propertyName, value);
      if (result == true) return true;

      if (propertyName == "Direction")
      {
        // Null unsets the option by clearing the Has flag. Any other value must be a boxed value
        // of this enum or of its underlying integer type, or the unboxing cast throws
        // InvalidCastException.
        if (value == null)
        {
          this.HasDirection = false;
        }
        else
        {
          this.Direction = (CommunicationDirectionType)value;
        }
        return true;
      }
      if (propertyName == "HeaderType")
      {
        if (value == null)
        {
          this.HasHeaderType = false;
        }
        else
        {
          // Assigns through the property, which also sets HasHeaderType.
          this.HeaderType = (IPsecHeaderTypeEnum)value;
        }
        return true;
      }
      if (propertyName == "IkeAuthenticationMethod")
      {
        if (value == null)
        {
          this.HasIkeAuthenticationMethod = false;
        }
        else
        {
          this.IkeAuthenticationMethod = (IkeAuthenticationMethodEnum)value;
        }
        return true;
      }
      if (propertyName == "IpProtocol")
      {
        if (value == null)
        {
          this.HasIpProtocol = false;
        }
        else
        {
          this.IpProtocol = (IPsecIpProtocolEnum)value;
        }
        return true;
      }
      if (propertyName == "LocalCertificateRefs")
      {
        // The contents are replaced: the collection is cleared first and then refilled in the
        // order of the given sequence, so an empty sequence leaves it empty.
        this.LocalCertificateRefs.Clear();
        foreach (ICryptoServiceCertificateObjectRef current in (value as IEnumerable<ICryptoServiceCertificateObjectRef>))
        {
          this.LocalCertificateRefs.Add(current);
        }
        return true;
      }
      if (propertyName == "LocalId")
      {
        // A value that is not a string becomes null through the as-cast, which unsets LocalId
        // instead of failing.
        this.LocalId = value as string;
        return true;
      }
      if (propertyName == "LocalPortRangeEnd")
      {
        // Assigns through the property setter, so the positive-integer check and its validation
        // message apply here too.
        this.LocalPortRangeEnd = value as string;
        return true;
      }
      if (propertyName == "LocalPortRangeStart")
      {
        this.LocalPortRangeStart = value as string;
        return true;
      }
      if (propertyName == "Mode")
      {
        if (value == null)
        {
          this.HasMode = false;
        }
        else
        {
          // A non-null value must unbox to IPsecModeEnum; assigning it marks Mode as set.
          this.Mode = (IPsecModeEnum)value;
        }
        return true;
      }
      if (propertyName == "Policy")
      {
        if (value == null)
        {
          this.HasPolicy = false;
        }
        else
        {
          this.Policy = (IPsecPolicyEnum)value;
        }
        return true;
      }
      if (propertyName == "PreSharedKeyRef")
      {
        // The owned key reference cannot be replaced through this method; callers work with the
        // existing object returned by PreSharedKeyRef.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'IpSecRule.PreSharedKeyRef' is readonly.");
      }
      if (propertyName == "Priority")
      {
        // Goes through the Priority setter, so text that fails the check is reported but stored.
        this.Priority = value as string;
        return true;
      }
      if (propertyName == "RemoteCertificateRefs")
      {
        // The contents of RemoteCertificateRefs are replaced in the order of the given sequence.
        this.RemoteCertificateRefs.Clear();
        foreach (ICryptoServiceCertificateObjectRef current in (value as IEnumerable<ICryptoServiceCertificateObjectRef>))
        {
          this.RemoteCertificateRefs.Add(current);
        }
        return true;
      }
      if (propertyName == "RemoteId")
      {
        this.RemoteId = value as string;
        return true;
      }
      if (propertyName == "RemoteIpAddressRefs")
      {
        // The contents of RemoteIpAddressRefs are replaced in the order of the given sequence.
        this.RemoteIpAddressRefs.Clear();
        foreach (INetworkEndpointObjectRef current in (value as IEnumerable<INetworkEndpointObjectRef>))
        {
          this.RemoteIpAddressRefs.Add(current);
        }
        return true;
      }
      if (propertyName == "RemotePortRangeEnd")
      {
        this.RemotePortRangeEnd = value as string;
        return true;
      }
      if (propertyName == "RemotePortRangeStart")
      {
        this.RemotePortRangeStart = value as string;
        return true;
      }

      // False tells the caller that neither the base class nor this class knows the name.
      return false;
    }

    #endregion
    #region Delete Property access methods

    /// <summary>
    /// To delete an object known as part of this element, as defined in the meta model
    /// (aggregation roles).
    /// </summary>
    ///
    /// <param name="objectToBeDeleted">Object that should be deleted.
    /// Pass null if all objects should be deleted.</param>
    ///
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A given object first has all of its own children deleted (by passing null) and is then
      // flagged IsDeleted, so visitors skip it from then on.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With null, every role below is cleared in turn. With an object, the roles are checked in
      // this order and the first one that holds it removes it and returns. For example, a
      // certificate reference held in RemoteCertificateRefs passes the ShortNameFragments,
      // LongName, Desc, AdminData, Introduction and LocalCertificateRefs tests and is removed at
      // the RemoteCertificateRefs step.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        // Single-valued roles are detached by setting them to null.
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
      // The as-cast turns an object of another type into null before the Contains test.
      if (objectToBeDeleted == null || this.LocalCertificateRefs.Contains(objectToBeDeleted as ICryptoServiceCertificateObjectRef))
      {
        this.LocalCertificateRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.RemoteCertificateRefs.Contains(objectToBeDeleted as ICryptoServiceCertificateObjectRef))
      {
        this.RemoteCertificateRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.RemoteIpAddressRefs.Contains(objectToBeDeleted as INetworkEndpointObjectRef))
      {
        this.RemoteIpAddressRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Annotations is the last role checked, so an object that no role holds ends in the
      // exception below.
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        // When null was passed, this is the last step of the clear-all pass.
        this.Annotations.DeleteChild(objectToBeDeleted);
      }
      else
        throw new ArgumentOutOfRangeException(
          "The object to be deleted is not a child of the given parent.");
    }

    #endregion
    #region Serialization
    #region Xml Serialization
    /// <summary>
    /// Write the XML representation of this instance into the recent element
    /// of the given XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">Defines an XmlWriter to write the elements into the
    /// current Element.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first. The order of the blocks below is the order
      // ReadElementsFromXml expects, so changing it on one side only breaks round trips.
      base.WriteElementsAsXml(xmlWriter);

      // Enum options are written only when set, as the enum's ToString() name, which TryParseEnum
      // turns back into a value when reading.
      if (this.HasDirection)
      {
        xmlWriter.WriteStartElement("DIRECTION", XmlFormatHelpers.ArNamespaceUrl); // DIRECTION
        xmlWriter.WriteString(Direction.ToString());
        xmlWriter.WriteEndElement(); // DIRECTION
      }
      if (this.HasHeaderType)
      {
        xmlWriter.WriteStartElement("HEADER-TYPE", XmlFormatHelpers.ArNamespaceUrl); // HEADER-TYPE
        xmlWriter.WriteString(HeaderType.ToString());
        xmlWriter.WriteEndElement(); // HEADER-TYPE
      }
      if (this.HasIkeAuthenticationMethod)
      {
        xmlWriter.WriteStartElement("IKE-AUTHENTICATION-METHOD", XmlFormatHelpers.ArNamespaceUrl); // IKE-AUTHENTICATION-METHOD
        xmlWriter.WriteString(IkeAuthenticationMethod.ToString());
        xmlWriter.WriteEndElement(); // IKE-AUTHENTICATION-METHOD
      }
      if (this.HasIpProtocol)
      {
        xmlWriter.WriteStartElement("IP-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl); // IP-PROTOCOL
        xmlWriter.WriteString(IpProtocol.ToString());
        xmlWriter.WriteEndElement(); // IP-PROTOCOL
      }
      // An empty collection produces no wrapper element; otherwise each entry gets its own
      // LOCAL-CERTIFICATE-REF element, and the reference writes that element's content itself.
      if (this.LocalCertificateRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("LOCAL-CERTIFICATE-REFS", XmlFormatHelpers.ArNamespaceUrl);

        foreach (ICryptoServiceCertificateObjectRef current in LocalCertificateRefs)
        {
          xmlWriter.WriteStartElement("LOCAL-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
          current.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // Text elements are written whenever the field is not null, so an empty string still
      // produces a LOCAL-ID element.
      if (_localId != null)
      {
        xmlWriter.WriteStartElement("LOCAL-ID", XmlFormatHelpers.ArNamespaceUrl); // LOCAL-ID
        xmlWriter.WriteString(LocalId);
        xmlWriter.WriteEndElement(); // LOCAL-ID
      }
      // Written as stored, including text that failed the positive-integer check in the setter.
      if (_localPortRangeEnd != null)
      {
        xmlWriter.WriteStartElement("LOCAL-PORT-RANGE-END", XmlFormatHelpers.ArNamespaceUrl); // LOCAL-PORT-RANGE-END
        xmlWriter.WriteString(LocalPortRangeEnd);
        xmlWriter.WriteEndElement(); // LOCAL-PORT-RANGE-END
      }
      if (_localPortRangeStart != null)
      {
        xmlWriter.WriteStartElement("LOCAL-PORT-RANGE-START", XmlFormatHelpers.ArNamespaceUrl); // LOCAL-PORT-RANGE-START
        xmlWriter.WriteString(LocalPortRangeStart);
        xmlWriter.WriteEndElement(); // LOCAL-PORT-RANGE-START
      }
      if (this.HasMode)
      {
        xmlWriter.WriteStartElement("MODE", XmlFormatHelpers.ArNamespaceUrl); // MODE
        xmlWriter.WriteString(Mode.ToString());
        xmlWriter.WriteEndElement(); // MODE
      }
      if (this.HasPolicy)
      {
        xmlWriter.WriteStartElement("POLICY", XmlFormatHelpers.ArNamespaceUrl); // POLICY
        xmlWriter.WriteString(Policy.ToString());
        xmlWriter.WriteEndElement(); // POLICY
      }
      // The key reference exists once it has been read, so presence is decided by a non-empty
      // TargetPath; a reference without a target is left out of the XML.
      if (this.PreSharedKeyRef != null && !String.IsNullOrEmpty(PreSharedKeyRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PRE-SHARED-KEY-REF", XmlFormatHelpers.ArNamespaceUrl);

        PreSharedKeyRef.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }
      // Priority is written as its stored text whenever it is not null.
      if (_priority != null)
      {
        xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl); // PRIORITY
        xmlWriter.WriteString(Priority);
        xmlWriter.WriteEndElement(); // PRIORITY
      }
      // Wrapper and per-entry elements follow the same pattern as the local certificate
      // references.
      if (this.RemoteCertificateRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("REMOTE-CERTIFICATE-REFS", XmlFormatHelpers.ArNamespaceUrl);

        foreach (ICryptoServiceCertificateObjectRef current in RemoteCertificateRefs)
        {
          xmlWriter.WriteStartElement("REMOTE-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
          current.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      if (_remoteId != null)
      {
        xmlWriter.WriteStartElement("REMOTE-ID", XmlFormatHelpers.ArNamespaceUrl); // REMOTE-ID
        xmlWriter.WriteString(RemoteId);
        xmlWriter.WriteEndElement(); // REMOTE-ID
      }
      // Each endpoint reference gets its own REMOTE-IP-ADDRESS-REF element inside the wrapper,
      // which appears only when there is at least one entry.
      if (this.RemoteIpAddressRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("REMOTE-IP-ADDRESS-REFS", XmlFormatHelpers.ArNamespaceUrl);

        foreach (INetworkEndpointObjectRef current in RemoteIpAddressRefs)
        {
          xmlWriter.WriteStartElement("REMOTE-IP-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
          current.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      if (_remotePortRangeEnd != null)
      {
        xmlWriter.WriteStartElement("REMOTE-PORT-RANGE-END", XmlFormatHelpers.ArNamespaceUrl); // REMOTE-PORT-RANGE-END
        xmlWriter.WriteString(RemotePortRangeEnd);
        xmlWriter.WriteEndElement(); // REMOTE-PORT-RANGE-END
      }
      // The last element of this type; whatever the base and the caller write next follows after
      // it.
      if (_remotePortRangeStart != null)
      {
        xmlWriter.WriteStartElement("REMOTE-PORT-RANGE-START", XmlFormatHelpers.ArNamespaceUrl); // REMOTE-PORT-RANGE-START
        xmlWriter.WriteString(RemotePortRangeStart);
        xmlWriter.WriteEndElement(); // REMOTE-PORT-RANGE-START
      }
    }
    /// <summary>
    /// Read the XML representation of this instance from the recent element
    /// of the given XmlReader.
    /// </summary>
    /// <param name="xmlReader">Defines an XmlReader to read the elements from the
    /// current Element.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Expects the reader on the first element after the inherited ones. Each block below
      // consumes its element only if that element comes next, so optional elements may be missing
      // but must not be out of order; an element that appears after a later one is never matched
      // and stays unread.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECTION")
      {
        // For non-empty content, Read moves onto the text, ReadContentAsString consumes it and
        // stops on the end tag, and the final Read steps past that tag. For an empty element only
        // the final Read runs, and Direction stays unset.
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIRECTION");
          CommunicationDirectionType value;
		  // When the text is not a known enum name, TryParseEnum returns false and Direction stays
		  // unset, so reading continues with the next element.
		  if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Direction"))
          {
            Direction = value;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEADER-TYPE")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-TYPE");
          IPsecHeaderTypeEnum value;
		  // An unknown header-type name leaves HeaderType unset instead of ending the read.
		  if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "HeaderType"))
          {
            HeaderType = value;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IKE-AUTHENTICATION-METHOD")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IKE-AUTHENTICATION-METHOD");
          IkeAuthenticationMethodEnum value;
		  if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "IkeAuthenticationMethod"))
          {
            IkeAuthenticationMethod = value;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-PROTOCOL")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IP-PROTOCOL");
          IPsecIpProtocolEnum value;
		  if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "IpProtocol"))
          {
            IpProtocol = value;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-CERTIFICATE-REFS")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();

          // Loops until the closing LOCAL-CERTIFICATE-REFS tag: each entry element adds a new
          // reference that reads its own content, and Read then steps past it. Any other node is
          // passed to HandleUnexpectedXmlNode, and the loop exits only at the closing tag.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-CERTIFICATE-REF")
            {
              // AddNew appends before reading, so entries keep their document order in the
              // collection.
              LocalCertificateRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LOCAL-CERTIFICATE-REFS")
            {
              break; // End of LOCAL-CERTIFICATE-REFS
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOCAL-CERTIFICATE-REFS");
            }
          }
        }
        // Steps past the closing wrapper tag, or past the wrapper itself when it was an empty
        // element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-ID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOCAL-ID");
          // The raw text is stored without trimming or checks.
          LocalId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-PORT-RANGE-END")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOCAL-PORT-RANGE-END");
          // Assigned through the property, so the positive-integer check runs while loading and
          // reports bad text without stopping the read.
          LocalPortRangeEnd = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-PORT-RANGE-START")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOCAL-PORT-RANGE-START");
          LocalPortRangeStart = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MODE");
          IPsecModeEnum value;
		  if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Mode"))
          {
            Mode = value;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POLICY")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "POLICY");
          IPsecPolicyEnum value;
		  if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Policy"))
          {
            Policy = value;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRE-SHARED-KEY-REF")
      {
        // No empty-element test here: the reference reads its own element, and the following Read
        // moves on to the next sibling.
        PreSharedKeyRef.ReadFromXml(xmlReader);

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
          // The Priority setter validates the text as it loads, reporting failures without
          // rejecting them.
          Priority = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-CERTIFICATE-REFS")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();

          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-CERTIFICATE-REF")
            {
              // Each entry is appended in document order and reads its own element.
              RemoteCertificateRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-CERTIFICATE-REFS")
            {
              break; // End of REMOTE-CERTIFICATE-REFS
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-CERTIFICATE-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-ID")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMOTE-ID");
          RemoteId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-IP-ADDRESS-REFS")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();

          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-IP-ADDRESS-REF")
            {
              // Each endpoint reference is appended in document order and reads its own element.
              RemoteIpAddressRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-IP-ADDRESS-REFS")
            {
              break; // End of REMOTE-IP-ADDRESS-REFS
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-IP-ADDRESS-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-PORT-RANGE-END")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMOTE-PORT-RANGE-END");
          RemotePortRangeEnd = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-PORT-RANGE-START")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMOTE-PORT-RANGE-START");
          // After this last block the reader sits on whatever follows this type's elements,
          // normally the parent's end tag, which the caller handles.
          RemotePortRangeStart = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
  }
}
