/*
 * Models one per-instance memory policy as an AUTOSAR object with three parts: a boolean-valued
 * take-address flag kept as text, a lazily created reference to a variable data prototype, and an
 * optional variation point. GetPropertyValue and SetPropertyValue defer to the base class first
 * and then match these property names, while a shared static type descriptor lists the same three
 * properties. WriteElementsAsXml and ReadElementsFromXml must keep the same element order, because
 * the reader checks each expected element once, in sequence. AcceptVisitor walks the reference and
 * the variation point beneath this object, bounded by the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using V4xx;

  /// <summary>
  /// The per-instance memory for which the BSW Scheduler using this policy.
  /// </summary>
  public class BswPerInstanceMemoryPolicy : 
    #region BaseClasses
    torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject,
    #endregion BaseClasses
    #region Interfaces
    IBswPerInstanceMemoryPolicy
    #endregion Interfaces
  {

    #region Constructors
    /// <summary>
    /// Default parameterless constructor
    /// </summary>
    public BswPerInstanceMemoryPolicy()
        : base()
    {
    }

    /// <summary>
    /// Constructor with parent parameter.
    /// </summary>
    public BswPerInstanceMemoryPolicy(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : base(parent)
    {
    }
    #endregion Constructors

    #region Properties
    #region EnableTakeAddress
    /// <summary>
    /// Holds the raw flag text; null means the element is absent and nothing is written for it.
    /// </summary>
    private string _enableTakeAddress;

    /// <summary>
    /// Getter/setter of GENERAL.ENABLE-TAKE-ADDRESS
    /// </summary>
    /// <code>
    /// boolean EnableTakeAddress {1}
    /// </code>
    [global::System.ComponentModel.ReadOnlyAttribute(false)]
    public string EnableTakeAddress
    {
      get
      {
        return this._enableTakeAddress;
      }

      set
      {
        // A value failing the boolean facet check is reported to the validator as a
        // pattern-constraint failure but is still stored below, so invalid text from XML or from
        // callers stays in the model.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // A detached policy with no referrable ancestor reports with an empty element path.
          torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "EnableTakeAddress", value, null));
        }

        this._enableTakeAddress = value;
      }
    }
    #endregion EnableTakeAddress

    #region ArTypedPerInstanceMemoryRef
    /// <summary>
    /// There is no setter and SetPropertyValue refuses this property, so the reference object is
    /// only ever edited in place.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    private IVariableDataPrototypeObjectRef _arTypedPerInstanceMemoryRef;
    /// <summary>
    /// Getter/setter of GENERAL.AR-TYPED-PER-INSTANCE-MEMORY-REF
    /// </summary>
    public IVariableDataPrototypeObjectRef ArTypedPerInstanceMemoryRef
    {
      get
      {
        // Created on first read with this policy as its parent, so every access, including
        // visiting and writing, yields a non-null reference.
        if (this._arTypedPerInstanceMemoryRef == null)
        {
          this._arTypedPerInstanceMemoryRef = new VariableDataPrototypeObjectRef(this);
        }

        return this._arTypedPerInstanceMemoryRef;
      }
    }
    #endregion ArTypedPerInstanceMemoryRef

    #region VariationPoint
    /// <summary>
    /// Optional; while null, the short-name indexer returns null.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Getter/setter of GENERAL.VARIATION-POINT
    /// </summary>
    [global::System.ComponentModel.ReadOnlyAttribute(false)]
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }

      set
      {
        this._variationPoint = value;
        if (value != null)
        {
          // Back-links the new variation point to this policy; assigning null only clears the
          // field.
          value.ParentElement = this;
        }
      }
    }
    #endregion VariationPoint

    #region this[string shortName]
    /// <summary>
    /// Read-only indexer based on the SHORT-NAME
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookup is forwarded to the variation point, the only child here that can
        // supply named objects; the collection indexer searches each policy through this.
        if (this.VariationPoint != null)
        {
          return ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.VariationPoint)[shortName];
        }

        return null;
      }
    }
    #endregion this[string shortName]
    #endregion Properties

    #region Methods
    #region CreateVariationPoint()
    /// <summary>
    /// Create the <see cref=" VariationPoint"/> element.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point with a fresh factory object, which the setter links
      // to this policy.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion CreateVariationPoint()

    #region AcceptVisitor
    /// <summary>
    /// Entry point for a visitor.
    /// </summary>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // A deleted policy and everything beneath it is skipped by visitors.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Children sit one level deeper than this object; for example with MaxLevel 0 and
      // CurrentLevel 0 on entry, the level becomes 1 and neither child is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ArTypedPerInstanceMemoryRef != null)
        {
          this.ArTypedPerInstanceMemoryRef.AcceptVisitor(visitor, "ArTypedPerInstanceMemoryRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }

      // Restores the level on the way out so objects visited after this one see their own parent's
      // depth.
      visitor.CurrentLevel--;
    }
    #endregion AcceptVisitor
    #endregion Methods

    #region TypeDescriptor
    #region TypeDescriptor
    /// <summary>
    /// Built once per type on first access and shared by every instance.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the ITypeDescriptor instance of this type.
    /// Use <see cref="GetTypeDescriptor()"/> for retrieving the object specific instance.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BswPerInstanceMemoryPolicy));
          _typeDescriptor.XsdName = "BSW-PER-INSTANCE-MEMORY-POLICY";
          _typeDescriptor.QualifiedName = "BswPerInstanceMemoryPolicy";
          _typeDescriptor.Description = "The per-instance memory for which the BSW Scheduler using this policy.";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswPerInstanceMemoryPolicyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface descriptors that declare them,
          // looked up by name, and added in the same order as the XML elements.
          _typeDescriptor.PropertyDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswPerInstanceMemoryPolicyHelper.TypeDescriptor.PropertyDescriptors["ArTypedPerInstanceMemoryRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }

        return _typeDescriptor;
      }
    }
    #endregion TypeDescriptor

    #region GetTypeDescriptor()
    /// <summary>
    /// Returns the object specific ITypeDescriptor instance.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion GetTypeDescriptor()
    #endregion TypeDescriptor

    #region GetPropertyValue()
    /// <summary>
    /// Generic Getter for properties. 
    /// Use this method instead of the concrete property if you have to handle 
    /// different types of objects.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result;

      // Base-class properties are resolved first, so a name the base knows never reaches the
      // checks below.
      result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      if (propertyName == "EnableTakeAddress")
      {
        found = true;
        return EnableTakeAddress;
      }
      if (propertyName == "ArTypedPerInstanceMemoryRef")
      {
        found = true;
        return ArTypedPerInstanceMemoryRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      // Unknown names report not found with a null result instead of throwing.
      found = false;
      return null;
    }
    #endregion GetPropertyValue()

    #region SetPropertyValue()
    /// <summary>
    /// Generic Setter for properties.
    /// Use this method instead of the concrete property if you have to handle 
    /// different types of objects.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "EnableTakeAddress")
      {
        // The as-cast turns any non-string value into null, which clears the flag; the setter's
        // validation still runs.
        EnableTakeAddress = value as string;
        return true;
      }
      if (propertyName == "ArTypedPerInstanceMemoryRef")
      {
        // The reference cannot be replaced by name; callers change the object returned by the
        // getter instead.
        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'BswPerInstanceMemoryPolicy.ArTypedPerInstanceMemoryRef\' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint likewise becomes null and removes the variation
        // point.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      return false;
    }
    #endregion SetPropertyValue()

    #region DeleteChild()
    /// <summary>
    /// Removes a child from the list of child items.
    /// </summary>
    public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first clears its own children using the same null convention, then is flagged
        // deleted so visitors skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Null is taken as a request to drop the variation point, the only child this type can
      // delete.
      if (objectToBeDeleted == null || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        return;
      }
      throw new global::System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion DeleteChild()

    #region WriteElementsAsXml()
    /// <summary>
    /// Writer of the XML elements.
    /// </summary>
    public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Tests the field, so an empty string is still written as an empty element while null writes
      // nothing.
      if (this._enableTakeAddress != null)
      {
        xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.EnableTakeAddress);
        xmlWriter.WriteEndElement();
      }

      // An unset reference exists but has an empty target path, so it produces no element.
      if ((this.ArTypedPerInstanceMemoryRef != null) && (!string.IsNullOrEmpty(this.ArTypedPerInstanceMemoryRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("AR-TYPED-PER-INSTANCE-MEMORY-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ArTypedPerInstanceMemoryRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion WriteElementsAsXml()

    #region ReadElementsFromXml
    /// <summary>
    /// Reader of the XML elements.
    /// </summary>
    public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
    {
      // The base reader consumes its own elements first; the checks below then compare the current
      // element's local name.
      base.ReadElementsFromXml(xmlReader);
      // Each element is checked once in write order; for example, if VARIATION-POINT came before
      // ENABLE-TAKE-ADDRESS, this check fails, the variation point is read, and the later
      // ENABLE-TAKE-ADDRESS is left unconsumed by this method.
      if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
      {
        // For a self-closing element the stored value is left unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
          // Goes through the property setter, so text read from XML passes the same boolean facet
          // check.
          this.EnableTakeAddress = xmlReader.ReadContentAsString();
        }

        // Steps past the end tag, or past the self-closing element, to the next sibling.
        xmlReader.Read();
      }

      // The reference object parses its own content; the trailing Read moves past its end tag.
      if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AR-TYPED-PER-INSTANCE-MEMORY-REF")
      {
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.ArTypedPerInstanceMemoryRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Creates and links a new variation point, replacing any previous one, before it parses
        // its own content.
        this.VariationPoint = CreateVariationPoint();
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion ReadElementsFromXml
  }
}
