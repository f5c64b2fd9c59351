using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// This is a generated file/class

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element was generated/modified due to an atpVariation stereotype.
  /// </summary>
  public class LinSlaveConditional : AutosarObject, ILinSlaveConditional
  {

    #region Class members

    private string _wakeUpByControllerSupported;
    private string _protocolVersion;
    private string _assignNad;
    private string _configuredNad;
    private string _functionId;
    private string _initialNad;
    private ILinErrorResponse _linErrorResponse;
    private double _nasTimeout;
    private bool _hasNasTimeout;
    private string _saveConfiguration;
    private string _supplierId;
    private string _variantId;
    private IVariationPoint _variationPoint;

    #endregion
  
    #region Constructor

    /// <overloads>
    /// Creates a new instance of the <b>LinSlaveConditional</b> class.
    /// </overloads>
    /// <summary>
    /// Creates a new instance of the <b>LinSlaveConditional</b> class.
    /// </summary>
    /// <remarks>
    /// A RAPID DomainObject is most often created by the factory of the
    /// RAPID DomainModel. Only use this constructor if the "parent"-to-be
    /// element can not be provided.
    /// </remarks>
    public LinSlaveConditional()
    {
    }

    /// <summary>
    /// Creates a new instance of the <b>LinSlaveConditional</b> class.
    /// </summary>
    /// <param name="parent">The <b>Parent</b> of the <b>AUTOSARObject</b>.</param>
    /// <remarks>
    /// A RAPID DomainObject is most often created by the factory of the
    /// RAPID DomainModel providing the parent element.
    /// </remarks>
    public LinSlaveConditional(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties added by role

    #region Property WakeUpByControllerSupported

    /// <summary>
    /// Sets or gets the value to property WakeUpByControllerSupported.
    /// </summary>
    /// <exception cref="PatternConstraintFailedException">The given value is not a valid booleanOrEmpty.</exception>
    public string WakeUpByControllerSupported
    {
      get { return _wakeUpByControllerSupported; }
      set
      {
        // A failed check only submits a message to the validator; it does not throw, and the value
        // is stored anyway, so invalid text can sit in the model and is written back to XML
        // unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The reported path is the nearest referrable ancestor's ElementPath plus "/.../",
          // because this object has no short name of its own. Without a referrable ancestor
          // the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WakeUpByControllerSupported", value, null)); ;
        }
        _wakeUpByControllerSupported = value; 
      }
    }
    #endregion
    #region Property ProtocolVersion

    /// <summary>
    /// Sets or gets the value to property ProtocolVersion.
    /// </summary>
    public string ProtocolVersion
    {
      get { return _protocolVersion; }
      set { _protocolVersion = value; }
    }
    #endregion
    #region Property AssignNad

    /// <summary>
    /// Sets or gets the value to property AssignNad.
    /// </summary>
    /// <exception cref="PatternConstraintFailedException">The given value is not a valid boolean.</exception>
    public string AssignNad
    {
      get { return _assignNad; }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AssignNad", value, null)); ;
        }
        _assignNad = value; 
      }
    }
    #endregion
    #region Property ConfiguredNad

    /// <summary>
    /// Sets or gets the value to property ConfiguredNad.
    /// </summary>
    /// <exception cref="PatternConstraintFailedException">The given value is not a valid unsignedByte.</exception>
    public string ConfiguredNad
    {
      get { return _configuredNad; }
      set
      {
        // ConfiguredNad and InitialNad are checked with the integer check, while FunctionId,
        // SupplierId and VariantId use the positive-integer check; the check chosen per property
        // is kept exactly as it stands.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ConfiguredNad", value, null)); ;
        }
        _configuredNad = value; 
      }
    }
    #endregion
    #region Property FunctionId

    /// <summary>
    /// Sets or gets the value to property FunctionId.
    /// </summary>
    /// <exception cref="PatternConstraintFailedException">The given value is not a valid unsignedShort.</exception>
    public string FunctionId
    {
      get { return _functionId; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "FunctionId", value, null)); ;
        }
        _functionId = value; 
      }
    }
    #endregion
    #region Property InitialNad

    /// <summary>
    /// Sets or gets the value to property InitialNad.
    /// </summary>
    /// <exception cref="PatternConstraintFailedException">The given value is not a valid unsignedByte.</exception>
    public string InitialNad
    {
      get { return _initialNad; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "InitialNad", value, null)); ;
        }
        _initialNad = value; 
      }
    }
    #endregion
    #region Property LinErrorResponse

    /// <summary>
    /// Sets or gets the value to property LinErrorResponse.
    /// </summary>
    public ILinErrorResponse LinErrorResponse
    {
      get { return _linErrorResponse; }
      set
      {
        // The child is stored before it is re-parented, so ParentElement always points at the
        // holder; assigning null clears the slot without touching the previous child's parent.
        _linErrorResponse = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Creates a new instance of the <b>LinErrorResponse</b> class
    /// and adds it to the LinSlaveConditional.LinErrorResponse.
    /// </summary>
    /// <returns>A new instance of the <b>LinErrorResponse</b> class.</returns>
    public ILinErrorResponse CreateLinErrorResponse()
    {
      // Goes through the property setter so the new child gets this object as its parent; calling
      // it again replaces any existing LinErrorResponse.
      LinErrorResponse = V4xxMain.Factory.CreateLinErrorResponse();
      return LinErrorResponse;
    }
    #endregion
    #region Property NasTimeout

    /// <summary>
    /// Sets or gets the value to property NasTimeout.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">A value is read but has not been set before.</exception>
    public double NasTimeout
    {
      get 
      {
        // NasTimeout is a value type, so HasNasTimeout marks whether it was ever set; reading it
        // before that throws instead of returning 0.
        if (!HasNasTimeout)
        {
          throw new AutosarPropertyValueNotSetException( 
            "Getter for optional property 'LinSlaveConditional.NasTimeout' failed. A value must be assigned first." );
        }
        return _nasTimeout; 
      }
      // Setting any value, including 0, marks the property as present; only setting HasNasTimeout
      // to false makes it absent again, and the stored number is kept.
      set { _nasTimeout = value; HasNasTimeout = true; }
    }
    /// <summary>
    /// Sets or gets the value to determine if
    /// property NasTimeout has been set.
    /// </summary>
    public bool HasNasTimeout
    {
      get { return _hasNasTimeout; }
      set { _hasNasTimeout = value; }
    }
    #endregion
    #region Property SaveConfiguration

    /// <summary>
    /// Sets or gets the value to property SaveConfiguration.
    /// </summary>
    /// <exception cref="PatternConstraintFailedException">The given value is not a valid boolean.</exception>
    public string SaveConfiguration
    {
      get { return _saveConfiguration; }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SaveConfiguration", value, null)); ;
        }
        _saveConfiguration = value; 
      }
    }
    #endregion
    #region Property SupplierId

    /// <summary>
    /// Sets or gets the value to property SupplierId.
    /// </summary>
    /// <exception cref="PatternConstraintFailedException">The given value is not a valid unsignedShort.</exception>
    public string SupplierId
    {
      get { return _supplierId; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SupplierId", value, null)); ;
        }
        _supplierId = value; 
      }
    }
    #endregion
    #region Property VariantId

    /// <summary>
    /// Sets or gets the value to property VariantId.
    /// </summary>
    /// <exception cref="PatternConstraintFailedException">The given value is not a valid unsignedByte.</exception>
    public string VariantId
    {
      get { return _variantId; }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "VariantId", value, null)); ;
        }
        _variantId = value; 
      }
    }
    #endregion
    #region Property VariationPoint

    /// <summary>
    /// Sets or gets the value to property VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Creates a new instance of the <b>VariationPoint</b> class
    /// and adds it to the LinSlaveConditional.VariationPoint.
    /// </summary>
    /// <returns>A new instance of the <b>VariationPoint</b> class.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion
    #endregion

    #region IHasSSDs Members

    /// <summary>
    /// Gets an element by its shortname.
    /// </summary>
    /// <param name="shortName">The shortname of the searched element.</param>
    /// <remarks>
    /// This property returns the first child element that has the given shortname.
    /// It does not process child elements of the childs of the element.
    /// </remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Only the variation point is searched, one level deep; LinErrorResponse is never looked
        // up by short name.
        if (VariationPoint != null)
        {
          return VariationPoint[shortName];
        }
        return null;
      }
    }

    #endregion

    #region Visitor

    /// <summary>
    /// Accepts an IVisitor and calls its Visit-Method and implements the 
    /// Visitor pattern
    /// </summary>
    /// <param name="visitor">The Visitor.</param>
    /// <param name="role">An additional param to describe for which role the visitation is done</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely, so neither it nor its children are visited.
      if(IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered afterwards, so each child
      // sees its own depth; when CurrentLevel exceeds MaxLevel the children are skipped but this
      // object has still been visited.
      visitor.CurrentLevel += 1;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LinErrorResponse != null) LinErrorResponse.AcceptVisitor(visitor, "LinErrorResponse");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel -= 1;
    }
    #endregion

    #region ITypeDescriptorSource Members

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Provides access to the ITypeDescriptor object of this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and cached for the whole process; the check is not locked,
        // so two threads may each build one on first use.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(LinSlaveConditional));
          _typeDescriptor.XsdName = "LIN-SLAVE-CONDITIONAL";
          _typeDescriptor.QualifiedName = "LinSlaveConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            ILinSlaveConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            ILinCommunicationControllerContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            ICommunicationControllerContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interfaces that define them and added in XML
          // element order.
          _typeDescriptor.PropertyDescriptors.Add(
            ICommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["WakeUpByControllerSupported"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["AssignNad"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["ConfiguredNad"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["FunctionId"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["InitialNad"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["LinErrorResponse"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["NasTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["SaveConfiguration"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["SupplierId"]);
          _typeDescriptor.PropertyDescriptors.Add(
            ILinSlaveContentHelper.TypeDescriptor.PropertyDescriptors["VariantId"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the Type descriptor of an instance of a certain type
    /// </summary>
    /// <returns></returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Generic Property methods

    /// <summary>
    /// Returns the value of a property identified by its name as string.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">A reference to a bool value indicating if the requested property
    /// could be found or not. If this parameter is set to <b>false</b> the return value
    /// should be <b>null</b>.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name wins over any
      // property here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "WakeUpByControllerSupported")
      {
        found = true; return this.WakeUpByControllerSupported;
      }
      if (propertyName == "ProtocolVersion")
      {
        found = true; return this.ProtocolVersion;
      }
      if (propertyName == "AssignNad")
      {
        found = true; return this.AssignNad;
      }
      if (propertyName == "ConfiguredNad")
      {
        found = true; return this.ConfiguredNad;
      }
      if (propertyName == "FunctionId")
      {
        found = true; return this.FunctionId;
      }
      if (propertyName == "InitialNad")
      {
        found = true; return this.InitialNad;
      }
      if (propertyName == "LinErrorResponse")
      {
        found = true; return this.LinErrorResponse;
      }
      if (propertyName == "NasTimeout")
      {
        // An unset NasTimeout is reported as found with a null value rather than making the getter
        // throw.
        found = true; 
        if (HasNasTimeout)
        {
          return this.NasTimeout;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "SaveConfiguration")
      {
        found = true; return this.SaveConfiguration;
      }
      if (propertyName == "SupplierId")
      {
        found = true; return this.SupplierId;
      }
      if (propertyName == "VariantId")
      {
        found = true; return this.VariantId;
      }
      if (propertyName == "VariationPoint")
      {
        found = true; return this.VariationPoint;
      }

      found = false; return null;
    }

    /// <summary>
    /// Sets a value to a property identified by its name as string.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// <remarks>
    /// If this methods returns <b>true</b> the value has been set to
    /// the requested property. If the property could not be found or the
    /// value does not match the properties type this methods returns
    /// <b>false</b>.
    /// </remarks>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names handled by the base class are set there first; this method returns false only for
      // names that neither class knows.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "WakeUpByControllerSupported")
      {
        // The "as" cast turns a value of the wrong type into null, which is stored, and true is
        // still returned.
        this.WakeUpByControllerSupported = value as string; return true;
      }
      if (propertyName == "ProtocolVersion")
      {
        this.ProtocolVersion = value as string; return true;
      }
      if (propertyName == "AssignNad")
      {
        this.AssignNad = value as string; return true;
      }
      if (propertyName == "ConfiguredNad")
      {
        this.ConfiguredNad = value as string; return true;
      }
      if (propertyName == "FunctionId")
      {
        this.FunctionId = value as string; return true;
      }
      if (propertyName == "InitialNad")
      {
        this.InitialNad = value as string; return true;
      }
      if (propertyName == "LinErrorResponse")
      {
        this.LinErrorResponse = value as ILinErrorResponse; return true;
      }
      if (propertyName == "NasTimeout")
      {
        // A null value clears the present flag, which mirrors GetPropertyValue returning null for
        // an unset timeout.
        if(value == null)
        {
          HasNasTimeout = false;
          return true;
        }
        // This is an unboxing cast, so only a boxed double works; a boxed int or a string throws
        // InvalidCastException.
        this.NasTimeout = (double)value; return true; 
      }
      if (propertyName == "SaveConfiguration")
      {
        this.SaveConfiguration = value as string; return true;
      }
      if (propertyName == "SupplierId")
      {
        this.SupplierId = value as string; return true;
      }
      if (propertyName == "VariantId")
      {
        this.VariantId = value as string; return true;
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint; return true;
      }

      return false;
    }
    #endregion

    #region Child element handling

    /// <summary>
    /// Resets the reference to the given object, if this object references it.
    /// </summary>
    /// <param name="objectToBeDeleted">The object which shall be unreferenced.</param>
    /// <exception cref="ArgumentOutOfRangeException">Is thrown when the given object is not a child of this object.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The deleted object first clears its own children (called with null) and is marked
        // deleted, before it is removed from this object.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || LinErrorResponse == objectToBeDeleted)
      {
        LinErrorResponse = null; if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null; return;
      }
      // This is reached only for a non-null object that is neither child, after that object has
      // already been marked deleted.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes this object and its childs as fully qualified XmlElements to the given
    /// xmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The given XmlWriter encapsulates the XML output stream.</param>
    /// <remarks>
    /// Call this functions from within the WriteAsXml functions
    /// to create a Dom-style interface for the given objects instead the
    /// given SAX approach.
    /// </remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Elements are written in a fixed order that ReadElementsFromXml expects, and the base
      // elements come first; null fields are left out.
      base.WriteElementsAsXml(xmlWriter);
      if (_wakeUpByControllerSupported != null)
      {
        xmlWriter.WriteStartElement("WAKE-UP-BY-CONTROLLER-SUPPORTED",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.WakeUpByControllerSupported);
        xmlWriter.WriteEndElement();
      }
      if (_protocolVersion != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-VERSION",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ProtocolVersion);
        xmlWriter.WriteEndElement();
      }
      if (_assignNad != null)
      {
        xmlWriter.WriteStartElement("ASSIGN-NAD",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.AssignNad);
        xmlWriter.WriteEndElement();
      }
      if (_configuredNad != null)
      {
        xmlWriter.WriteStartElement("CONFIGURED-NAD",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ConfiguredNad);
        xmlWriter.WriteEndElement();
      }
      if (_functionId != null)
      {
        xmlWriter.WriteStartElement("FUNCTION-ID",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.FunctionId);
        xmlWriter.WriteEndElement();
      }
      if (_initialNad != null)
      {
        xmlWriter.WriteStartElement("INITIAL-NAD",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.InitialNad);
        xmlWriter.WriteEndElement();
      }
      if (this.LinErrorResponse != null)
      {
        xmlWriter.WriteStartElement("LIN-ERROR-RESPONSE", XmlFormatHelpers.ArNamespaceUrl);
        this.LinErrorResponse.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Presence is decided by the flag, not by the value, so a set timeout of 0 is still written.
      if (HasNasTimeout)
      {
        xmlWriter.WriteStartElement("NAS-TIMEOUT",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NasTimeout));
        xmlWriter.WriteEndElement();
      }
      if (_saveConfiguration != null)
      {
        xmlWriter.WriteStartElement("SAVE-CONFIGURATION",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SaveConfiguration);
        xmlWriter.WriteEndElement();
      }
      if (_supplierId != null)
      {
        xmlWriter.WriteStartElement("SUPPLIER-ID",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SupplierId);
        xmlWriter.WriteEndElement();
      }
      if (_variantId != null)
      {
        xmlWriter.WriteStartElement("VARIANT-ID",
          XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.VariantId);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// This method is a helper method which tries to populate the object structure
    /// from an XmlReader.
    /// </summary>
    /// <param name="xmlReader">The XmlReader providing the XML data.</param>
    /// <returns><b>true</b> if the method was able to populate the object structure correctly,
    /// <b>false</b> if not.</returns>
    /// <exception cref="InvalidXmlDataException">Thrown if reading the object structure
    /// was not successful due to reasons which are described by the wrapped exception.</exception>
    /// <remarks>This method has to be implemented by inherited classes which have
    /// to read new types from XML. When a child element reads its data it should finish 
    /// in the position if the reader which was handed over by the calling method.
    /// </remarks>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each element is optional and is read only if the reader is positioned on it, in the same
      // order as it is written; an element out of order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKE-UP-BY-CONTROLLER-SUPPORTED" )
      {
        // An empty element such as <ASSIGN-NAD/> leaves the property unchanged; in both cases the
        // final Read moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "WAKE-UP-BY-CONTROLLER-SUPPORTED" );
          // The value goes through the property setter, so a bad value read from XML is reported
          // to the validator but still stored.
          this.WakeUpByControllerSupported = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "PROTOCOL-VERSION" );
          this.ProtocolVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGN-NAD" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "ASSIGN-NAD" );
          this.AssignNad = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURED-NAD" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "CONFIGURED-NAD" );
          this.ConfiguredNad = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-ID" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "FUNCTION-ID" );
          this.FunctionId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-NAD" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "INITIAL-NAD" );
          this.InitialNad = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-ERROR-RESPONSE" )
      {
        // CreateLinErrorResponse already assigns the property, so assigning its result again only
        // repeats the same parenting.
        this.LinErrorResponse = CreateLinErrorResponse();
        // The child reads from its own start tag; the Read that follows steps past its end tag
        // onto the next sibling.
        this.LinErrorResponse.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAS-TIMEOUT" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "NAS-TIMEOUT" );
          // ReadContentAsDouble uses XML number syntax and throws on text it cannot parse; on
          // success the value is marked present.
          this.NasTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAVE-CONFIGURATION" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "SAVE-CONFIGURATION" );
          this.SaveConfiguration = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPLIER-ID" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "SUPPLIER-ID" );
          this.SupplierId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIANT-ID" )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "VARIANT-ID" );
          this.VariantId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
      {
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

  }
}
