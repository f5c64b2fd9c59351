/*
 * Models one socket connection of the AUTOSAR V4 domain model as an in-memory object that can be
 * edited, browsed, queried by short name and written to or read from XML. Owned children such as
 * Desc, Introduction, AdminData, Ident, ShortLabel and VariationPoint receive this object as their
 * ParentElement when assigned. The reference objects and the Pdus collection are created on first
 * access and cannot be replaced from outside. Optional enum and double values keep a separate Has
 * flag, so their getters throw until a value is set, while the generic GetPropertyValue and
 * SetPropertyValue map that unset state to null. WriteElementsAsXml and ReadElementsFromXml both
 * handle the base class first and then walk the same fixed element order, so written output can be
 * read back in sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The base-class versions of GetPropertyValue, SetPropertyValue, WriteElementsAsXml and
  /// ReadElementsFromXml run before the overrides below, so a property name or element known to
  /// AutosarObject is handled there and never reaches the code in this class.
  /// </summary>
  public class SocketConnection : AutosarObject, ISocketConnection
  {
    #region Properties

    #region Desc

    /// <summary>
    /// Owned child. Its setter makes this object the child's parent, DeleteChild can remove it, and
    /// the indexer searches inside it for short names.
    /// </summary>
    private IMultiLanguageOverviewParagraph _desc;

    #endregion

    #region Category

    /// <summary>
    /// Holds whatever text was assigned, even text that failed the category check in the setter,
    /// because that check only reports a failure and does not reject the value.
    /// </summary>
    private string _category;

    #endregion

    #region Introduction

    private IDocumentationBlock _introduction;

    #endregion

    #region AdminData

    private IAdminData _adminData;

    #endregion

    #region AllowedIPv6ExtHeadersRef

    /// <summary>
    /// Stays null until AllowedIPv6ExtHeadersRef is first read. The getter then creates an empty
    /// reference owned by this object, and there is no setter that could replace it afterwards.
    /// </summary>
    private IIPv6ExtHeaderFilterListObjectRef _allowedIPv6ExtHeadersRef;

    #endregion

    #region AllowedTcpOptionsRef

    /// <summary>
    /// Created on demand like the other reference fields; callers change the reference by editing
    /// the returned object, not by assigning a new one.
    /// </summary>
    private ITcpOptionFilterListObjectRef _allowedTcpOptionsRef;

    #endregion

    #region AutosarConnector

    /// <summary>
    /// Holds a meaningful value only while _hasAutosarConnector is true. Before the first
    /// assignment it holds the enum's default value, which the getter refuses to return.
    /// </summary>
    private SoAdConnectorType _autosarConnector;

    /// <summary>
    /// Cleared only through the HasAutosarConnector setter or through SetPropertyValue with null.
    /// Clearing it leaves the value field untouched, so setting the flag back to true exposes the
    /// old value again.
    /// </summary>
    private bool _hasAutosarConnector;

    #endregion

    #region ClientIpAddrFromConnectionRequest

    /// <summary>
    /// Stored as text and checked against the boolean facets when set; it is never parsed into a
    /// bool anywhere in this class.
    /// </summary>
    private string _clientIpAddrFromConnectionRequest;

    #endregion

    #region ClientPortFromConnectionRequest

    private string _clientPortFromConnectionRequest;

    #endregion

    #region ClientPortRef

    /// <summary>
    /// ClientPortRef, LocalPortRef and RemotePortRef are three separate reference objects of the
    /// same type, each created independently on first access.
    /// </summary>
    private ISocketAddressObjectRef _clientPortRef;

    #endregion

    #region DoIpSourceAddressRef

    private ILogicAddressObjectRef _doIpSourceAddressRef;

    #endregion

    #region DoIpTargetAddressRef

    private ILogicAddressObjectRef _doIpTargetAddressRef;

    #endregion

    #region Ident

    /// <summary>
    /// Ident is the only child the indexer matches directly by its own ShortName; the other
    /// children are only searched inside.
    /// </summary>
    private ITpConnectionIdent _ident;

    #endregion

    #region LocalPortRef

    private ISocketAddressObjectRef _localPortRef;

    #endregion

    #region NPduRef

    private INPduObjectRef _nPduRef;

    #endregion

    #region Pdus

    /// <summary>
    /// Created empty on first access to Pdus. AcceptVisitor, WriteElementsAsXml and DeleteChild all
    /// read Pdus, so any of them creates the collection.
    /// </summary>
    private ISocketConnectionIpduIdentifierCollection _pdus;

    #endregion

    #region PduCollectionMaxBufferSize

    /// <summary>
    /// Kept as the raw string rather than a number. The setter runs the positive-integer check and
    /// reports a failure, but stores the text either way.
    /// </summary>
    private string _pduCollectionMaxBufferSize;

    #endregion

    #region PduCollectionTimeout

    /// <summary>
    /// Only meaningful together with _hasPduCollectionTimeout, so a stored 0.0 with the flag false
    /// means unset, not zero.
    /// </summary>
    private double _pduCollectionTimeout;

    private bool _hasPduCollectionTimeout;

    #endregion

    #region RemotePortRef

    private ISocketAddressObjectRef _remotePortRef;

    #endregion

    #region RuntimeIpAddressConfiguration

    /// <summary>
    /// Paired with _hasRuntimeIpAddressConfiguration; the getter throws while that flag is false.
    /// </summary>
    private RuntimeAddressConfigurationEnum _runtimeIpAddressConfiguration;

    private bool _hasRuntimeIpAddressConfiguration;

    #endregion

    #region RuntimePortConfiguration

    /// <summary>
    /// Paired with _hasRuntimePortConfiguration; both use the same enum type but are set, stored
    /// and serialized independently.
    /// </summary>
    private RuntimeAddressConfigurationEnum _runtimePortConfiguration;

    private bool _hasRuntimePortConfiguration;

    #endregion

    #region ShortLabel

    private IIdentifier _shortLabel;

    #endregion

    #region SocketProtocol

    /// <summary>
    /// Paired with _hasSocketProtocol; the enum default stored here before any assignment is never
    /// returned by the getter.
    /// </summary>
    private SoAdProtocolType _socketProtocol;

    private bool _hasSocketProtocol;

    #endregion

    #region VariationPoint

    /// <summary>
    /// Owned child like Desc; DeleteChild handles it in the last role it checks.
    /// </summary>
    private IVariationPoint _variationPoint;

    #endregion

    #endregion

    #region Construction and destruction

    /// <summary>
    /// Initializes a new instance of the <see cref="SocketConnection"/> class.
    /// </summary>
    public SocketConnection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SocketConnection"/> class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public SocketConnection(IAutosarObjectBase parent) : 
      base(parent)
    {
    }

    #endregion

    #region ISocketConnection members

    /// <summary>
    /// Gets or sets the attribute Desc.
    /// </summary>
    public IMultiLanguageOverviewParagraph Desc
    {
      get
      {
        return _desc;
      }
      set
      {
        // The field is assigned even when the value is null, which drops the current child. Only a
        // non-null value gets this object as its parent, and this setter does not reset the
        // ParentElement of the child it replaces.
        _desc = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the attribute Category.
    /// </summary>
    public string Category
    {
      get
      {
        return _category;
      }
      set
      {
        // A value that fails the check is still stored on the next line. The failure only goes to
        // the validator as a message whose path is the ElementPath of the nearest referrable
        // ancestor followed by "/.../". With no such ancestor, the ?. operator yields null and the
        // string concatenation produces just "/.../".
        if (!DomainClassHelpers.CheckCategoryStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "Category", value));
        }
        _category = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute Introduction.
    /// </summary>
    public IDocumentationBlock Introduction
    {
      get
      {
        return _introduction;
      }
      set
      {
        // Same parent-linking rule as Desc: a null value clears the field without touching the old
        // child.
        _introduction = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the attribute AdminData.
    /// </summary>
    public IAdminData AdminData
    {
      get
      {
        return _adminData;
      }
      set
      {
        // Replacing AdminData here does not mark the previous object as deleted; only DeleteChild
        // does that.
        _adminData = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the attribute AllowedIPv6ExtHeadersRef.
    /// </summary>
    public IIPv6ExtHeaderFilterListObjectRef AllowedIPv6ExtHeadersRef
    {
      get
      {
        // Lazy creation means this getter never returns null. Callers edit the returned reference
        // in place, and SetPropertyValue throws for this name instead of replacing it.
        if (_allowedIPv6ExtHeadersRef == null)
        {
          _allowedIPv6ExtHeadersRef = new IPv6ExtHeaderFilterListObjectRef(this);
        }
        return _allowedIPv6ExtHeadersRef;
      }
    }

    /// <summary>
    /// Gets the attribute AllowedTcpOptionsRef.
    /// </summary>
    public ITcpOptionFilterListObjectRef AllowedTcpOptionsRef
    {
      get
      {
        // Created with this object as its owner the first time the property is read, whether that
        // read comes from user code, the visitor or the XML writer.
        if (_allowedTcpOptionsRef == null)
        {
          _allowedTcpOptionsRef = new TcpOptionFilterListObjectRef(this);
        }
        return _allowedTcpOptionsRef;
      }
    }

    /// <summary>
    /// Gets or sets the attribute AutosarConnector.
    /// <exception cref="AutosarPropertyValueNotSetException">The getter failed because no value was assigned before.</exception>/>
    /// </summary>
    public SoAdConnectorType AutosarConnector
    {
      get
      {
        // Reading before any assignment throws instead of returning the enum default. Check
        // HasAutosarConnector first, or use GetPropertyValue, which returns null in that case.
        if (!HasAutosarConnector)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnection.AutosarConnector' failed. A value must be assigned first.");
        }
        return _autosarConnector;
      }
      set
      {
        // Assigning a value always marks it as present; there is no way to store a value and keep
        // it flagged absent.
        _autosarConnector = value;
        HasAutosarConnector = true;
      }
    }

    /// <summary>
    /// Indicates whether a value has been assigned to the optional property AutosarConnector.
    /// </summary>
    public bool HasAutosarConnector
    {
      get
      {
        return _hasAutosarConnector;
      }
      set
      {
        // Setting false hides the stored value without clearing it. Setting true when no value was
        // ever assigned exposes the enum default through the getter.
        _hasAutosarConnector = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute ClientIpAddrFromConnectionRequest.
    /// </summary>
    public string ClientIpAddrFromConnectionRequest
    {
      get
      {
        return _clientIpAddrFromConnectionRequest;
      }
      set
      {
        // Same report-then-store rule as Category, with the boolean facet check applied to the raw
        // string; null is passed to the check as it is.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "ClientIpAddrFromConnectionRequest", value));
        }
        _clientIpAddrFromConnectionRequest = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute ClientPortFromConnectionRequest.
    /// </summary>
    public string ClientPortFromConnectionRequest
    {
      get
      {
        return _clientPortFromConnectionRequest;
      }
      set
      {
        // Validated and stored exactly like ClientIpAddrFromConnectionRequest, reported under its
        // own property name.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "ClientPortFromConnectionRequest", value));
        }
        _clientPortFromConnectionRequest = value;
      }
    }

    /// <summary>
    /// Gets the attribute ClientPortRef.
    /// </summary>
    public ISocketAddressObjectRef ClientPortRef
    {
      get
      {
        if (_clientPortRef == null)
        {
          // One of three separate SocketAddressObjectRef instances; creating this one does not
          // create LocalPortRef or RemotePortRef.
          _clientPortRef = new SocketAddressObjectRef(this);
        }
        return _clientPortRef;
      }
    }

    /// <summary>
    /// Gets the attribute DoIpSourceAddressRef.
    /// </summary>
    public ILogicAddressObjectRef DoIpSourceAddressRef
    {
      get
      {
        if (_doIpSourceAddressRef == null)
        {
          // DoIpSourceAddressRef and DoIpTargetAddressRef are distinct LogicAddressObjectRef
          // instances, so setting one target never affects the other.
          _doIpSourceAddressRef = new LogicAddressObjectRef(this);
        }
        return _doIpSourceAddressRef;
      }
    }

    /// <summary>
    /// Gets the attribute DoIpTargetAddressRef.
    /// </summary>
    public ILogicAddressObjectRef DoIpTargetAddressRef
    {
      get
      {
        if (_doIpTargetAddressRef == null)
        {
          // Created on first read, which the visitor and the XML writer also trigger.
          _doIpTargetAddressRef = new LogicAddressObjectRef(this);
        }
        return _doIpTargetAddressRef;
      }
    }

    /// <summary>
    /// Gets or sets the attribute Ident.
    /// </summary>
    public ITpConnectionIdent Ident
    {
      get
      {
        return _ident;
      }
      set
      {
        // The indexer compares the short name against this Ident first, so replacing it changes
        // which object a lookup returns.
        _ident = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the attribute LocalPortRef.
    /// </summary>
    public ISocketAddressObjectRef LocalPortRef
    {
      get
      {
        if (_localPortRef == null)
        {
          // Created on first access with this object as owner, like ClientPortRef.
          _localPortRef = new SocketAddressObjectRef(this);
        }
        return _localPortRef;
      }
    }

    /// <summary>
    /// Gets the attribute NPduRef.
    /// </summary>
    public INPduObjectRef NPduRef
    {
      get
      {
        if (_nPduRef == null)
        {
          // Lazily created; this getter, like the other reference getters, never returns null.
          _nPduRef = new NPduObjectRef(this);
        }
        return _nPduRef;
      }
    }

    /// <summary>
    /// Gets the aggregated objects in role Pdu.
    /// </summary>
    public ISocketConnectionIpduIdentifierCollection Pdus
    {
      get
      {
        if (_pdus == null)
        {
          // The collection is owned by this object; SetPropertyValue and ReadElementsFromXml fill
          // it through Add and AddNew rather than replacing it.
          _pdus = new SocketConnectionIpduIdentifierCollection(this);
        }
        return _pdus;
      }
    }

    /// <summary>
    /// Gets or sets the attribute PduCollectionMaxBufferSize.
    /// </summary>
    public string PduCollectionMaxBufferSize
    {
      get
      {
        return _pduCollectionMaxBufferSize;
      }
      set
      {
        // Reports a failed positive-integer check to the validator with the same ancestor-path
        // rule as Category, and then stores the text anyway.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "PduCollectionMaxBufferSize", value));
        }
        _pduCollectionMaxBufferSize = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute PduCollectionTimeout.
    /// <exception cref="AutosarPropertyValueNotSetException">The getter failed because no value was assigned before.</exception>/>
    /// </summary>
    public double PduCollectionTimeout
    {
      get
      {
        // Same unset rule as AutosarConnector: a connection read from XML without a
        // PDU-COLLECTION-TIMEOUT element throws here, while GetPropertyValue returns null for it.
        if (!HasPduCollectionTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnection.PduCollectionTimeout' failed. A value must be assigned first.");
        }
        return _pduCollectionTimeout;
      }
      set
      {
        _pduCollectionTimeout = value;
        // Marks the timeout as present, so WriteElementsAsXml emits it from now on.
        HasPduCollectionTimeout = true;
      }
    }

    /// <summary>
    /// Indicates whether a value has been assigned to the optional property PduCollectionTimeout.
    /// </summary>
    public bool HasPduCollectionTimeout
    {
      get
      {
        return _hasPduCollectionTimeout;
      }
      set
      {
        _hasPduCollectionTimeout = value;
      }
    }

    /// <summary>
    /// Gets the attribute RemotePortRef.
    /// </summary>
    public ISocketAddressObjectRef RemotePortRef
    {
      get
      {
        if (_remotePortRef == null)
        {
          // Created on first access; the XML writer emits it only once its TargetPath is
          // non-empty.
          _remotePortRef = new SocketAddressObjectRef(this);
        }
        return _remotePortRef;
      }
    }

    /// <summary>
    /// Gets or sets the attribute RuntimeIpAddressConfiguration.
    /// <exception cref="AutosarPropertyValueNotSetException">The getter failed because no value was assigned before.</exception>/>
    /// </summary>
    public RuntimeAddressConfigurationEnum RuntimeIpAddressConfiguration
    {
      get
      {
        // Throws until a value is assigned by code, by SetPropertyValue or by a successful enum
        // parse in ReadElementsFromXml.
        if (!HasRuntimeIpAddressConfiguration)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnection.RuntimeIpAddressConfiguration' failed. A value must be assigned first.");
        }
        return _runtimeIpAddressConfiguration;
      }
      set
      {
        _runtimeIpAddressConfiguration = value;
        // Any assignment, including the enum default, marks the value as present.
        HasRuntimeIpAddressConfiguration = true;
      }
    }

    /// <summary>
    /// Indicates whether a value has been assigned to the optional property RuntimeIpAddressConfiguration.
    /// </summary>
    public bool HasRuntimeIpAddressConfiguration
    {
      get
      {
        return _hasRuntimeIpAddressConfiguration;
      }
      set
      {
        _hasRuntimeIpAddressConfiguration = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute RuntimePortConfiguration.
    /// <exception cref="AutosarPropertyValueNotSetException">The getter failed because no value was assigned before.</exception>/>
    /// </summary>
    public RuntimeAddressConfigurationEnum RuntimePortConfiguration
    {
      get
      {
        // Same unset rule as RuntimeIpAddressConfiguration, checked against its own flag.
        if (!HasRuntimePortConfiguration)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnection.RuntimePortConfiguration' failed. A value must be assigned first.");
        }
        return _runtimePortConfiguration;
      }
      set
      {
        _runtimePortConfiguration = value;
        // Marks the port configuration as present independently of the IP address configuration.
        HasRuntimePortConfiguration = true;
      }
    }

    /// <summary>
    /// Indicates whether a value has been assigned to the optional property RuntimePortConfiguration.
    /// </summary>
    public bool HasRuntimePortConfiguration
    {
      get
      {
        return _hasRuntimePortConfiguration;
      }
      set
      {
        _hasRuntimePortConfiguration = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute ShortLabel.
    /// </summary>
    public IIdentifier ShortLabel
    {
      get
      {
        return _shortLabel;
      }
      set
      {
        // An owned child; it is written as SHORT-LABEL but is not searched by the indexer.
        _shortLabel = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the attribute SocketProtocol.
    /// <exception cref="AutosarPropertyValueNotSetException">The getter failed because no value was assigned before.</exception>/>
    /// </summary>
    public SoAdProtocolType SocketProtocol
    {
      get
      {
        // Throws until a value is assigned; GetPropertyValue returns null instead while the flag
        // is false.
        if (!HasSocketProtocol)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnection.SocketProtocol' failed. A value must be assigned first.");
        }
        return _socketProtocol;
      }
      set
      {
        _socketProtocol = value;
        // Setting the protocol always marks it as present, so it will be serialized.
        HasSocketProtocol = true;
      }
    }

    /// <summary>
    /// Indicates whether a value has been assigned to the optional property SocketProtocol.
    /// </summary>
    public bool HasSocketProtocol
    {
      get
      {
        return _hasSocketProtocol;
      }
      set
      {
        _hasSocketProtocol = value;
      }
    }

    /// <summary>
    /// Gets or sets the attribute VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The last owned child checked by the indexer, the visitor and DeleteChild.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This indexer lets you access child objects by short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Ident is matched by its own ShortName before anything else, so a name shared by Ident
        // and by an object deeper inside Desc resolves to Ident.
        if (Ident != null && Ident.ShortName == shortName)
        {
          return Ident;
        }
        IAutosarReferrableObject childObject;
        // The remaining children are asked in a fixed order, Desc, Introduction, AdminData and
        // VariationPoint, and the first non-null hit is returned. Pdus, ShortLabel and the
        // reference objects are not searched.
        if (Desc != null)
        {
          childObject = Desc[shortName];
          if (childObject != null)
          {
            return childObject;
          }
        }
        if (Introduction != null)
        {
          childObject = Introduction[shortName];
          if (childObject != null)
          {
            return childObject;
          }
        }
        if (AdminData != null)
        {
          childObject = AdminData[shortName];
          if (childObject != null)
          {
            return childObject;
          }
        }
        if (VariationPoint != null)
        {
          childObject = VariationPoint[shortName];
          if (childObject != null)
          {
            return childObject;
          }
        }
        // Null means no searched child knows the name; callers must check for null, because the
        // indexer never throws for an unknown name.
        return null;
      }
    }

    /// <summary>
    /// Creates a new object in role Desc.
    /// </summary>
    /// <returns>The newly created object.</returns>
    public IMultiLanguageOverviewParagraph CreateDesc()
    {
      // Replaces any existing Desc through the property setter, which links the new object to this
      // parent. The previous object is dropped without DeleteChild being called on it.
      Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
      return Desc;
    }

    /// <summary>
    /// Creates a new object in role Introduction.
    /// </summary>
    /// <returns>The newly created object.</returns>
    public IDocumentationBlock CreateIntroduction()
    {
      // Same replace-and-return pattern as CreateDesc; the returned object is the one now stored
      // in Introduction.
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return Introduction;
    }

    /// <summary>
    /// Creates a new object in role AdminData.
    /// </summary>
    /// <returns>The newly created object.</returns>
    public IAdminData CreateAdminData()
    {
      // Replaces the current AdminData and returns the new, empty object.
      AdminData = V4xxMain.Factory.CreateAdminData();
      return AdminData;
    }

    /// <summary>
    /// Creates a new object in role Ident.
    /// </summary>
    /// <returns>The newly created object.</returns>
    public ITpConnectionIdent CreateIdent()
    {
      // Replaces the current Ident, which also changes what the indexer returns for a short name.
      Ident = V4xxMain.Factory.CreateTpConnectionIdent(null);
      return Ident;
    }

    /// <summary>
    /// Creates a new object in role ShortLabel.
    /// </summary>
    /// <returns>The newly created object.</returns>
    public IIdentifier CreateShortLabel()
    {
      // Returns the newly stored ShortLabel, already parented to this object by the setter.
      ShortLabel = V4xxMain.Factory.CreateIdentifier();
      return ShortLabel;
    }

    /// <summary>
    /// Creates a new object in role VariationPoint.
    /// </summary>
    /// <returns>The newly created object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Returns the newly stored VariationPoint, already parented to this object by the setter.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accepts an instance of a class implementing the IVisitor interface.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped entirely, including their children, so a subtree removed by
      // DeleteChild does not show up in a traversal.
      if (IsDeleted)
      {
        return;
      }
      // The visitor sees this object before any of its children, at the current level; the level
      // is raised only afterwards.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Each child is visited only while CurrentLevel <= MaxLevel. With MaxLevel 0, this object is
      // visited at level 0, the level becomes 1 and every check fails, so no child is reached.
      // With MaxLevel 1, the direct children are visited at level 1.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The reference getters create their object on demand, so these null checks pass and
        // visiting creates an empty reference object for each role that was never touched.
        if (AllowedIPv6ExtHeadersRef != null)
        {
          AllowedIPv6ExtHeadersRef.AcceptVisitor(visitor, "AllowedIPv6ExtHeadersRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AllowedTcpOptionsRef != null)
        {
          AllowedTcpOptionsRef.AcceptVisitor(visitor, "AllowedTcpOptionsRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ClientPortRef != null)
        {
          ClientPortRef.AcceptVisitor(visitor, "ClientPortRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (DoIpSourceAddressRef != null)
        {
          DoIpSourceAddressRef.AcceptVisitor(visitor, "DoIpSourceAddressRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (DoIpTargetAddressRef != null)
        {
          DoIpTargetAddressRef.AcceptVisitor(visitor, "DoIpTargetAddressRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Ident != null)
        {
          ((IAutosarObjectBase)Ident).AcceptVisitor(visitor, "Ident");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LocalPortRef != null)
        {
          LocalPortRef.AcceptVisitor(visitor, "LocalPortRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (NPduRef != null)
        {
          NPduRef.AcceptVisitor(visitor, "NPduRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // An empty Pdus collection is not visited, but reading Count still creates the collection.
        if (Pdus.Count > 0)
        {
          ((IAutosarObjectBase)Pdus).AcceptVisitor(visitor, "Pdus");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (RemotePortRef != null)
        {
          RemotePortRef.AcceptVisitor(visitor, "RemotePortRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortLabel != null)
        {
          ((IAutosarObjectBase)ShortLabel).AcceptVisitor(visitor, "ShortLabel");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      // Restores the level after all children, so the caller goes on with the next sibling at the
      // same depth.
      visitor.CurrentLevel--;
    }

    #endregion

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in a static field shared by all instances;
        // GetTypeDescriptor returns this same object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SocketConnection));
          _typeDescriptor.XsdName = "SOCKET-CONNECTION";
          _typeDescriptor.QualifiedName = "SocketConnection";
          _typeDescriptor.Description = "The SoAd serves as a (De)Multiplexer between different PDU sources and the TCP/IP stack. [LifeCycleStatus = OBSOLETE!!!]";
          // Links AutosarObject's descriptor as the base type, matching the class hierarchy.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          // The descriptor marks this type as obsolete, in both the description text and the
          // LifeCycleStatus field.
          _typeDescriptor.LifeCycleStatus = "obsolete";

          #region Interface implementations

          // The four realized interfaces are the helpers whose property descriptors are borrowed
          // below.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          #endregion

          #region Properties

          #region Interface property implementations

          // Property descriptors are shared from the interface helpers rather than built here.
          // They are listed in the same order in which WriteElementsAsXml emits the elements.
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["AllowedIPv6ExtHeadersRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["AllowedTcpOptionsRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["AutosarConnector"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["ClientIpAddrFromConnectionRequest"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["ClientPortFromConnectionRequest"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["ClientPortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["DoIpSourceAddressRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["DoIpTargetAddressRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["LocalPortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["NPduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["Pdus"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["PduCollectionMaxBufferSize"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["PduCollectionTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["RemotePortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["RuntimeIpAddressConfiguration"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["RuntimePortConfiguration"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(ISocketConnectionHelper.TypeDescriptor.PropertyDescriptors["SocketProtocol"]);
          // VariationPoint comes from the IHasVariationPoint helper rather than from
          // ISocketConnectionHelper.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

          #endregion

          #endregion
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Every instance returns the one shared static descriptor.
      return TypeDescriptor;
    }

    #region Generic property handling

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are resolved first. This class tests its own names only when the
      // base reports not found, comparing them exactly and case-sensitively.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }
      else
      {
        #region Properties handling

        if (propertyName == "Desc")
        {
          found = true;
          return Desc;
        }
        if (propertyName == "Category")
        {
          found = true;
          return Category;
        }
        if (propertyName == "Introduction")
        {
          found = true;
          return Introduction;
        }
        if (propertyName == "AdminData")
        {
          found = true;
          return AdminData;
        }
        if (propertyName == "AllowedIPv6ExtHeadersRef")
        {
          found = true;
          // Asking for a reference property by name returns the lazily created object, so this
          // call creates it if it did not exist yet.
          return AllowedIPv6ExtHeadersRef;
        }
        if (propertyName == "AllowedTcpOptionsRef")
        {
          found = true;
          return AllowedTcpOptionsRef;
        }
        if (propertyName == "AutosarConnector")
        {
          // Optional values are reported as found even when unset, and null then signals absence
          // instead of the getter's exception. A set value comes back boxed, for example a timeout
          // of 2.5 as a boxed double.
          found = true;
          if (HasAutosarConnector)
          {
            return AutosarConnector;
          }
          else
          {
            return null;
          }
        }
        if (propertyName == "ClientIpAddrFromConnectionRequest")
        {
          found = true;
          return ClientIpAddrFromConnectionRequest;
        }
        if (propertyName == "ClientPortFromConnectionRequest")
        {
          found = true;
          return ClientPortFromConnectionRequest;
        }
        if (propertyName == "ClientPortRef")
        {
          found = true;
          return ClientPortRef;
        }
        if (propertyName == "DoIpSourceAddressRef")
        {
          found = true;
          return DoIpSourceAddressRef;
        }
        if (propertyName == "DoIpTargetAddressRef")
        {
          found = true;
          return DoIpTargetAddressRef;
        }
        if (propertyName == "Ident")
        {
          found = true;
          return Ident;
        }
        if (propertyName == "LocalPortRef")
        {
          found = true;
          return LocalPortRef;
        }
        if (propertyName == "NPduRef")
        {
          found = true;
          return NPduRef;
        }
        if (propertyName == "Pdus")
        {
          found = true;
          // Returns the live collection, so changes made through the returned object affect this
          // connection directly.
          return Pdus;
        }
        if (propertyName == "PduCollectionMaxBufferSize")
        {
          found = true;
          return PduCollectionMaxBufferSize;
        }
        if (propertyName == "PduCollectionTimeout")
        {
          found = true;
          if (HasPduCollectionTimeout)
          {
            return PduCollectionTimeout;
          }
          else
          {
            return null;
          }
        }
        if (propertyName == "RemotePortRef")
        {
          found = true;
          return RemotePortRef;
        }
        if (propertyName == "RuntimeIpAddressConfiguration")
        {
          found = true;
          if (HasRuntimeIpAddressConfiguration)
          {
            return RuntimeIpAddressConfiguration;
          }
          else
          {
            return null;
          }
        }
        if (propertyName == "RuntimePortConfiguration")
        {
          found = true;
          if (HasRuntimePortConfiguration)
          {
            return RuntimePortConfiguration;
          }
          else
          {
            return null;
          }
        }
        if (propertyName == "ShortLabel")
        {
          found = true;
          return ShortLabel;
        }
        if (propertyName == "SocketProtocol")
        {
          found = true;
          if (HasSocketProtocol)
          {
            return SocketProtocol;
          }
          else
          {
            return null;
          }
        }
        if (propertyName == "VariationPoint")
        {
          found = true;
          return VariationPoint;
        }

        #endregion
      }
      // Reached only when neither the base class nor any name above matched.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // A name the base class accepts never reaches the checks below, even when this class has a
      // property of the same name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else
      {
        #region Properties handling

        if (propertyName == "Desc")
        {
          // The as cast turns a value of the wrong type into null, which clears Desc instead of
          // failing.
          Desc = value as IMultiLanguageOverviewParagraph;
          return true;
        }
        if (propertyName == "Category")
        {
          // A non-string value also becomes null here; the setter still runs the category check
          // and reports the result.
          Category = value as string;
          return true;
        }
        if (propertyName == "Introduction")
        {
          Introduction = value as IDocumentationBlock;
          return true;
        }
        if (propertyName == "AdminData")
        {
          AdminData = value as IAdminData;
          return true;
        }
        if (propertyName == "AllowedIPv6ExtHeadersRef")
        {
          // Reference properties cannot be set by name; callers change the target on the object
          // returned by the getter.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnection.AllowedIPv6ExtHeadersRef' is readonly.");
        }
        if (propertyName == "AllowedTcpOptionsRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnection.AllowedTcpOptionsRef' is readonly.");
        }
        if (propertyName == "AutosarConnector")
        {
          // Null removes the value by clearing the Has flag. Anything else must be a boxed
          // SoAdConnectorType, because the unboxing cast throws InvalidCastException for a boxed
          // string.
          if (value == null)
          {
            HasAutosarConnector = false;
          }
          else
          {
            AutosarConnector = (SoAdConnectorType)value;
          }
          return true;
        }
        if (propertyName == "ClientIpAddrFromConnectionRequest")
        {
          ClientIpAddrFromConnectionRequest = value as string;
          return true;
        }
        if (propertyName == "ClientPortFromConnectionRequest")
        {
          ClientPortFromConnectionRequest = value as string;
          return true;
        }
        if (propertyName == "ClientPortRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnection.ClientPortRef' is readonly.");
        }
        if (propertyName == "DoIpSourceAddressRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnection.DoIpSourceAddressRef' is readonly.");
        }
        if (propertyName == "DoIpTargetAddressRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnection.DoIpTargetAddressRef' is readonly.");
        }
        if (propertyName == "Ident")
        {
          // A value that is not an ITpConnectionIdent becomes null and clears Ident.
          Ident = value as ITpConnectionIdent;
          return true;
        }
        if (propertyName == "LocalPortRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnection.LocalPortRef' is readonly.");
        }
        if (propertyName == "NPduRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnection.NPduRef' is readonly.");
        }
        if (propertyName == "Pdus")
        {
          // The collection is cleared before the new items are read, so the old items are gone
          // once this line runs. Value must be a non-null sequence of
          // ISocketConnectionIpduIdentifier, because the as cast yields null for anything else.
          Pdus.Clear();
          IEnumerator<ISocketConnectionIpduIdentifier> e = (value as IEnumerable<ISocketConnectionIpduIdentifier>).GetEnumerator();
          while (e.MoveNext())
          {
            ISocketConnectionIpduIdentifier currValue = e.Current;
            Pdus.Add(currValue);
          }
          return true;
        }
        if (propertyName == "PduCollectionMaxBufferSize")
        {
          PduCollectionMaxBufferSize = value as string;
          return true;
        }
        if (propertyName == "PduCollectionTimeout")
        {
          if (value == null)
          {
            HasPduCollectionTimeout = false;
          }
          else
          {
            // Requires a boxed double. A boxed int such as 5 fails the unboxing cast with
            // InvalidCastException, so numbers must be converted to double first.
            PduCollectionTimeout = (double)value;
          }
          return true;
        }
        if (propertyName == "RemotePortRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnection.RemotePortRef' is readonly.");
        }
        if (propertyName == "RuntimeIpAddressConfiguration")
        {
          if (value == null)
          {
            HasRuntimeIpAddressConfiguration = false;
          }
          else
          {
            // Null clears the flag; otherwise the value must unbox to
            // RuntimeAddressConfigurationEnum.
            RuntimeIpAddressConfiguration = (RuntimeAddressConfigurationEnum)value;
          }
          return true;
        }
        if (propertyName == "RuntimePortConfiguration")
        {
          if (value == null)
          {
            HasRuntimePortConfiguration = false;
          }
          else
          {
            RuntimePortConfiguration = (RuntimeAddressConfigurationEnum)value;
          }
          return true;
        }
        if (propertyName == "ShortLabel")
        {
          ShortLabel = value as IIdentifier;
          return true;
        }
        if (propertyName == "SocketProtocol")
        {
          if (value == null)
          {
            HasSocketProtocol = false;
          }
          else
          {
            // Same null-clears, value-sets rule as the other optional enums.
            SocketProtocol = (SoAdProtocolType)value;
          }
          return true;
        }
        if (propertyName == "VariationPoint")
        {
          VariationPoint = value as IVariationPoint;
          return true;
        }

        #endregion
      }
      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }

    #endregion

    #region Child handling

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child is first told to delete all of its own children, through the null argument, and
      // is then marked deleted. This happens before it is unlinked below, so the whole subtree is
      // already flagged.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      #region Child handling

      // A null argument means delete everything: each block then clears its role and falls through
      // to the next instead of returning. A specific object stops at the first role it matches,
      // compared by reference.
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Ident == objectToBeDeleted)
      {
        Ident = null;
        if (objectToBeDeleted != null) return;
      }
      // The Pdus role is checked by membership in the collection. The collection's own DeleteChild
      // removes the entry, and for a null argument it receives null as well.
      if (objectToBeDeleted == null || Pdus.Contains(objectToBeDeleted as ISocketConnectionIpduIdentifier))
      {
        Pdus.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
      {
        ShortLabel = null;
        if (objectToBeDeleted != null) return;
      }
      // Last role. A null argument ends here after every role has been cleared, so the exception
      // below is reached only for a non-null object that matched no role. Reference objects such
      // as ClientPortRef are not handled as children here and also lead to it.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

      #endregion

    }

    #endregion

    #region XML format serialization

    /// <summary>
    /// Writes out all child objects and xml attributes.
    /// </summary>
    /// <param name="xmlWriter">
    /// The XmlWriter that is currently used to write out this object.
    /// </param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base-class elements are written first. This class's elements follow in the fixed order
      // that ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      #region Desc

      // Each owned child is written as a wrapper element named after its role, and the child
      // writes its own content inside.
      if (Desc != null)
      {
        xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Desc).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region Category

      // Tests the field rather than the property. An empty string is still written as an empty
      // element, while null writes nothing.
      if (_category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region Introduction

      if (Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Introduction).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region AdminData

      if (AdminData != null)
      {
        xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)AdminData).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region AllowedIPv6ExtHeadersRef

      // Reading the property creates the reference, so the null check passes. The reference is
      // written only when its TargetPath is non-empty, so an unset reference and one never touched
      // produce the same output.
      if (AllowedIPv6ExtHeadersRef != null)
      {
        if (!string.IsNullOrEmpty(AllowedIPv6ExtHeadersRef.TargetPath))
        {
          xmlWriter.WriteStartElement("ALLOWED-I-PV-6-EXT-HEADERS-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)AllowedIPv6ExtHeadersRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      #endregion

      #region AllowedTcpOptionsRef

      if (AllowedTcpOptionsRef != null)
      {
        if (!string.IsNullOrEmpty(AllowedTcpOptionsRef.TargetPath))
        {
          xmlWriter.WriteStartElement("ALLOWED-TCP-OPTIONS-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)AllowedTcpOptionsRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      #endregion

      #region AutosarConnector

      if (HasAutosarConnector)
      {
        xmlWriter.WriteStartElement("AUTOSAR-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
        // The enum name is written with hyphens in place of underscores; a member named A_B is
        // written as A-B, and ReadElementsFromXml reverses the replacement.
        xmlWriter.WriteString(AutosarConnector.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region ClientIpAddrFromConnectionRequest

      // Written only when assigned, with the stored text as it is, even if it failed the boolean
      // facet check.
      if (_clientIpAddrFromConnectionRequest != null)
      {
        xmlWriter.WriteStartElement("CLIENT-IP-ADDR-FROM-CONNECTION-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ClientIpAddrFromConnectionRequest);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region ClientPortFromConnectionRequest

      if (_clientPortFromConnectionRequest != null)
      {
        xmlWriter.WriteStartElement("CLIENT-PORT-FROM-CONNECTION-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ClientPortFromConnectionRequest);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region ClientPortRef

      if (ClientPortRef != null)
      {
        if (!string.IsNullOrEmpty(ClientPortRef.TargetPath))
        {
          xmlWriter.WriteStartElement("CLIENT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)ClientPortRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      #endregion

      #region DoIpSourceAddressRef

      if (DoIpSourceAddressRef != null)
      {
        if (!string.IsNullOrEmpty(DoIpSourceAddressRef.TargetPath))
        {
          xmlWriter.WriteStartElement("DO-IP-SOURCE-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)DoIpSourceAddressRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      #endregion

      #region DoIpTargetAddressRef

      if (DoIpTargetAddressRef != null)
      {
        if (!string.IsNullOrEmpty(DoIpTargetAddressRef.TargetPath))
        {
          xmlWriter.WriteStartElement("DO-IP-TARGET-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)DoIpTargetAddressRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      #endregion

      #region Ident

      if (Ident != null)
      {
        xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Ident).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region LocalPortRef

      if (LocalPortRef != null)
      {
        if (!string.IsNullOrEmpty(LocalPortRef.TargetPath))
        {
          xmlWriter.WriteStartElement("LOCAL-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)LocalPortRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      #endregion

      #region NPduRef

      if (NPduRef != null)
      {
        if (!string.IsNullOrEmpty(NPduRef.TargetPath))
        {
          xmlWriter.WriteStartElement("N-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)NPduRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      #endregion

      #region Pdus

      // Writes a PDUS wrapper with one SOCKET-CONNECTION-IPDU-IDENTIFIER element per item, in
      // collection order; an empty collection writes nothing.
      if (Pdus.Count > 0)
      {
        xmlWriter.WriteStartElement("PDUS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each item to the concrete SocketConnectionIpduIdentifier, so an item
        // of any other ISocketConnectionIpduIdentifier implementation throws InvalidCastException
        // here.
        foreach (SocketConnectionIpduIdentifier item in Pdus)
        {
          xmlWriter.WriteStartElement("SOCKET-CONNECTION-IPDU-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region PduCollectionMaxBufferSize

      if (_pduCollectionMaxBufferSize != null)
      {
        xmlWriter.WriteStartElement("PDU-COLLECTION-MAX-BUFFER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PduCollectionMaxBufferSize);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region PduCollectionTimeout

      if (HasPduCollectionTimeout)
      {
        xmlWriter.WriteStartElement("PDU-COLLECTION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        // The double is formatted by Float64ToString and read back with ReadContentAsDouble.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PduCollectionTimeout));
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region RemotePortRef

      if (RemotePortRef != null)
      {
        if (!string.IsNullOrEmpty(RemotePortRef.TargetPath))
        {
          xmlWriter.WriteStartElement("REMOTE-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RemotePortRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      #endregion

      #region RuntimeIpAddressConfiguration

      if (HasRuntimeIpAddressConfiguration)
      {
        xmlWriter.WriteStartElement("RUNTIME-IP-ADDRESS-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
        // Unlike AutosarConnector, these enum names are written as they are, with no replacement
        // of underscores.
        xmlWriter.WriteString(RuntimeIpAddressConfiguration.ToString());
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region RuntimePortConfiguration

      if (HasRuntimePortConfiguration)
      {
        xmlWriter.WriteStartElement("RUNTIME-PORT-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RuntimePortConfiguration.ToString());
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region ShortLabel

      if (ShortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ShortLabel).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region SocketProtocol

      if (HasSocketProtocol)
      {
        xmlWriter.WriteStartElement("SOCKET-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
        // Written with ToString as well, and read back without any hyphen replacement.
        xmlWriter.WriteString(SocketProtocol.ToString());
        xmlWriter.WriteEndElement();
      }

      #endregion

      #region VariationPoint

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      #endregion

    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Expects the reader on the first child element after the base part. Each block below
      // consumes its element only when it is the current node, so elements must appear in this
      // order and each role is read at most once.
      base.ReadElementsFromXml(xmlReader);

      #region Desc

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        // CreateDesc already stores the new object, so this assignment repeats it; any earlier
        // Desc is replaced, not merged.
        Desc = CreateDesc();
        ((IXmlFormat)Desc).ReadFromXml(xmlReader);
        // Advances past the node that the child's ReadFromXml left as current, so the next block
        // sees the following sibling.
        xmlReader.Read();
      }

      #endregion

      #region Category

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        // An empty element such as <CATEGORY/> has no text node; the property keeps its previous
        // value and only the final Read moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
          // ReadContentAsString consumes the text and leaves the reader on the end tag, which the
          // following Read skips.
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      #endregion

      #region Introduction

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = CreateIntroduction();
        ((IXmlFormat)Introduction).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region AdminData

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        AdminData = CreateAdminData();
        ((IXmlFormat)AdminData).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region AllowedIPv6ExtHeadersRef

      // The lazily created reference object reads the element itself; the reference is filled in,
      // not replaced.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOWED-I-PV-6-EXT-HEADERS-REF")
      {
        ((IXmlFormat)AllowedIPv6ExtHeadersRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region AllowedTcpOptionsRef

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOWED-TCP-OPTIONS-REF")
      {
        ((IXmlFormat)AllowedTcpOptionsRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region AutosarConnector

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-CONNECTOR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTOSAR-CONNECTOR");
          SoAdConnectorType AutosarConnectorValueTmp;
          // Hyphens are turned back into underscores before parsing. If TryParseEnum fails, the
          // property and its Has flag stay as they were.
          if (XmlFormatUtilities.TryParseEnum<SoAdConnectorType>(xmlReader.ReadContentAsString().Replace("-", "_"), out AutosarConnectorValueTmp, this, "AutosarConnector"))
          {
            AutosarConnector = AutosarConnectorValueTmp;
          }
        }
        xmlReader.Read();
      }

      #endregion

      #region ClientIpAddrFromConnectionRequest

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-IP-ADDR-FROM-CONNECTION-REQUEST")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLIENT-IP-ADDR-FROM-CONNECTION-REQUEST");
          // Goes through the property setter, so the boolean facet check and its validator message
          // also apply to values read from XML.
          ClientIpAddrFromConnectionRequest = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      #endregion

      #region ClientPortFromConnectionRequest

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-PORT-FROM-CONNECTION-REQUEST")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLIENT-PORT-FROM-CONNECTION-REQUEST");
          ClientPortFromConnectionRequest = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      #endregion

      #region ClientPortRef

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-PORT-REF")
      {
        ((IXmlFormat)ClientPortRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region DoIpSourceAddressRef

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-SOURCE-ADDRESS-REF")
      {
        ((IXmlFormat)DoIpSourceAddressRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region DoIpTargetAddressRef

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-TARGET-ADDRESS-REF")
      {
        ((IXmlFormat)DoIpTargetAddressRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region Ident

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
      {
        // A new Ident replaces any current one before its content, including its short name, is
        // read.
        Ident = CreateIdent();
        ((IXmlFormat)Ident).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region LocalPortRef

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-PORT-REF")
      {
        ((IXmlFormat)LocalPortRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region NPduRef

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-PDU-REF")
      {
        ((IXmlFormat)NPduRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region Pdus

      // An empty <PDUS/> adds no items. Otherwise the loop adds one new identifier per child
      // element through AddNew and stops on the PDUS end tag, which the outer Read then skips.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDUS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-CONNECTION-IPDU-IDENTIFIER")
            {
              ((IXmlFormat)Pdus.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDUS")
            {
              break;
            }
            // Any other node inside PDUS is handed to HandleUnexpectedXmlNode before the loop
            // checks the next node.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDUS");
          }
        }
        xmlReader.Read();
      }

      #endregion

      #region PduCollectionMaxBufferSize

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-MAX-BUFFER-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-MAX-BUFFER-SIZE");
          // Stored through the setter, so text failing the positive-integer check is reported but
          // kept.
          PduCollectionMaxBufferSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      #endregion

      #region PduCollectionTimeout

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-TIMEOUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-TIMEOUT");
          // ReadContentAsDouble follows XML number rules, so text such as 0.5 or 1E-3 is parsed
          // the same way regardless of the current culture.
          PduCollectionTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      #endregion

      #region RemotePortRef

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-PORT-REF")
      {
        ((IXmlFormat)RemotePortRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region RuntimeIpAddressConfiguration

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNTIME-IP-ADDRESS-CONFIGURATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RUNTIME-IP-ADDRESS-CONFIGURATION");
          RuntimeAddressConfigurationEnum RuntimeIpAddressConfigurationValueTmp;
          // Text is parsed as it is, without hyphen replacement; a failed parse leaves the value
          // unset.
          if (XmlFormatUtilities.TryParseEnum<RuntimeAddressConfigurationEnum>(xmlReader.ReadContentAsString(), out RuntimeIpAddressConfigurationValueTmp, this, "RuntimeIpAddressConfiguration"))
          {
            RuntimeIpAddressConfiguration = RuntimeIpAddressConfigurationValueTmp;
          }
        }
        xmlReader.Read();
      }

      #endregion

      #region RuntimePortConfiguration

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNTIME-PORT-CONFIGURATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RUNTIME-PORT-CONFIGURATION");
          RuntimeAddressConfigurationEnum RuntimePortConfigurationValueTmp;
          if (XmlFormatUtilities.TryParseEnum<RuntimeAddressConfigurationEnum>(xmlReader.ReadContentAsString(), out RuntimePortConfigurationValueTmp, this, "RuntimePortConfiguration"))
          {
            RuntimePortConfiguration = RuntimePortConfigurationValueTmp;
          }
        }
        xmlReader.Read();
      }

      #endregion

      #region ShortLabel

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        // A new ShortLabel replaces any current one, and then reads its own content.
        ShortLabel = CreateShortLabel();
        ((IXmlFormat)ShortLabel).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion

      #region SocketProtocol

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-PROTOCOL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOCKET-PROTOCOL");
          SoAdProtocolType SocketProtocolValueTmp;
          // Parsed without hyphen replacement, matching the plain ToString used when writing.
          if (XmlFormatUtilities.TryParseEnum<SoAdProtocolType>(xmlReader.ReadContentAsString(), out SocketProtocolValueTmp, this, "SocketProtocol"))
          {
            SocketProtocol = SocketProtocolValueTmp;
          }
        }
        xmlReader.Read();
      }

      #endregion

      #region VariationPoint

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The last element this class reads; whatever follows is left for the caller.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      #endregion
    }

    #endregion
  }
}
