/*
 * Models one AUTOSAR IEEE 1722 TP RVF connection as an identifiable element and moves its data
 * between memory, a generic name-keyed property interface and AUTOSAR XML. Plain properties keep
 * their values in backing fields. The optional enum and double values pair each field with a Has
 * flag, and the PduRef reference and the two collections are created on first access, so reading
 * them through their properties never yields null. GetPropertyValue and SetPropertyValue give the
 * base class the first try, then route by property name, while WriteElementsAsXml and
 * ReadElementsFromXml emit and consume child elements in one fixed order that both must share.
 * AcceptVisitor, the short-name indexer and DeleteChild each walk the child members in their own
 * order, and a static type descriptor, built once, lists the realized interfaces and property
 * descriptors.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class Ieee1722TpRvfConnection : AutosarIdentifiableObject, IIeee1722TpRvfConnection
  {
    #region Declarations

    /// <summary>
    /// Owned child object. Its setter makes this connection the point's ParentElement, so assign it
    /// through VariationPoint rather than writing the field directly.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// CommunicationDirection, MaxTransitTime and the four RVF enums each pair a field with a Has
    /// flag. The flag, not the field, decides whether the getter throws, whether GetPropertyValue
    /// reports null and whether the XML element is written.
    /// </summary>
    private CommunicationDirectionType _communicationDirection;
    private bool _hasCommunicationDirection;
    /// <summary>
    /// String-typed values stay as text, numeric ones included. A null field means unset and omits
    /// the element on write.
    /// </summary>
    private string _destinationMacAddress;
    /// <summary>
    /// Created by the GlobalTimeDomains getter with this object as owner, so code that reads the
    /// field directly may see null before first access.
    /// </summary>
    private IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;
    private string _macAddressStreamId;
    /// <summary>
    /// Like _globalTimeDomains and _sduRefs, this is filled only on first access through its
    /// property.
    /// </summary>
    private IPduTriggeringObjectRef _pduRef;
    private string _uniqueStreamId;
    private string _version;
    private string _vlanPriority;
    private double _maxTransitTime;
    private bool _hasMaxTransitTime;
    private IPduTriggeringObjectRefCollection _sduRefs;
    private string _rvfActivePixels;
    private Ieee1722TpRvfColorSpaceEnum _rvfColorSpace;
    private bool _hasRvfColorSpace;
    private string _rvfEventDefault;
    private Ieee1722TpRvfFrameRateEnum _rvfFrameRate;
    private bool _hasRvfFrameRate;
    private string _rvfInterlaced;
    private Ieee1722TpRvfPixelDepthEnum _rvfPixelDepth;
    private bool _hasRvfPixelDepth;
    private Ieee1722TpRvfPixelFormatEnum _rvfPixelFormat;
    private bool _hasRvfPixelFormat;
    private string _rvfTotalLines;

    #endregion

    #region Constructor

    /// <summary>
    /// Creates an entity of type "Ieee1722TpRvfConnection".
    /// </summary>
    public Ieee1722TpRvfConnection()
    {
    }

    /// <summary>
    /// Constructor used when an object of this type is created with a parent.
    /// </summary>
    /// <param name="parent"></param>
    public Ieee1722TpRvfConnection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates an entity of type "Ieee1722TpRvfConnection".
    /// </summary>
    /// <param name="shortName"></param>
    public Ieee1722TpRvfConnection( string shortName ) : base(shortName)
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// Assigning a non-null point makes this connection its parent element. Assigning null drops
    /// the reference but leaves the former point's ParentElement as it was.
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

        if(_variationPoint != null)
          _variationPoint.ParentElement = this;
      }
    }

    public  CommunicationDirectionType CommunicationDirection
    {
      get
      {
        // An unset optional value makes the getter throw instead of returning a default.
        // GetPropertyValue and WriteElementsAsXml check HasCommunicationDirection first, and other
        // callers must do the same.
        if( HasCommunicationDirection == false )
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpRvfConnection.CommunicationDirection' failed. A value must be assigned first.");
        }
        return _communicationDirection;
      }
      set
      {
        // The setter always marks the value present, so assigning the enum's default value still
        // counts as set.
        _communicationDirection = value;
        HasCommunicationDirection = true;
      }
    }

    /// <summary>
    /// Writing false hides the value without resetting the field. Writing true on a property that
    /// was never assigned exposes whatever the field holds, which is the enum's zero value on a
    /// fresh object.
    /// </summary>
    public  bool HasCommunicationDirection
    {
      get
      {
        return _hasCommunicationDirection;
      }
      set
      {
        _hasCommunicationDirection = value;
      }
    }

    public  String DestinationMacAddress
    {
      get
      {
        return _destinationMacAddress;
      }
      set
      {
        // A value that fails the MAC-address check is reported to the validator, but the next line
        // stores it anyway. Invalid text is therefore kept and later written to XML unchanged.
        if( !value.CheckMacAddressStringFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DestinationMacAddress", value)); 
        _destinationMacAddress = value; 
      } 
    }

    public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
    {
      get
      {
        // Created on first read with this object as owner; later reads return the same instance.
        // There is no setter, so callers add and remove items on this instance directly.
        if( _globalTimeDomains == null )
        {
          _globalTimeDomains = new GlobalTimeDomainRefConditionalCollection( this );
        }
        return _globalTimeDomains;
      }
    }

    public  String MacAddressStreamId
    {
      get
      {
        return _macAddressStreamId;
      }
      set
      {
        // Same report-then-store rule as DestinationMacAddress, using the same MAC-address check.
        if( !value.CheckMacAddressStringFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MacAddressStreamId", value)); 
        _macAddressStreamId = value; 
      } 
    }

    public  IPduTriggeringObjectRef PduRef
    {
      get
      {
        // The property has only a getter. The reference object is created once and then used in
        // place, and SetPropertyValue refuses to replace it.
        if( _pduRef == null )
        {
          _pduRef = new PduTriggeringObjectRef( this );
        }
        return _pduRef;
      }
    }

    public  String UniqueStreamId
    {
      get
      {
        return _uniqueStreamId;
      }
      set
      {
        // The value is checked as a positive integer in text form but is never converted to a
        // number here. A failed check is reported and the string is stored anyway.
        if( !value.CheckPositiveIntegerFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UniqueStreamId", value)); 
        _uniqueStreamId = value; 
      } 
    }

    public  String Version
    {
      get
      {
        return _version;
      }
      set
      {
        // Same positive-integer check and report-then-store rule as UniqueStreamId.
        if( !value.CheckPositiveIntegerFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Version", value)); 
        _version = value; 
      } 
    }

    public  String VlanPriority
    {
      get
      {
        return _vlanPriority;
      }
      set
      {
        // Same positive-integer check and report-then-store rule as UniqueStreamId.
        if( !value.CheckPositiveIntegerFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "VlanPriority", value)); 
        _vlanPriority = value; 
      } 
    }

    public  double MaxTransitTime
    {
      get
      {
        // The getter throws while unset. For example, setting only HasMaxTransitTime to true on a
        // fresh object makes this getter return 0.0, the field's default.
        if( HasMaxTransitTime == false )
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpRvfConnection.MaxTransitTime' failed. A value must be assigned first.");
        }
        return _maxTransitTime;
      }
      set
      {
        // Assigning 0.0 still sets HasMaxTransitTime, so an explicit zero is later written to XML
        // as a value.
        _maxTransitTime = value;
        HasMaxTransitTime = true;
      }
    }

    public  bool HasMaxTransitTime
    {
      get
      {
        return _hasMaxTransitTime;
      }
      set
      {
        _hasMaxTransitTime = value;
      }
    }

    public IPduTriggeringObjectRefCollection SduRefs
    {
      get
      {
        // Created once with this object as owner; the same instance is returned afterwards and is
        // also the target of SetPropertyValue's replace-all.
        if( _sduRefs == null )
        {
          _sduRefs = new PduTriggeringObjectRefCollection( this );
        }
        return _sduRefs;
      }
    }

    public  String RvfActivePixels
    {
      get
      {
        return _rvfActivePixels;
      }
      set
      {
        // Same positive-integer check and report-then-store rule as UniqueStreamId.
        if( !value.CheckPositiveIntegerFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RvfActivePixels", value)); 
        _rvfActivePixels = value; 
      } 
    }

    public  Ieee1722TpRvfColorSpaceEnum RvfColorSpace
    {
      get
      {
        // Same Has-flag guard as CommunicationDirection: the getter throws until a value is
        // assigned or the flag is set.
        if( HasRvfColorSpace == false )
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpRvfConnection.RvfColorSpace' failed. A value must be assigned first.");
        }
        return _rvfColorSpace;
      }
      set
      {
        _rvfColorSpace = value;
        HasRvfColorSpace = true;
      }
    }

    public  bool HasRvfColorSpace
    {
      get
      {
        return _hasRvfColorSpace;
      }
      set
      {
        _hasRvfColorSpace = value;
      }
    }

    public  String RvfEventDefault
    {
      get
      {
        return _rvfEventDefault;
      }
      set
      {
        // Same positive-integer check and report-then-store rule as UniqueStreamId.
        if( !value.CheckPositiveIntegerFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RvfEventDefault", value)); 
        _rvfEventDefault = value; 
      } 
    }

    public  Ieee1722TpRvfFrameRateEnum RvfFrameRate
    {
      get
      {
        // Same Has-flag guard as the other optional enums.
        if( HasRvfFrameRate == false )
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpRvfConnection.RvfFrameRate' failed. A value must be assigned first.");
        }
        return _rvfFrameRate;
      }
      set
      {
        _rvfFrameRate = value;
        HasRvfFrameRate = true;
      }
    }

    public  bool HasRvfFrameRate
    {
      get
      {
        return _hasRvfFrameRate;
      }
      set
      {
        _hasRvfFrameRate = value;
      }
    }

    public  String RvfInterlaced
    {
      get
      {
        return _rvfInterlaced;
      }
      set
      {
        // The value is checked against the boolean facets but kept as text, so it holds whatever
        // literal was given rather than a bool.
        if( !value.CheckBooleanFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RvfInterlaced", value)); 
        _rvfInterlaced = value; 
      } 
    }

    public  Ieee1722TpRvfPixelDepthEnum RvfPixelDepth
    {
      get
      {
        // Same Has-flag guard as the other optional enums.
        if( HasRvfPixelDepth == false )
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpRvfConnection.RvfPixelDepth' failed. A value must be assigned first.");
        }
        return _rvfPixelDepth;
      }
      set
      {
        _rvfPixelDepth = value;
        HasRvfPixelDepth = true;
      }
    }

    public  bool HasRvfPixelDepth
    {
      get
      {
        return _hasRvfPixelDepth;
      }
      set
      {
        _hasRvfPixelDepth = value;
      }
    }

    public  Ieee1722TpRvfPixelFormatEnum RvfPixelFormat
    {
      get
      {
        // Same Has-flag guard as the other optional enums.
        if( HasRvfPixelFormat == false )
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpRvfConnection.RvfPixelFormat' failed. A value must be assigned first.");
        }
        return _rvfPixelFormat;
      }
      set
      {
        _rvfPixelFormat = value;
        HasRvfPixelFormat = true;
      }
    }

    public  bool HasRvfPixelFormat
    {
      get
      {
        return _hasRvfPixelFormat;
      }
      set
      {
        _hasRvfPixelFormat = value;
      }
    }

    public  String RvfTotalLines
    {
      get
      {
        return _rvfTotalLines;
      }
      set
      {
        // Same positive-integer check and report-then-store rule as UniqueStreamId.
        if( !value.CheckPositiveIntegerFacets() ) 
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RvfTotalLines", value)); 
        _rvfTotalLines = value; 
      } 
    }

    /// <summary>
    /// Resolves a short name by asking each aggregated child in turn and returning the first
    /// non-null hit. If the name exists in both Desc and GlobalTimeDomains, the one in Desc wins.
    /// LongName, ShortNameFragments, PduRef and SduRefs are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Handle aggregated objects
        IAutosarReferrableObject childObject;
        if (Desc != null)
        {
          childObject = ((IAutosarObject)Desc)[shortName];
          if (childObject != null)
            return childObject;
        }

        if (AdminData != null)
        {
          childObject = ((IAutosarObject)AdminData)[shortName];
          if (childObject != null)
            return childObject;
        }

        if (Introduction != null)
        {
          childObject = ((IAutosarObject)Introduction)[shortName];
          if (childObject != null)
            return childObject;
        }

        childObject = Annotations[shortName];
        if (childObject != null)
          return childObject;

        if (VariationPoint != null)
        {
          childObject = ((IAutosarObject)VariationPoint)[shortName];
          if (childObject != null)
            return childObject;
        }

        // Reading GlobalTimeDomains here creates the collection if it did not exist yet.
        childObject = GlobalTimeDomains[shortName];
        if (childObject != null)
          return childObject;

        // Null means no child matched. The override does not fall back to the base indexer.
        return null;
      }
    }


    #endregion

    #region Methods

    /// <summary>
    /// Replaces any existing variation point with one made by the factory. Going through the
    /// property setter makes this connection its parent before it is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }



    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Children are visited one level deeper, and each branch re-checks the depth limit. For
      // example, with CurrentLevel 0 on entry and MaxLevel 0, this object is visited, the level
      // becomes 1 and no child is visited.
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

      // Empty collections are not visited. Reading the count creates the collection if it did not
      // exist yet.
      if (visitor.CurrentLevel <= visitor.MaxLevel && GlobalTimeDomains.Count > 0)
      {
        GlobalTimeDomains.AcceptVisitor(visitor, "GlobalTimeDomains");
      }

      // The PduRef getter creates the reference when absent, so this branch runs whenever the
      // depth allows and may allocate the reference as a side effect.
      if (visitor.CurrentLevel <= visitor.MaxLevel && PduRef != null)
      {
        PduRef.AcceptVisitor(visitor, "PduRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && SduRefs.Count > 0)
      {
        SduRefs.AcceptVisitor(visitor, "SduRefs");
      }

      // Restores the caller's level so that sibling visits start from the same depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Metadata

    /// <summary>
    /// Cached descriptor shared by all instances. It is filled on the first read of TypeDescriptor.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Hides the base class's static descriptor with one for this class. It is built on first
    /// access and reused afterwards.
    /// </summary>
    static public new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpRvfConnection));

          _typeDescriptor.XsdName = "IEEE-1722-TP-RVF-CONNECTION";
          _typeDescriptor.QualifiedName = "IEEE1722TpRvfConnection";
          _typeDescriptor.Description = "AV IEEE1722Tp RVF connection. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "IEEE1722TpConnections";
          // Links to the base descriptor so lookups can continue into AutosarIdentifiableObject's
          // metadata.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are looked up by name in the interface helpers' descriptors
          // rather than created here. They are appended in the same order in which the XML writer
          // emits the elements.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["DestinationMacAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomains"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["MacAddressStreamId"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["PduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["UniqueStreamId"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["Version"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor.PropertyDescriptors["VlanPriority"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor.PropertyDescriptors["MaxTransitTime"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor.PropertyDescriptors["SduRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor.PropertyDescriptors["RvfActivePixels"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor.PropertyDescriptors["RvfColorSpace"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor.PropertyDescriptors["RvfEventDefault"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor.PropertyDescriptors["RvfFrameRate"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor.PropertyDescriptors["RvfInterlaced"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor.PropertyDescriptors["RvfPixelDepth"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor.PropertyDescriptors["RvfPixelFormat"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor.PropertyDescriptors["RvfTotalLines"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Virtual route to the static descriptor, so code holding a base-typed reference still gets
    /// this class's metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first try. Only names it does not report as found are matched
      // here.
      object functionReturn = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return functionReturn;
      }

      if (propertyName == "VariationPoint")
      {
        // Setting found to true tells a known property whose value is null apart from an unknown
        // name.
        found = true;
        return VariationPoint;
      }

      if (propertyName == "CommunicationDirection")
      {
        found = true;
        // An optional value reports null when unset instead of calling the throwing getter. When
        // set, the enum is returned boxed.
        if (HasCommunicationDirection)
        {
          return CommunicationDirection;
        }
        return null;
      }
      if (propertyName == "DestinationMacAddress")
      {
        found = true;
        return DestinationMacAddress;
      }
      if (propertyName == "GlobalTimeDomains")
      {
        found = true;
        // Returns the live collection, created if necessary, not a copy.
        return GlobalTimeDomains;
      }
      if (propertyName == "MacAddressStreamId")
      {
        found = true;
        return MacAddressStreamId;
      }
      if (propertyName == "PduRef")
      {
        found = true;
        // Returns the lazily created reference object itself, never null.
        return PduRef;
      }
      if (propertyName == "UniqueStreamId")
      {
        found = true;
        return UniqueStreamId;
      }
      if (propertyName == "Version")
      {
        found = true;
        return Version;
      }
      if (propertyName == "VlanPriority")
      {
        found = true;
        return VlanPriority;
      }

      if (propertyName == "MaxTransitTime")
      {
        found = true;
        if (HasMaxTransitTime)
        {
          return MaxTransitTime;
        }
        return null;
      }
      if (propertyName == "SduRefs")
      {
        found = true;
        return SduRefs;
      }

      if (propertyName == "RvfActivePixels")
      {
        found = true;
        return RvfActivePixels;
      }

      if (propertyName == "RvfColorSpace")
      {
        found = true;
        if (HasRvfColorSpace)
        {
          return RvfColorSpace;
        }
        return null;
      }
      if (propertyName == "RvfEventDefault")
      {
        found = true;
        return RvfEventDefault;
      }

      if (propertyName == "RvfFrameRate")
      {
        found = true;
        if (HasRvfFrameRate)
        {
          return RvfFrameRate;
        }
        return null;
      }
      if (propertyName == "RvfInterlaced")
      {
        found = true;
        return RvfInterlaced;
      }

      if (propertyName == "RvfPixelDepth")
      {
        found = true;
        if (HasRvfPixelDepth)
        {
          return RvfPixelDepth;
        }
        return null;
      }

      if (propertyName == "RvfPixelFormat")
      {
        found = true;
        if (HasRvfPixelFormat)
        {
          return RvfPixelFormat;
        }
        return null;
      }
      if (propertyName == "RvfTotalLines")
      {
        found = true;
        return RvfTotalLines;
      }

      // Unknown names reset found to false and return null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true when the base handled the name. The method returns false only for names
      // neither the base nor this class knows.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null through the as-cast and clears the
        // variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "CommunicationDirection")
      {
        // Null clears the Has flag but leaves the old value in the field. Any other value is cast
        // to the enum, so an object of an unrelated type such as a string throws
        // InvalidCastException.
        if (value == null)
        {
          HasCommunicationDirection = false;
          return true;
        }
        CommunicationDirection = (CommunicationDirectionType)value;
        return true;
      }
      if (propertyName == "DestinationMacAddress")
      {
        // A non-string value becomes null through the as-cast and clears the address. The setter's
        // check then runs on that null.
        DestinationMacAddress = value as string;
        return true;
      }
      if (propertyName == "GlobalTimeDomains")
      {
        // The collection is emptied before the new items are read. Value must therefore be a
        // separate enumerable of IGlobalTimeDomainRefConditional; passing this same collection
        // would leave it empty.
        GlobalTimeDomains.Clear();
        IEnumerator<IGlobalTimeDomainRefConditional> enumerator = (value as IEnumerable<IGlobalTimeDomainRefConditional>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var v = enumerator.Current;
          GlobalTimeDomains.Add(v);
        }
        return true;
      }
      if (propertyName == "MacAddressStreamId")
      {
        MacAddressStreamId = value as string;
        return true;
      }
      if (propertyName == "PduRef")
      {
        // The reference instance cannot be swapped. Work with the object the PduRef getter returns
        // instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722TpRvfConnection.PduRef' is readonly.");
      }
      if (propertyName == "UniqueStreamId")
      {
        UniqueStreamId = value as string;
        return true;
      }
      if (propertyName == "Version")
      {
        Version = value as string;
        return true;
      }
      if (propertyName == "VlanPriority")
      {
        VlanPriority = value as string;
        return true;
      }

      if (propertyName == "MaxTransitTime")
      {
        if (value == null)
        {
          HasMaxTransitTime = false;
          return true;
        }
        // Unboxed straight to double, so a boxed int or float throws InvalidCastException instead
        // of converting. For example, passing 5 fails while passing 5.0 succeeds.
        MaxTransitTime = (double)value;
        return true;
      }
      if (propertyName == "SduRefs")
      {
        // Same clear-then-copy rule as GlobalTimeDomains: the source must be a separate enumerable
        // of IPduTriggeringObjectRef.
        SduRefs.Clear();
        IEnumerator<IPduTriggeringObjectRef> enumerator = (value as IEnumerable<IPduTriggeringObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var v = enumerator.Current;
          SduRefs.Add(v);
        }
        return true;
      }

      if (propertyName == "RvfActivePixels")
      {
        RvfActivePixels = value as string;
        return true;
      }

      if (propertyName == "RvfColorSpace")
      {
        if (value == null)
        {
          HasRvfColorSpace = false;
          return true;
        }
        // Same null-clears-flag and cast rules as CommunicationDirection.
        RvfColorSpace = (Ieee1722TpRvfColorSpaceEnum)value;
        return true;
      }
      if (propertyName == "RvfEventDefault")
      {
        RvfEventDefault = value as string;
        return true;
      }

      if (propertyName == "RvfFrameRate")
      {
        if (value == null)
        {
          HasRvfFrameRate = false;
          return true;
        }
        RvfFrameRate = (Ieee1722TpRvfFrameRateEnum)value;
        return true;
      }
      if (propertyName == "RvfInterlaced")
      {
        RvfInterlaced = value as string;
        return true;
      }

      if (propertyName == "RvfPixelDepth")
      {
        if (value == null)
        {
          HasRvfPixelDepth = false;
          return true;
        }
        RvfPixelDepth = (Ieee1722TpRvfPixelDepthEnum)value;
        return true;
      }

      if (propertyName == "RvfPixelFormat")
      {
        if (value == null)
        {
          HasRvfPixelFormat = false;
          return true;
        }
        RvfPixelFormat = (Ieee1722TpRvfPixelFormatEnum)value;
        return true;
      }
      if (propertyName == "RvfTotalLines")
      {
        RvfTotalLines = value as string;
        return true;
      }
      // The name is not a property of this class or its base.
      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first empties its own subtree and is then flagged deleted; only after that is
      // the member holding it located.
      if (objectToBeDeleted != null)
        objectToBeDeleted.DeleteChild(null);

      if (objectToBeDeleted != null)
        objectToBeDeleted.IsDeleted = true;

      // With a null argument every condition below is true, so each member is cleared in turn.
      // With a non-null argument, the first member that holds the object removes it and returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Single-valued members match by reference equality and are simply set to null.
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

      if (objectToBeDeleted == null || SduRefs.Contains(objectToBeDeleted as IPduTriggeringObjectRef))
      {
        SduRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This branch returns whether or not the argument is null, so it ends the clear-all pass
      // before the throw below is reached.
      if (objectToBeDeleted == null || GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional))
      {
        GlobalTimeDomains.DeleteChild(objectToBeDeleted);
        return;
      }


      // PduRef is not matched above, so deleting it, or any object that is not a child, reaches
      // this throw. By then the child has already been cascaded and flagged IsDeleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }


    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then this class's elements, in the fixed order that
      // ReadElementsFromXml checks. Reordering one method without the other leaves elements
      // unread. Unset members produce no element.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (HasCommunicationDirection)
      {
        xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CommunicationDirection.ToString());
        xmlWriter.WriteEndElement();
      }
      // String members are tested on their fields. Null omits the element, while an empty string
      // still writes one.
      if (_destinationMacAddress != null)
      {
        xmlWriter.WriteStartElement("DESTINATION-MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DestinationMacAddress);
        xmlWriter.WriteEndElement();
      }
      // The wrapper element is written only when the list has items. Each item is cast to the
      // concrete GlobalTimeDomainRefConditional, so the collection must hold only that class.
      if (GlobalTimeDomains.Count > 0)
      {
        xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = GlobalTimeDomains.GetEnumerator();
        while (enumerator.MoveNext())
        {
          var currObj = (GlobalTimeDomainRefConditional)enumerator.Current;
          xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          currObj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_macAddressStreamId != null)
      {
        xmlWriter.WriteStartElement("MAC-ADDRESS-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MacAddressStreamId);
        xmlWriter.WriteEndElement();
      }
      // The reference is written only when it has a non-empty target path. Reading PduRef here
      // creates an empty reference if none existed, and that empty reference is then skipped.
      if ((PduRef != null) && (string.IsNullOrEmpty(((IAutosarObjectRef)PduRef).TargetPath) == false))
      {
        xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        PduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_uniqueStreamId != null)
      {
        xmlWriter.WriteStartElement("UNIQUE-STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UniqueStreamId);
        xmlWriter.WriteEndElement();
      }
      if (_version != null)
      {
        xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Version);
        xmlWriter.WriteEndElement();
      }
      if (_vlanPriority != null)
      {
        xmlWriter.WriteStartElement("VLAN-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(VlanPriority);
        xmlWriter.WriteEndElement();
      }

      // Written only when the flag is set, so an explicitly assigned 0.0 still appears in the
      // output.
      if (HasMaxTransitTime)
      {
        xmlWriter.WriteStartElement("MAX-TRANSIT-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxTransitTime.Float64ToString());
        xmlWriter.WriteEndElement();
      }
      // Unlike the time-domain items, SDU references are written through their interface without a
      // cast.
      if (SduRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = SduRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          var currObj = enumerator.Current;
          xmlWriter.WriteStartElement("SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
          currObj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (_rvfActivePixels != null)
      {
        xmlWriter.WriteStartElement("RVF-ACTIVE-PIXELS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RvfActivePixels);
        xmlWriter.WriteEndElement();
      }

      if (HasRvfColorSpace)
      {
        xmlWriter.WriteStartElement("RVF-COLOR-SPACE", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names are written with underscores turned into hyphens; for example, a member named
        // A_B becomes A-B. The reader applies the reverse replacement before parsing.
        xmlWriter.WriteString(RvfColorSpace.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_rvfEventDefault != null)
      {
        xmlWriter.WriteStartElement("RVF-EVENT-DEFAULT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RvfEventDefault);
        xmlWriter.WriteEndElement();
      }

      if (HasRvfFrameRate)
      {
        xmlWriter.WriteStartElement("RVF-FRAME-RATE", XmlFormatHelpers.ArNamespaceUrl);
        // Each of these three enums uses a dedicated converter in XmlFormatHelpers. Each ToXml
        // call must stay paired with the matching TryParseXml call in ReadElementsFromXml.
        xmlWriter.WriteString(XmlFormatHelpers.Ieee1722TpRvfFrameRateEnumToXml(RvfFrameRate)); // individual enums
        xmlWriter.WriteEndElement();
      }
      if (_rvfInterlaced != null)
      {
        xmlWriter.WriteStartElement("RVF-INTERLACED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RvfInterlaced);
        xmlWriter.WriteEndElement();
      }

      if (HasRvfPixelDepth)
      {
        xmlWriter.WriteStartElement("RVF-PIXEL-DEPTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(XmlFormatHelpers.Ieee1722TpRvfPixelDepthEnumToXml(RvfPixelDepth)); // individual enums
        xmlWriter.WriteEndElement();
      }

      if (HasRvfPixelFormat)
      {
        xmlWriter.WriteStartElement("RVF-PIXEL-FORMAT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(XmlFormatHelpers.Ieee1722TpRvfPixelFormatEnumToXml(RvfPixelFormat)); // individual enums
        xmlWriter.WriteEndElement();
      }
      if (_rvfTotalLines != null)
      {
        xmlWriter.WriteStartElement("RVF-TOTAL-LINES", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RvfTotalLines);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The reader is expected on the first child element after those the base consumed. Each
      // block consumes its element only when it is the current node, so absent elements are
      // skipped and an element out of order is left unconsumed by this method.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new point and sets its parent; ReadFromXml then
        // fills it from the element.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader); // is Element Type Reference
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
      {
        // An empty element such as <X/> leaves the property unchanged, and the final Read steps
        // past it.
        if (!xmlReader.IsEmptyElement)
        {
          // For a non-empty text element, Read moves onto the text and CheckTextNode inspects it.
          // ReadContentAsString then consumes the text and stops at the end tag, and the Read
          // after the block steps past that end tag.
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "COMMUNICATION-DIRECTION");

          CommunicationDirectionType cdVal;
          // If parsing fails, no assignment happens, so on a fresh object
          // HasCommunicationDirection stays false.
          if (xmlReader.ReadContentAsString().TryParseEnum(out cdVal, this, "CommunicationDirection")) // is Element Type Enum
          {
            CommunicationDirection = cdVal;
          }
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-MAC-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "DESTINATION-MAC-ADDRESS");

          DestinationMacAddress = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the wrapper's end tag. Each GLOBAL-TIME-DOMAIN-REF-CONDITIONAL adds a new
          // item and fills it from the element; any other node goes to HandleUnexpectedXmlNode.
          while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS"))
          {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
            {
              GlobalTimeDomains.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            { 
              xmlReader.HandleUnexpectedXmlNode(this, "GLOBAL-TIME-DOMAINS");
            }
          }
        }
        // Steps past the wrapper's end tag, or past the wrapper itself when it was an empty
        // element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-ADDRESS-STREAM-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "MAC-ADDRESS-STREAM-ID");

          MacAddressStreamId = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-REF")
      {
        // Reads into the existing, lazily created reference instead of making a new one.
        PduRef.ReadFromXml(xmlReader); // is Element Type Reference
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIQUE-STREAM-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "UNIQUE-STREAM-ID");

          UniqueStreamId = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "VERSION");

          Version = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VLAN-PRIORITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "VLAN-PRIORITY");

          VlanPriority = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-TRANSIT-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "MAX-TRANSIT-TIME");

          // ReadContentAsDouble parses xs:double syntax independently of the current culture and
          // throws on text it cannot convert. The enum branches differ: they just skip assignment
          // when parsing fails.
          MaxTransitTime = xmlReader.ReadContentAsDouble(); // is Element Type Primitive
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDU-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Same loop shape as GLOBAL-TIME-DOMAINS: SDU-REF children are added until the wrapper's
          // end tag.
          while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SDU-REFS"))
          {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDU-REF")
            {
              SduRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            { 
              xmlReader.HandleUnexpectedXmlNode(this, "SDU-REFS");
            }
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RVF-ACTIVE-PIXELS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "RVF-ACTIVE-PIXELS");

          RvfActivePixels = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RVF-COLOR-SPACE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "RVF-COLOR-SPACE");

          Ieee1722TpRvfColorSpaceEnum rvfcsVal;
          // Hyphens are turned back into underscores so that names written by WriteElementsAsXml
          // parse back to the same enum member.
          if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum(out rvfcsVal, this, "RvfColorSpace")) // is Element Type Enum
          {
            RvfColorSpace = rvfcsVal;
          }
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RVF-EVENT-DEFAULT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "RVF-EVENT-DEFAULT");

          RvfEventDefault = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RVF-FRAME-RATE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "RVF-FRAME-RATE");

          Ieee1722TpRvfFrameRateEnum rvfVal;
          // Uses the dedicated parser paired with Ieee1722TpRvfFrameRateEnumToXml. On failure,
          // RvfFrameRate stays as it was.
          if( XmlFormatHelpers.Ieee1722TpRvfFrameRateEnumTryParseXml(xmlReader.ReadContentAsString(), out rvfVal, this, "RvfFrameRate")) // individual enums
          {
            RvfFrameRate = rvfVal;
          }
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RVF-INTERLACED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "RVF-INTERLACED");

          RvfInterlaced = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RVF-PIXEL-DEPTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "RVF-PIXEL-DEPTH");

          Ieee1722TpRvfPixelDepthEnum rvfVal;
          // Paired with Ieee1722TpRvfPixelDepthEnumToXml. On failure, RvfPixelDepth stays as it
          // was.
          if( XmlFormatHelpers.Ieee1722TpRvfPixelDepthEnumTryParseXml(xmlReader.ReadContentAsString(), out rvfVal, this, "RvfPixelDepth")) // individual enums
          {
            RvfPixelDepth = rvfVal;
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RVF-PIXEL-FORMAT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "RVF-PIXEL-FORMAT");

          Ieee1722TpRvfPixelFormatEnum rvfVal;
          // Paired with Ieee1722TpRvfPixelFormatEnumToXml. On failure, RvfPixelFormat stays as it
          // was.
          if( XmlFormatHelpers.Ieee1722TpRvfPixelFormatEnumTryParseXml(xmlReader.ReadContentAsString(), out rvfVal, this, "RvfPixelFormat")) // individual enums
          {
            RvfPixelFormat = rvfVal;
          }
        }

        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RVF-TOTAL-LINES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "RVF-TOTAL-LINES");

          // This is the last element in the sequence, so after the final Read the reader is left
          // on whatever node follows this connection's own elements.
          RvfTotalLines = xmlReader.ReadContentAsString(); // is Element Type Primitive
        }

        xmlReader.Read();
      }
    }

    #endregion
  }
}
