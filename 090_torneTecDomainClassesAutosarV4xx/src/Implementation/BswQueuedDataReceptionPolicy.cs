/*
 * Models a queued data reception policy as an AUTOSAR object holding a boolean-valued take-address
 * flag and a positive-integer queue length, both kept as text, plus a lazily created reference to
 * the received variable data prototype and an optional variation point. The text setters validate
 * and report failures to the validator without rejecting the value. GetPropertyValue and
 * SetPropertyValue resolve base-class names first and then these four, which the static type
 * descriptor lists in the same order. WriteElementsAsXml emits flag, reference, variation point
 * and queue length, and ReadElementsFromXml accepts them only in that order, each at most once.
 * AcceptVisitor descends into the reference and the variation point within the visitor's depth
 * limit.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using V4xx;

  /// <summary>
  /// Reception policy attributes specific for queued receiving.
  /// </summary>
  public class BswQueuedDataReceptionPolicy : 
    #region BaseClasses
    torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject,
    #endregion BaseClasses
    #region Interfaces
    IBswQueuedDataReceptionPolicy
    #endregion Interfaces
  {

    #region Constructors
    /// <summary>
    /// Default parameterless constructor
    /// </summary>
    public BswQueuedDataReceptionPolicy()
        : base()
    {
    }

    /// <summary>
    /// Constructor with parent parameter.
    /// </summary>
    public BswQueuedDataReceptionPolicy(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : base(parent)
    {
    }
    #endregion Constructors

    #region Properties
    #region EnableTakeAddress
    /// <summary>
    /// Raw flag text; null means no ENABLE-TAKE-ADDRESS element is written.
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
        // Validation only reports: the value is stored below whether or not it passes the boolean
        // facet check.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // With no referrable ancestor, the null-conditional yields null and the reported path is
          // just "/.../".
          torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "EnableTakeAddress", value, null));
        }

        this._enableTakeAddress = value;
      }
    }
    #endregion EnableTakeAddress

    #region ReceivedDataRef
    /// <summary>
    /// Read-only from outside; SetPropertyValue throws for it, so edits go through the object the
    /// getter returns.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    private IVariableDataPrototypeObjectRef _receivedDataRef;
    /// <summary>
    /// Getter/setter of GENERAL.RECEIVED-DATA-REF
    /// </summary>
    public IVariableDataPrototypeObjectRef ReceivedDataRef
    {
      get
      {
        // Lazily created with this policy as parent, so the getter never returns null and the null
        // checks in visiting and writing always pass.
        if (this._receivedDataRef == null)
        {
          this._receivedDataRef = new VariableDataPrototypeObjectRef(this);
        }

        return this._receivedDataRef;
      }
    }
    #endregion ReceivedDataRef

    #region VariationPoint
    /// <summary>
    /// Optional; when null the short-name indexer finds nothing.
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
          // Sets the parent link on the incoming variation point; a null assignment just clears
          // the field.
          value.ParentElement = this;
        }
      }
    }
    #endregion VariationPoint

    #region QueueLength
    /// <summary>
    /// Holds the queue length as text, not a number; null means no QUEUE-LENGTH element.
    /// </summary>
    private string _queueLength;

    /// <summary>
    /// Getter/setter of GENERAL.QUEUE-LENGTH
    /// </summary>
    /// <code>
    /// PositiveInteger QueueLength {1}
    /// </code>
    [global::System.ComponentModel.ReadOnlyAttribute(false)]
    public string QueueLength
    {
      get
      {
        return this._queueLength;
      }

      set
      {
        // A value failing the positive-integer facet check produces a pattern-constraint message
        // naming QueueLength.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "QueueLength", value, null));
        }

        // Stored even when the check above failed, so callers must not assume the text parses as a
        // positive integer.
        this._queueLength = value;
      }
    }
    #endregion QueueLength

    #region this[string shortName]
    /// <summary>
    /// Read-only indexer based on the SHORT-NAME
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Named lookups go only through the variation point; the reference and the text properties
        // never match a short name.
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
      // Any previous variation point is replaced; the property setter links the new one to this
      // policy.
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
      // Deleted objects contribute nothing to a visit, not even their own Visit call.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Children are one level deeper; if CurrentLevel already equals MaxLevel on entry, only this
      // object is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ReceivedDataRef != null)
        {
          this.ReceivedDataRef.AcceptVisitor(visitor, "ReceivedDataRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }

      // Undoes the increment so the caller's depth is unchanged after the call.
      visitor.CurrentLevel--;
    }
    #endregion AcceptVisitor
    #endregion Methods

    #region TypeDescriptor
    #region TypeDescriptor
    /// <summary>
    /// Lazily built on first access and then shared by all instances of this type.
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
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BswQueuedDataReceptionPolicy));
          _typeDescriptor.XsdName = "BSW-QUEUED-DATA-RECEPTION-POLICY";
          _typeDescriptor.QualifiedName = "BswQueuedDataReceptionPolicy";
          _typeDescriptor.Description = "Reception policy attributes specific for queued receiving.";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswQueuedDataReceptionPolicyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswDataReceptionPolicyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Descriptors come from the declaring interfaces, found by property name, and are listed
          // in XML element order, with QueueLength last.
          _typeDescriptor.PropertyDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswDataReceptionPolicyHelper.TypeDescriptor.PropertyDescriptors["ReceivedDataRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswQueuedDataReceptionPolicyHelper.TypeDescriptor.PropertyDescriptors["QueueLength"]);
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

      // Names known to the base class take precedence over the four checked below.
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
      if (propertyName == "ReceivedDataRef")
      {
        found = true;
        return ReceivedDataRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "QueueLength")
      {
        found = true;
        return QueueLength;
      }

      // An unrecognised name leaves found false and returns null.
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
        // Non-string values become null through the as-cast and clear the flag.
        EnableTakeAddress = value as string;
        return true;
      }
      if (propertyName == "ReceivedDataRef")
      {
        // Replacing the reference by name is refused with an exception rather than a false return.
        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'BswQueuedDataReceptionPolicy.ReceivedDataRef\' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "QueueLength")
      {
        // Same as-cast rule: a non-string value clears the queue length, and the positive-integer
        // check still runs on it.
        QueueLength = value as string;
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
        // The child clears its own children by receiving null, then is marked deleted so visitors
        // skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Null or the current variation point both clear the field; any other object throws below.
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
    /// Writer operation to write all elements of this element.
    /// </summary>
    public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Checks the field, so an empty string yields an empty element while null yields none.
      if (this._enableTakeAddress != null)
      {
        xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.EnableTakeAddress);
        xmlWriter.WriteEndElement();
      }

      // A reference whose target path is empty is treated as unset and omitted.
      if ((this.ReceivedDataRef != null) && (!string.IsNullOrEmpty(this.ReceivedDataRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("RECEIVED-DATA-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ReceivedDataRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Written after the variation point, matching the order the reader expects.
      if (this._queueLength != null)
      {
        xmlWriter.WriteStartElement("QUEUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.QueueLength);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion WriteElementsAsXml()

    #region ReadElementsFromXml
    /// <summary>
    /// Reader operation to read all elements of this element.
    /// </summary>
    public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
    {
      // The base reader handles its own elements first and leaves the reader on the next element
      // for the checks below.
      base.ReadElementsFromXml(xmlReader);
      // Checks run once each in write order; an element that appears earlier than expected, such
      // as QUEUE-LENGTH before RECEIVED-DATA-REF, is read and the skipped one after it is left
      // unconsumed.
      if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
          // Assigning through the property applies the same boolean facet check to text read from
          // XML.
          this.EnableTakeAddress = xmlReader.ReadContentAsString();
        }

        // Leaves the element, whether it was empty or held text.
        xmlReader.Read();
      }

      // The reference reads its own content, and the following Read steps past its end tag.
      if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RECEIVED-DATA-REF")
      {
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.ReceivedDataRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Creating the variation point also attaches it to this policy before it reads its
        // content.
        this.VariationPoint = CreateVariationPoint();
        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // A self-closing QUEUE-LENGTH leaves the current value untouched.
      if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "QUEUE-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "QUEUE-LENGTH");
          // Read text passes the positive-integer facet check via the setter and is kept even if
          // it fails.
          this.QueueLength = xmlReader.ReadContentAsString();
        }

        // Moves past the QUEUE-LENGTH end tag, the last element this type reads.
        xmlReader.Read();
      }
    }
    #endregion ReadElementsFromXml
  }
}
