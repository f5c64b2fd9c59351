/*
 * Holds the deployment settings of one method: a reference to the method that is created on first
 * read, an optional variation point, five text settings checked by a validator when set, and five
 * optional values, each paired with a flag telling whether it was assigned. The same data is
 * reached directly through the properties, by name through GetPropertyValue, SetPropertyValue and
 * the shared type descriptor, and as XML through WriteElementsAsXml and ReadElementsFromXml. The
 * writer and the reader must use the same fixed element order. AcceptVisitor, the shortName
 * indexer and DeleteChild each go through the child objects in a fixed order of their own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Container for SOME/IP configuration settings for a Method.
  /// </summary>
  public class SomeipMethodDeployment : AutosarIdentifiableObject, ISomeipMethodDeployment
  {
    #region Constructors

    /// <summary>
    /// Every constructor only forwards to the base and sets no field here, so the text settings
    /// start null, the five optional values start unset, and MethodRef is created on first read.
    /// </summary>
    public SomeipMethodDeployment()
    {
    }

    public SomeipMethodDeployment(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public SomeipMethodDeployment(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Backing field for MethodRef; it stays null until the getter first runs.
    /// </summary>
    private IClientServerOperationObjectRef _methodRef;

    public IClientServerOperationObjectRef MethodRef
    {
      get
      {
        // The reference is created lazily with this object as its owner, so the getter never
        // returns null. The null tests on MethodRef in AcceptVisitor and WriteElementsAsXml
        // therefore always pass, and reaching either one creates the reference.
        if (_methodRef == null)
        {
          _methodRef = new ClientServerOperationObjectRef(this);
        }
        return _methodRef;
      }
    }

    private IVariationPoint _variationPoint;

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The field is stored first, then a non-null point is linked back to this object as its
        // parent. Assigning null only clears the field and leaves the previous point's
        // ParentElement as it was.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    private string _burstSizeRequest;

    public string BurstSizeRequest
    {
      get
      {
        return _burstSizeRequest;
      }
      set
      {
        // A value the facet check rejects is reported to the shared validator with this element's
        // path and the property name, but it is still stored on the next line. The setter never
        // refuses a value, and the four other text settings below follow the same
        // report-then-store rule.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "BurstSizeRequest", value));
        }
        _burstSizeRequest = value;
      }
    }

    private string _burstSizeResponse;

    public string BurstSizeResponse
    {
      get
      {
        return _burstSizeResponse;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "BurstSizeResponse", value));
        }
        _burstSizeResponse = value;
      }
    }

    private string _maximumSegmentLengthRequest;

    public string MaximumSegmentLengthRequest
    {
      get
      {
        return _maximumSegmentLengthRequest;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaximumSegmentLengthRequest", value));
        }
        _maximumSegmentLengthRequest = value;
      }
    }

    private string _maximumSegmentLengthResponse;

    public string MaximumSegmentLengthResponse
    {
      get
      {
        return _maximumSegmentLengthResponse;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaximumSegmentLengthResponse", value));
        }
        _maximumSegmentLengthResponse = value;
      }
    }

    private string _methodId;

    public string MethodId
    {
      get
      {
        return _methodId;
      }
      set
      {
        // The identifier is held as text rather than as a number, so WriteElementsAsXml writes it
        // back exactly as assigned, including text that the check above reported.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MethodId", value));
        }
        _methodId = value;
      }
    }

    /// <summary>
    /// Each optional value is a pair: the value field and a flag telling whether it was assigned.
    /// Clearing the flag leaves the last value in the field.
    /// </summary>
    private double _segmentReceptionTimeoutTimeRequest;
    private bool _hasSegmentReceptionTimeoutTimeRequest;

    public double SegmentReceptionTimeoutTimeRequest
    {
      get
      {
        // Reading an unassigned value throws instead of returning 0. Callers should test
        // HasSegmentReceptionTimeoutTimeRequest first, as GetPropertyValue and WriteElementsAsXml
        // do.
        if (!HasSegmentReceptionTimeoutTimeRequest)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipMethodDeployment.SegmentReceptionTimeoutTimeRequest' failed. A value must be assigned first.");
        }
        return _segmentReceptionTimeoutTimeRequest;
      }
      set
      {
        _segmentReceptionTimeoutTimeRequest = value;
        // Any assignment, 0.0 included, marks the value as present. Only setting the flag to
        // false, directly or through SetPropertyValue with null, marks it absent again.
        HasSegmentReceptionTimeoutTimeRequest = true;
      }
    }

    /// <summary>
    /// The flag can be set on its own. Setting it to true without assigning a value makes the
    /// getter return whatever the field holds, which is 0.0 if nothing was ever assigned.
    /// </summary>
    public bool HasSegmentReceptionTimeoutTimeRequest
    {
      get
      {
        return _hasSegmentReceptionTimeoutTimeRequest;
      }
      set
      {
        _hasSegmentReceptionTimeoutTimeRequest = value;
      }
    }

    private double _segmentReceptionTimeoutTimeResponse;
    private bool _hasSegmentReceptionTimeoutTimeResponse;

    public double SegmentReceptionTimeoutTimeResponse
    {
      get
      {
        if (!HasSegmentReceptionTimeoutTimeResponse)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipMethodDeployment.SegmentReceptionTimeoutTimeResponse' failed. A value must be assigned first.");
        }
        return _segmentReceptionTimeoutTimeResponse;
      }
      set
      {
        _segmentReceptionTimeoutTimeResponse = value;
        HasSegmentReceptionTimeoutTimeResponse = true;
      }
    }

    public bool HasSegmentReceptionTimeoutTimeResponse
    {
      get
      {
        return _hasSegmentReceptionTimeoutTimeResponse;
      }
      set
      {
        _hasSegmentReceptionTimeoutTimeResponse = value;
      }
    }

    /// <summary>
    /// Same value-plus-flag pattern as the segment reception timeouts: the getter throws until a
    /// value is assigned or the flag is forced on.
    /// </summary>
    private double _separationTimeRequest;
    private bool _hasSeparationTimeRequest;

    public double SeparationTimeRequest
    {
      get
      {
        if (!HasSeparationTimeRequest)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipMethodDeployment.SeparationTimeRequest' failed. A value must be assigned first.");
        }
        return _separationTimeRequest;
      }
      set
      {
        _separationTimeRequest = value;
        HasSeparationTimeRequest = true;
      }
    }

    public bool HasSeparationTimeRequest
    {
      get
      {
        return _hasSeparationTimeRequest;
      }
      set
      {
        _hasSeparationTimeRequest = value;
      }
    }

    private double _separationTimeResponse;
    private bool _hasSeparationTimeResponse;

    public double SeparationTimeResponse
    {
      get
      {
        if (!HasSeparationTimeResponse)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipMethodDeployment.SeparationTimeResponse' failed. A value must be assigned first.");
        }
        return _separationTimeResponse;
      }
      set
      {
        _separationTimeResponse = value;
        HasSeparationTimeResponse = true;
      }
    }

    public bool HasSeparationTimeResponse
    {
      get
      {
        return _hasSeparationTimeResponse;
      }
      set
      {
        _hasSeparationTimeResponse = value;
      }
    }

    /// <summary>
    /// Same pair pattern for an enum. If HasTransportProtocol is forced to true before any
    /// assignment, the getter returns the enum's default value.
    /// </summary>
    private TransportLayerProtocolEnum _transportProtocol;
    private bool _hasTransportProtocol;

    public TransportLayerProtocolEnum TransportProtocol
    {
      get
      {
        if (!HasTransportProtocol)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipMethodDeployment.TransportProtocol' failed. A value must be assigned first.");
        }
        return _transportProtocol;
      }
      set
      {
        _transportProtocol = value;
        HasTransportProtocol = true;
      }
    }

    public bool HasTransportProtocol
    {
      get
      {
        return _hasTransportProtocol;
      }
      set
      {
        _hasTransportProtocol = value;
      }
    }

    #endregion
    /// <summary>
    /// Looks up a named descendant by asking the children in a fixed order: Desc, AdminData,
    /// Introduction, Annotations, then VariationPoint. The first non-null answer wins, so a name
    /// found under Desc hides the same name further down. ShortNameFragments, LongName and
    /// MethodRef are not searched. If no child answers, the result is null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Annotations is queried without a null test, unlike the optional children around it, so
        // this lookup relies on Annotations being non-null.
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Always replaces any existing variation point with a new one from the factory. Assigning it
    /// through the property links the new point's ParentElement to this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element and its whole subtree are skipped, and Visit is not called for it.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // Children are visited one level deeper than this element. For example, entering with
      // CurrentLevel 0 and MaxLevel 0 visits only this element, because 1 <= 0 fails for every
      // child. With MaxLevel 1, each present child is visited at level 1.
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
      // Because the getter creates the reference on demand, this branch runs whenever the depth
      // allows, even if no target was ever set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && MethodRef != null)
      {
        MethodRef.AcceptVisitor(visitor, "MethodRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Restores the caller's level, so siblings visited after this element are checked against
      // the same depth.
      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first read and cached in a static field that every instance shares. The
        // property descriptors are taken by name from the interface helpers' descriptors, so each
        // string here must match a key there. Their order (MethodRef, VariationPoint, then the ten
        // settings) matches the XML element order used below.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SomeipMethodDeployment));
          _typeDescriptor.XsdName = "SOMEIP-METHOD-DEPLOYMENT";
          _typeDescriptor.QualifiedName = "SomeipMethodDeployment";
          _typeDescriptor.Description = "SOME/IP configuration settings for a Method.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
      
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceMethodDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IServiceMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["BurstSizeRequest"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["BurstSizeResponse"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["MaximumSegmentLengthRequest"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["MaximumSegmentLengthResponse"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodId"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["SegmentReceptionTimeoutTimeRequest"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["SegmentReceptionTimeoutTimeResponse"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["SeparationTimeRequest"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["SeparationTimeResponse"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor.PropertyDescriptors["TransportProtocol"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the shared static descriptor, so every instance reports the same object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, and a name it resolves never reaches the branches below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      // ReSharper disable StringLiteralTypo
      if (propertyName == "MethodRef")
      {
        found = true;
        return MethodRef;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      if (propertyName == "BurstSizeRequest")
      {
        found = true;
        return BurstSizeRequest;
      }

      if (propertyName == "BurstSizeResponse")
      {
        found = true;
        return BurstSizeResponse;
      }

      if (propertyName == "MaximumSegmentLengthRequest")
      {
        found = true;
        return MaximumSegmentLengthRequest;
      }

      if (propertyName == "MaximumSegmentLengthResponse")
      {
        found = true;
        return MaximumSegmentLengthResponse;
      }

      if (propertyName == "MethodId")
      {
        found = true;
        return MethodId;
      }

      if (propertyName == "SegmentReceptionTimeoutTimeRequest")
      {
        found = true;
        // An unset optional value comes back as null instead of throwing. A set value is boxed: a
        // timeout of 2.5 returns a boxed double, and TransportProtocol returns the boxed enum.
        return HasSegmentReceptionTimeoutTimeRequest ? (object) SegmentReceptionTimeoutTimeRequest : null;
      }

      if (propertyName == "SegmentReceptionTimeoutTimeResponse")
      {
        found = true;
        return HasSegmentReceptionTimeoutTimeResponse ? (object) SegmentReceptionTimeoutTimeResponse : null;
      }

      if (propertyName == "SeparationTimeRequest")
      {
        found = true;
        return HasSeparationTimeRequest ? (object) SeparationTimeRequest : null;
      }

      if (propertyName == "SeparationTimeResponse")
      {
        found = true;
        return HasSeparationTimeResponse ? (object) SeparationTimeResponse : null;
      }

      if (propertyName == "TransportProtocol")
      {
        found = true;
        return HasTransportProtocol ? (object) TransportProtocol : null;
      }

      // ReSharper restore StringLiteralTypo
      found = false;
      // Reached only for names that neither the base nor this class knows. found has just been set
      // to false, so callers can tell this null apart from an unset value.
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // As in GetPropertyValue, the base handles its own names first. A false result from this
      // method means the name is not known at all.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      // ReSharper disable StringLiteralTypo
      if (propertyName == "MethodRef")
      {
        // MethodRef is created by its getter and cannot be replaced by name. The reference object
        // itself is reached through the MethodRef getter.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipMethodDeployment.MethodRef' is readonly.");
      }

      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null through the as cast and so clears
        // the variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "BurstSizeRequest")
      {
        // A non-string value becomes null through the as cast and is stored as null after passing
        // through the setter's facet check.
        BurstSizeRequest = value as string;
        return true;
      }

      if (propertyName == "BurstSizeResponse")
      {
        BurstSizeResponse = value as string;
        return true;
      }

      if (propertyName == "MaximumSegmentLengthRequest")
      {
        MaximumSegmentLengthRequest = value as string;
        return true;
      }

      if (propertyName == "MaximumSegmentLengthResponse")
      {
        MaximumSegmentLengthResponse = value as string;
        return true;
      }

      if (propertyName == "MethodId")
      {
        MethodId = value as string;
        return true;
      }

      if (propertyName == "SegmentReceptionTimeoutTimeRequest")
      {
        // Passing null is how an optional value is unset by name: it only clears the flag. Any
        // other value is unboxed, which needs the exact type, so a boxed 5.0 works but a boxed int
        // 5 throws InvalidCastException.
        if (value == null)
        {
          HasSegmentReceptionTimeoutTimeRequest = false;
          return true;
        }
        SegmentReceptionTimeoutTimeRequest = (double)value;
        return true;
      }

      if (propertyName == "SegmentReceptionTimeoutTimeResponse")
      {
        if (value == null)
        {
          HasSegmentReceptionTimeoutTimeResponse = false;
          return true;
        }
        SegmentReceptionTimeoutTimeResponse = (double)value;
        return true;
      }

      if (propertyName == "SeparationTimeRequest")
      {
        if (value == null)
        {
          HasSeparationTimeRequest = false;
          return true;
        }
        SeparationTimeRequest = (double)value;
        return true;
      }

      if (propertyName == "SeparationTimeResponse")
      {
        if (value == null)
        {
          HasSeparationTimeResponse = false;
          return true;
        }
        SeparationTimeResponse = (double)value;
        return true;
      }

      if (propertyName == "TransportProtocol")
      {
        if (value == null)
        {
          HasTransportProtocol = false;
          return true;
        }
        // The value must be a boxed TransportLayerProtocolEnum or a boxed value of its underlying
        // integer type. Any other type throws InvalidCastException.
        TransportProtocol = (TransportLayerProtocolEnum)value;
        return true;
      }

      // ReSharper restore StringLiteralTypo
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Before it is detached, the child empties its own subtree through DeleteChild(null) and
        // is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        // Collection children are removed through the collection's own DeleteChild. In the null
        // case the collection is passed null as well.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Last slot: a match, or the null case, clears the variation point. An object found in none
      // of the slots checked ends in ArgumentOutOfRangeException. MethodRef is not among these
      // slots.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
      }
      else
      {
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Base elements are written first. The children below follow in the fixed order that
      // ReadElementsFromXml expects, so changing the order on one side without the other breaks
      // loading.
      base.WriteElementsAsXml(xmlWriter);
      // write the child elements
      if (MethodRef != null
        && !string.IsNullOrEmpty(MethodRef.TargetPath))
      {
        // Written only when a target path is set. Because the getter creates an empty reference,
        // an unassigned reference is left out rather than written as an empty element.
        xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
        MethodRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Text settings are tested through their fields and written exactly as stored, even when the
      // setter reported them. An empty string still produces an empty element, while null produces
      // none.
      if (_burstSizeRequest != null)
      {
        xmlWriter.WriteStartElement("BURST-SIZE-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(BurstSizeRequest);
        xmlWriter.WriteEndElement();
      }
      if (_burstSizeResponse != null)
      {
        xmlWriter.WriteStartElement("BURST-SIZE-RESPONSE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(BurstSizeResponse);
        xmlWriter.WriteEndElement();
      }
      if (_maximumSegmentLengthRequest != null)
      {
        xmlWriter.WriteStartElement("MAXIMUM-SEGMENT-LENGTH-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaximumSegmentLengthRequest);
        xmlWriter.WriteEndElement();
      }
      if (_maximumSegmentLengthResponse != null)
      {
        xmlWriter.WriteStartElement("MAXIMUM-SEGMENT-LENGTH-RESPONSE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaximumSegmentLengthResponse);
        xmlWriter.WriteEndElement();
      }
      if (_methodId != null)
      {
        xmlWriter.WriteStartElement("METHOD-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MethodId);
        xmlWriter.WriteEndElement();
      }
      // Optional values are written only when their flag is set. The doubles go through
      // Float64ToString, and the enum below goes through ToString, which yields the member name.
      if ((HasSegmentReceptionTimeoutTimeRequest))
      {
        xmlWriter.WriteStartElement("SEGMENT-RECEPTION-TIMEOUT-TIME-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SegmentReceptionTimeoutTimeRequest));
        xmlWriter.WriteEndElement();
      }
      if ((HasSegmentReceptionTimeoutTimeResponse))
      {
        xmlWriter.WriteStartElement("SEGMENT-RECEPTION-TIMEOUT-TIME-RESPONSE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SegmentReceptionTimeoutTimeResponse));
        xmlWriter.WriteEndElement();
      }
      if ((HasSeparationTimeRequest))
      {
        xmlWriter.WriteStartElement("SEPARATION-TIME-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SeparationTimeRequest));
        xmlWriter.WriteEndElement();
      }
      if ((HasSeparationTimeResponse))
      {
        xmlWriter.WriteStartElement("SEPARATION-TIME-RESPONSE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SeparationTimeResponse));
        xmlWriter.WriteEndElement();
      }
      if ((HasTransportProtocol))
      {
        xmlWriter.WriteStartElement("TRANSPORT-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TransportProtocol.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Each block below tests the node the reader is on after the base has read its elements. An
      // element is read only if it appears in this order. A block that does not match leaves the
      // reader where it is for the next test.
      base.ReadElementsFromXml(xmlReader);
      // read the child elements
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
      {
        // MethodRef already exists through its getter, so it is filled in place, and the extra
        // Read steps past the element.
        MethodRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint assigns and links a new point, replacing one that may have been set
        // before loading.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-SIZE-REQUEST")
      {
        // For <BURST-SIZE-REQUEST>4</BURST-SIZE-REQUEST>, the first Read moves to the text node,
        // ReadContentAsString returns 4 and stops on the end tag, and the Read at the bottom steps
        // past that tag. For an empty element only that final Read runs, and the property keeps
        // its value, which is null if it was never set.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BURST-SIZE-REQUEST");
          // Assigning through the setter means the facet check, and any validator message, also
          // happens during loading.
          BurstSizeRequest = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-SIZE-RESPONSE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BURST-SIZE-RESPONSE");
          BurstSizeResponse = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-SEGMENT-LENGTH-REQUEST")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-SEGMENT-LENGTH-REQUEST");
          MaximumSegmentLengthRequest = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-SEGMENT-LENGTH-RESPONSE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-SEGMENT-LENGTH-RESPONSE");
          MaximumSegmentLengthResponse = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "METHOD-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "METHOD-ID");
          MethodId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-RECEPTION-TIMEOUT-TIME-REQUEST")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEGMENT-RECEPTION-TIMEOUT-TIME-REQUEST");
          // Assigned through the setter, so a value read here also sets the presence flag. An
          // empty element leaves the value unset.
          SegmentReceptionTimeoutTimeRequest = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-RECEPTION-TIMEOUT-TIME-RESPONSE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEGMENT-RECEPTION-TIMEOUT-TIME-RESPONSE");
          SegmentReceptionTimeoutTimeResponse = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEPARATION-TIME-REQUEST")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEPARATION-TIME-REQUEST");
          SeparationTimeRequest = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEPARATION-TIME-RESPONSE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEPARATION-TIME-RESPONSE");
          SeparationTimeResponse = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSPORT-PROTOCOL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSPORT-PROTOCOL");
          // If TryParseEnum does not accept the text, TransportProtocol is not assigned and stays
          // unset, unless it was set before loading.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out TransportLayerProtocolEnum value, this, "TransportProtocol"))
          {
            TransportProtocol = value;
          }
        }
        xmlReader.Read();
      }
    }
  }
}
