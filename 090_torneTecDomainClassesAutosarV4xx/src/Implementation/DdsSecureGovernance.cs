using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Configuration of DDS Security for all applications joining a specific set of DDS Domains. [LifeCycleStatus = CANDIDATE!!!]
  /// </summary>
  public class DdsSecureGovernance : AutosarIdentifiableObject, IDdsSecureGovernance
  {
    private IVariationPoint _variationPoint;
    private string _allowUnauthenticatedParticipants;
    private DdsProtectionKindEnum _discoveryProtectionKind;
    private bool _hasDiscoveryProtectionKind;
    private IDdsDomainRangeCollection _domainIds;
    private string _enableJoinAccessControl;
    private ICryptoCertificateObjectRef _identityCertificateAuthorityRef;
    private DdsProtectionKindEnum _livelinessProtectionKind;
    private bool _hasLivelinessProtectionKind;
    private ICryptoCertificateObjectRef _permissionCertificateAuthorityRef;
    private DdsProtectionKindEnum _rtpsProtectionKind;
    private bool _hasRtpsProtectionKind;

    /// <summary>
    /// Initializes a new instance of the <see cref="DdsSecureGovernance"/> class.
    /// </summary>
    public DdsSecureGovernance()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DdsSecureGovernance"/> class.
    /// </summary>
    /// <param name="parent">Reference to the parent element.</param>
    public DdsSecureGovernance(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DdsSecureGovernance"/> class.
    /// </summary>
    /// <param name="shortName">Short name of the AutosarObject.</param>
    public DdsSecureGovernance(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Component for Variation Point mechanism of AUTOSAR Meta-model.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Assigning sets the back-link to this parent; assigning null does not clear the back-link
        // on the object that was held before.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This parameter specifies whether this participant will allow unauthenticated participants to join or will only accept fully authenticated participants. The Domain Governance should be consistent across all Participants to produce predictable results. Different Participants may have a different configuration of these parameters, however, as long as it is not likely to cause issues with connectivity.
    /// </summary>
    public string AllowUnauthenticatedParticipants
    {
      get { return _allowUnauthenticatedParticipants; }
      set
      {
        // A value that fails the boolean pattern check is only reported to the validator and is
        // stored anyway, so invalid text can be kept and later written to XML.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AllowUnauthenticatedParticipants", value, null));
        }

        _allowUnauthenticatedParticipants = value;
      }
    }

    /// <summary>
    /// This parameter defines the Protection Kind applied to the Discovery traffic (aka built-in endpoints: Domain Participant Announcer, Publication Announcer, etc.). Upon receiving an RTPS Message, the DDS Implementation should apply to it the DDS_SEC_PROT:2.0 Secure Discovery Protocol to protect/validate the communications if Endpoint Security is enabled on the Domain Participant.
    /// </summary>
    public DdsProtectionKindEnum DiscoveryProtectionKind
    {
      get
      {
        // Optional enum properties have no null value; reading one before it is set throws, so
        // callers should test HasDiscoveryProtectionKind first.
        if (!HasDiscoveryProtectionKind)
        {
          throw new AutosarPropertyValueNotSetException(string.Format("Getter for optional property 'DdsSecureGovernance.DiscoveryProtectionKind' failed. A value must be assigned first."));
        }

        return _discoveryProtectionKind;
      }
      set
      {
        _discoveryProtectionKind = value;
        // Setting any value marks the property as present. Clearing HasDiscoveryProtectionKind
        // removes it from XML output but leaves the old value in the field.
        HasDiscoveryProtectionKind = true;
      }
    }

    /// <summary>
    /// Gets and sets whether the optional property 'DiscoveryProtectionKind' of this class is available.
    /// </summary>
    public bool HasDiscoveryProtectionKind
    {
      get { return _hasDiscoveryProtectionKind; }
      set { _hasDiscoveryProtectionKind = value; }
    }

    /// <summary>
    /// The DDS Domains that this domain governance applies to.
    /// </summary>
    public IDdsDomainRangeCollection DomainIds
    {
      get
      {
        // Created lazily with this object as owner, so the getter never returns null and merely
        // reading it allocates an empty collection.
        if (_domainIds == null)
        {
          _domainIds = new DdsDomainRangeCollection(this);
        }

        return _domainIds;
      }
    }

    /// <summary>
    /// This parameter specifies whether this participant will enable control over which participants are allowed to join based on their permissions documents. If disabled, any participant governed by this configuration will be allowed to join a domain on the domain ids listed in this configuration regardless of their permissions document. The Domain Governance should be consistent across all Participants to produce predictable results. Different Participants may have a different configuration of these parameters, however, as long as it is not likely to cause issues with connectivity.
    /// </summary>
    public string EnableJoinAccessControl
    {
      get { return _enableJoinAccessControl; }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "EnableJoinAccessControl", value, null));
        }

        _enableJoinAccessControl = value;
      }
    }

    /// <summary>
    /// The CA certificate belonging to this domain that is used to validate the identity certificate of all participants in the domain. Frame of reference for domain is governed by the metamodel context.
    /// </summary>
    public ICryptoCertificateObjectRef IdentityCertificateAuthorityRef
    {
      get
      {
        // Lazy creation means this getter never returns null; presence in XML is decided by
        // TargetPath instead.
        if (_identityCertificateAuthorityRef == null)
        {
          _identityCertificateAuthorityRef = new CryptoCertificateObjectRef(this);
        }

        return _identityCertificateAuthorityRef;
      }
    }

    /// <summary>
    /// This parameter defines the Protection Kind applied to the Liveliness Protocol traffic. Upon receiving an RTPS Message, the DDS Implementation should apply to it the DDS_SEC:2.0  to protect/validate the communications if Liveliness Protection is enabled on a secured DDS Entity that is a Writer for a secured Topic or a Reader subscribing to such topic.
    /// </summary>
    public DdsProtectionKindEnum LivelinessProtectionKind
    {
      get
      {
        if (!HasLivelinessProtectionKind)
        {
          throw new AutosarPropertyValueNotSetException(string.Format("Getter for optional property 'DdsSecureGovernance.LivelinessProtectionKind' failed. A value must be assigned first."));
        }

        return _livelinessProtectionKind;
      }
      set
      {
        _livelinessProtectionKind = value;
        HasLivelinessProtectionKind = true;
      }
    }

    /// <summary>
    /// Gets and sets whether the optional property 'LivelinessProtectionKind' of this class is available.
    /// </summary>
    public bool HasLivelinessProtectionKind
    {
      get { return _hasLivelinessProtectionKind; }
      set { _hasLivelinessProtectionKind = value; }
    }

    /// <summary>
    /// The CA certificate belonging to this domain that is used to validate the CMS signature of permissions document of participants in this domain. Frame of Reference for domain is established by meta-model context.
    /// </summary>
    public ICryptoCertificateObjectRef PermissionCertificateAuthorityRef
    {
      get
      {
        if (_permissionCertificateAuthorityRef == null)
        {
          _permissionCertificateAuthorityRef = new CryptoCertificateObjectRef(this);
        }

        return _permissionCertificateAuthorityRef;
      }
    }

    /// <summary>
    /// This parameter defines the Protection Kind applied to the generic Rtps Messages traffic. Upon receiving an RTPS Message, for any other RTPS SubMessage that is not handled by the SPDP, SEDP and Liveliness Protection Submessages (i.e., messages related to builtin endpoints for discovery) parameters, the DDS Implementation should apply to it the DDS_SEC_OSPL:2.0 Secure RTPS Protocol.
    /// </summary>
    public DdsProtectionKindEnum RtpsProtectionKind
    {
      get
      {
        if (!HasRtpsProtectionKind)
        {
          throw new AutosarPropertyValueNotSetException(string.Format("Getter for optional property 'DdsSecureGovernance.RtpsProtectionKind' failed. A value must be assigned first."));
        }

        return _rtpsProtectionKind;
      }
      set
      {
        _rtpsProtectionKind = value;
        HasRtpsProtectionKind = true;
      }
    }

    /// <summary>
    /// Gets and sets whether the optional property 'RtpsProtectionKind' of this class is available.
    /// </summary>
    public bool HasRtpsProtectionKind
    {
      get { return _hasRtpsProtectionKind; }
      set { _hasRtpsProtectionKind = value; }
    }

    /// <summary>
    /// Gets an named object.
    /// </summary>
    /// <param name="shortName">Short name of the named object.</param>
    /// <returns>Referenced, named object or null.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Children are searched in a fixed order and the first match wins, so if short names
        // repeat, a domain range hides a match in Desc, AdminData, Introduction, Annotations or
        // VariationPoint.
        IAutosarReferrableObject obj = DomainIds[shortName];
        if (obj != null)
        {
          return obj;
        }

        if (Desc != null)
        {
          obj = Desc[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        if (AdminData != null)
        {
          obj = AdminData[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        // Annotations is used without a null check, so the base class is expected to provide a
        // non-null collection.
        obj = Annotations[shortName];
        if (obj != null)
        {
          return obj;
        }

        if (VariationPoint != null)
        {
          obj = VariationPoint[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a new completely initialized instance of type IVariationPoint.
    /// </summary>
    /// <returns>Created, completely initialized instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The factory object replaces any current variation point and, through the setter, gets this
      // object as parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accepts an IVisitor.
    /// </summary>
    /// <param name="visitor">The visitor which shall be accepted.</param>
    /// <param name="role">The role in which this object is visited.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and everything under them are skipped during visiting.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Depth rises before children are visited and falls at the end, so each child runs at one
      // level deeper and MaxLevel limits how deep the walk goes. For example, with MaxLevel 0, no
      // children are visited.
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

      if (visitor.CurrentLevel <= visitor.MaxLevel && DomainIds.Count > 0)
      {
        DomainIds.AcceptVisitor(visitor, "DomainIds");
      }

      // These checks always hold because the getters create references on demand, so both
      // references are visited even when they have no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && IdentityCertificateAuthorityRef != null)
      {
        IdentityCertificateAuthorityRef.AcceptVisitor(visitor, "IdentityCertificateAuthorityRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && PermissionCertificateAuthorityRef != null)
      {
        PermissionCertificateAuthorityRef.AcceptVisitor(visitor, "PermissionCertificateAuthorityRef");
      }

      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for the AUTOSAR object type IDdsSecureGovernance.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first use and cached in a static field without locking, so concurrent
        // first calls may each build one and only the last one is kept.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DdsSecureGovernance));
          _typeDescriptor.XsdName = "DDS-SECURE-GOVERNANCE";
          _typeDescriptor.QualifiedName = "DdsSecureGovernance";
          _typeDescriptor.Description = "Configuration of DDS Security for all applications joining a specific set of DDS Domains. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "DdsSecureGovernances";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are added in the same order the elements are serialized.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor.PropertyDescriptors["AllowUnauthenticatedParticipants"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor.PropertyDescriptors["DiscoveryProtectionKind"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor.PropertyDescriptors["DomainIds"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor.PropertyDescriptors["EnableJoinAccessControl"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor.PropertyDescriptors["IdentityCertificateAuthorityRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor.PropertyDescriptors["LivelinessProtectionKind"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor.PropertyDescriptors["PermissionCertificateAuthorityRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor.PropertyDescriptors["RtpsProtectionKind"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor for the object instance.
    /// </summary>
    /// <returns>The type descriptor for the object instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property with specified name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Returns True if the name of the property was known, otherwise False.</param>
    /// <returns>Value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base class properties are resolved first, so a name known to the base never reaches this
      // switch.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          {
            found = true;
            return VariationPoint;
          }

        case "AllowUnauthenticatedParticipants":
          {
            found = true;
            return AllowUnauthenticatedParticipants;
          }

        case "DiscoveryProtectionKind":
          {
            found = true;
            // An unset optional enum is returned as null instead of throwing, which lets generic
            // callers read it safely.
            if (HasDiscoveryProtectionKind)
            {
              return DiscoveryProtectionKind;
            }

            return null;
          }

        case "DomainIds":
          {
            found = true;
            return DomainIds;
          }

        case "EnableJoinAccessControl":
          {
            found = true;
            return EnableJoinAccessControl;
          }

        case "IdentityCertificateAuthorityRef":
          {
            found = true;
            return IdentityCertificateAuthorityRef;
          }

        case "LivelinessProtectionKind":
          {
            found = true;
            if (HasLivelinessProtectionKind)
            {
              return LivelinessProtectionKind;
            }

            return null;
          }

        case "PermissionCertificateAuthorityRef":
          {
            found = true;
            return PermissionCertificateAuthorityRef;
          }

        case "RtpsProtectionKind":
          {
            found = true;
            if (HasRtpsProtectionKind)
            {
              return RtpsProtectionKind;
            }

            return null;
          }

        default:
          {
            found = false;
            break;
          }
      }

      return null;
    }

    /// <summary>
    /// Sets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value of the property.</param>
    /// <returns>True if the name of the property was known, otherwise False.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          {
            VariationPoint = value as IVariationPoint;
            return true;
          }

        case "AllowUnauthenticatedParticipants":
          {
            AllowUnauthenticatedParticipants = value as string;
            return true;
          }

        case "DiscoveryProtectionKind":
          {
            // A null value clears the presence flag, mirroring GetPropertyValue; any other value
            // must be a DdsProtectionKindEnum or the cast throws InvalidCastException.
            if (value == null)
            {
              HasDiscoveryProtectionKind = false;
              return true;
            }
            else
            {
              DiscoveryProtectionKind = (DdsProtectionKindEnum)value;
              return true;
            }
          }

        case "DomainIds":
          {
            // The collection is emptied before the copy, so a value that is not an IEnumerable of
            // IDdsDomainRange throws a NullReferenceException after the existing ranges are
            // already gone.
            DomainIds.Clear();
            IEnumerator<IDdsDomainRange> dDsDomainRangeOEnumerator = (value as IEnumerable<IDdsDomainRange>).GetEnumerator();
            while (dDsDomainRangeOEnumerator.MoveNext())
            {
              IDdsDomainRange obj = dDsDomainRangeOEnumerator.Current;
              DomainIds.Add(obj);
            }

            return true;
          }

        case "EnableJoinAccessControl":
          {
            EnableJoinAccessControl = value as string;
            return true;
          }

        case "IdentityCertificateAuthorityRef":
          {
            // The CA references are only changed through their own objects; replacing one by name
            // always throws.
            throw new AutosarArgumentOutOfRangeException(string.Format("Object reference property 'DdsSecureGovernance.IdentityCertificateAuthorityRef' is readonly."));
          }

        case "LivelinessProtectionKind":
          {
            if (value == null)
            {
              HasLivelinessProtectionKind = false;
              return true;
            }
            else
            {
              LivelinessProtectionKind = (DdsProtectionKindEnum)value;
              return true;
            }
          }

        case "PermissionCertificateAuthorityRef":
          {
            throw new AutosarArgumentOutOfRangeException(string.Format("Object reference property 'DdsSecureGovernance.PermissionCertificateAuthorityRef' is readonly."));
          }

        case "RtpsProtectionKind":
          {
            if (value == null)
            {
              HasRtpsProtectionKind = false;
              return true;
            }
            else
            {
              RtpsProtectionKind = (DdsProtectionKindEnum)value;
              return true;
            }
          }

        default:
          {
            break;
          }
      }

      return false;
    }

    /// <summary>
    /// Work method called by DeleteChild to remove a child from its parent.
    /// </summary>
    /// <param name="objectToBeDeleted">The child to be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child is first asked to clear its own children by passing null, then marked deleted
        // before it is detached.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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

      if (objectToBeDeleted == null || DomainIds.Contains(objectToBeDeleted as IDdsDomainRange))
      {
        DomainIds.DeleteChild(objectToBeDeleted);
        return;
      }

      // An object that is not a child is still marked deleted above before this exception is
      // thrown.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Serializes object attributes to an XML attribute.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to write to.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }

      // The backing field is tested so a null value leaves the element out; an empty string is
      // still written as an empty element.
      if (_allowUnauthenticatedParticipants != null)
      {
        xmlWriter.WriteStartElement("ALLOW-UNAUTHENTICATED-PARTICIPANTS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AllowUnauthenticatedParticipants);

        xmlWriter.WriteEndElement();
      }

      if (HasDiscoveryProtectionKind)
      {
        xmlWriter.WriteStartElement("DISCOVERY-PROTECTION-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in enum names become hyphens in XML; the reader reverses this. A name that
        // already holds a hyphen could not make the round trip.
        xmlWriter.WriteString(DiscoveryProtectionKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (DomainIds.Count > 0)
      {
        xmlWriter.WriteStartElement("DOMAIN-IDS", XmlFormatHelpers.ArNamespaceUrl);

        foreach (DdsDomainRange obj in DomainIds)
        {
          xmlWriter.WriteStartElement("DDS-DOMAIN-RANGE", XmlFormatHelpers.ArNamespaceUrl);
          obj.WriteAsXml(xmlWriter);

          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      if (_enableJoinAccessControl != null)
      {
        xmlWriter.WriteStartElement("ENABLE-JOIN-ACCESS-CONTROL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(EnableJoinAccessControl);

        xmlWriter.WriteEndElement();
      }

      // The reference getter never returns null because it creates the reference on demand, so
      // only a non-empty TargetPath decides whether the element is written. An unset reference
      // writes nothing.
      if (IdentityCertificateAuthorityRef != null && !string.IsNullOrEmpty(IdentityCertificateAuthorityRef.TargetPath))
      {
        xmlWriter.WriteStartElement("IDENTITY-CERTIFICATE-AUTHORITY-REF", XmlFormatHelpers.ArNamespaceUrl);
        IdentityCertificateAuthorityRef.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }

      if (HasLivelinessProtectionKind)
      {
        xmlWriter.WriteStartElement("LIVELINESS-PROTECTION-KIND", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LivelinessProtectionKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (PermissionCertificateAuthorityRef != null && !string.IsNullOrEmpty(PermissionCertificateAuthorityRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PERMISSION-CERTIFICATE-AUTHORITY-REF", XmlFormatHelpers.ArNamespaceUrl);
        PermissionCertificateAuthorityRef.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }

      if (HasRtpsProtectionKind)
      {
        xmlWriter.WriteStartElement("RTPS-PROTECTION-KIND", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RtpsProtectionKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads attributes from an object in XML format.
    /// </summary>
    /// <param name="xmlReader">The XML reader to read from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Elements are read in a fixed order, each test matching only the current node, so input
      // must list them in the same order WriteElementsAsXml writes them; an element out of order
      // is not picked up by these checks.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // instance again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOW-UNAUTHENTICATED-PARTICIPANTS")
      {
        // An empty element has no text node, so the value is only set when content exists; a
        // self-closing tag leaves the previous value in place.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOW-UNAUTHENTICATED-PARTICIPANTS");

          AllowUnauthenticatedParticipants = xmlReader.ReadContentAsString();
        }

        // Moves past the end tag, or past the empty element, in either branch.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISCOVERY-PROTECTION-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISCOVERY-PROTECTION-KIND");

          DdsProtectionKindEnum discoveryProtectionKind;
          // Enum names use underscores where the XML uses hyphens, so hyphens are swapped back
          // before parsing. When parsing fails the property is left unset and
          // HasDiscoveryProtectionKind does not change.
          if (XmlFormatUtilities.TryParseEnum<DdsProtectionKindEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out discoveryProtectionKind, this, "DiscoveryProtectionKind"))
          {
            DiscoveryProtectionKind = discoveryProtectionKind;
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOMAIN-IDS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-DOMAIN-RANGE")
            {
              // AddNew creates and appends the range before its content is read, so a range whose
              // reading fails partway still stays in DomainIds.
              DomainIds.AddNew(null).ReadFromXml(xmlReader);

              // ReadFromXml leaves the reader on the range's end tag; this Read moves to the next
              // sibling so the loop can test it.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DOMAIN-IDS")
            {
              break;
            }
            else
            {
              // Any other node inside DOMAIN-IDS goes to HandleUnexpectedXmlNode, which this loop
              // relies on to advance the reader; if it did not, the loop would never end.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DOMAIN-IDS");
            }
          }
        }

        // Steps past the DOMAIN-IDS end tag, or past the element itself when it is empty, so the
        // next check sees the following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-JOIN-ACCESS-CONTROL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-JOIN-ACCESS-CONTROL");

          EnableJoinAccessControl = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENTITY-CERTIFICATE-AUTHORITY-REF")
      {
        // The getter creates the reference if needed, so reading fills the existing instance in
        // place instead of replacing it.
        IdentityCertificateAuthorityRef.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIVELINESS-PROTECTION-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LIVELINESS-PROTECTION-KIND");

          DdsProtectionKindEnum livelinessProtectionKind;
          if (XmlFormatUtilities.TryParseEnum<DdsProtectionKindEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out livelinessProtectionKind, this, "LivelinessProtectionKind"))
          {
            LivelinessProtectionKind = livelinessProtectionKind;
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERMISSION-CERTIFICATE-AUTHORITY-REF")
      {
        PermissionCertificateAuthorityRef.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTPS-PROTECTION-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RTPS-PROTECTION-KIND");

          DdsProtectionKindEnum rtpsProtectionKind;
          if (XmlFormatUtilities.TryParseEnum<DdsProtectionKindEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out rtpsProtectionKind, this, "RtpsProtectionKind"))
          {
            RtpsProtectionKind = rtpsProtectionKind;
          }
        }

        xmlReader.Read();
      }
    }
  }

}
