using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to the SecOcSecureComProps to be used.
  /// </summary>
  public class SecOcSecureComPropsRefConditional: AutosarObject, ISecOcSecureComPropsRefConditional
  {
    #region Backing Fields
    /// <summary>
    /// Created on first read and never replaced, so the getter never returns null.
    /// </summary>
    private ISecOcSecureComPropsObjectRef _secOcSecureComPropsRef;
    private IVariationPoint _variationPoint;
    #endregion // Backing Fields
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors

    /// <summary>
    /// Creates a new instance of the SecOcSecureComPropsRefConditional class.
    /// </summary>
    public SecOcSecureComPropsRefConditional() : base() 
    {
    }

    /// <summary>
    /// Creates a new instance of the SecOcSecureComPropsRefConditional class.
    /// </summary>
    /// <param name="parent">The parent object of this object.</param>
    public SecOcSecureComPropsRefConditional(IAutosarObjectBase parent): base(parent)
    {
    }
    #endregion // Constructors

    #region Implementation of ISecOcSecureComPropsRefConditional

    #region SecOcSecureComPropsRef
    /// <summary>
    /// Gets the object's SecOcSecureComPropsRef property.
    /// 
    /// Reference to the SecOcSecureComProps to be used.
    /// 
    /// </summary>
    public ISecOcSecureComPropsObjectRef SecOcSecureComPropsRef
    {
      get 
      {
        // Lazily created with this object as its parent; reading the property therefore always
        // allocates a reference.
        if (_secOcSecureComPropsRef == null)
          _secOcSecureComPropsRef = new SecOcSecureComPropsObjectRef(this);
        return _secOcSecureComPropsRef;
      }
    }
    #endregion // SecOcSecureComPropsRef

    #region VariationPoint
    /// <summary>
    /// Gets or sets the object's VariationPoint property.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Only a non-null point is re-parented; clearing it leaves the old point's parent
        // unchanged.
        if (value != null)
          value.ParentElement = this;
      }
    }
    #endregion // VariationPoint

    #region IAutosarObject implementation
    /// <summary>
    /// Accesses a sub-object contained in the VariationPoint with the given <paramref name="shortName"/>.
    /// </summary>
    /// <param name="shortName">The short name of the object to be returned.</param>
    /// <value>The object contained in the VariationPoint with the given <paramref name="shortName"/> if it exists; otherwise <c>null</c>.</value>
    public override IAutosarReferrableObject this [string shortName]
    {
        get {
            // Name lookup searches the variation point only, and returns null when there is none.
            return VariationPoint?[shortName];
        }
    }
    #endregion

    #region IHasVariationPoint implementation
    /// <summary>
    /// Creates a new instance of <see cref="IVariationPoint"/>.
    /// </summary>
    /// <returns>the new created instance of <see cref="IVariationPoint"/>.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point, and the new one is parented to this object through
      // the setter.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion

    #endregion // Implementation of ISecOcSecureComPropsRefConditional

    #region Overrides of AutosarObject

    /// <summary>
    /// Walks through the AUTOSAR metamodel and calls back the visitor.
    /// Visits the object with the given <paramref name="visitor"/> and initiates the visit of this
    /// objects children.
    /// </summary>
    /// <param name="visitor">The visitor that is called back.</param>
    /// <param name="role">The role in the containing collection or property the object is visited in.</param>
    /// <remarks>
    /// This override of base method specializes the visitor call with the static type of the visited
    /// object.
    /// </remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before visiting children so that MaxLevel limits depth; it is lowered
      // again at the end to keep the visitor balanced.
      visitor.CurrentLevel++;
      // The null check always passes because the getter creates the reference on demand.
      if(visitor.CurrentLevel <= visitor.MaxLevel && SecOcSecureComPropsRef != null)
        SecOcSecureComPropsRef.AcceptVisitor(visitor, "SecOcSecureComPropsRef");
      if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      visitor.CurrentLevel--;
    }
    #endregion

    #region Static Methods

    /// <summary>
    /// Gets the static type descriptor of the <see cref="SecOcSecureComPropsRefConditional"/> class.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecOcSecureComPropsRefConditional));
          _typeDescriptor.XsdName = "SEC-OC-SECURE-COM-PROPS-REF-CONDITIONAL";
          // The qualified name differs from the class name and must stay as is to match the
          // descriptor lookup.
          _typeDescriptor.QualifiedName = "SecOcSecureComProps";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcSecureComPropsRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISecOcSecureComPropsRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SecOcSecureComPropsRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion // Static Methods

    #region Overrides of AutosarObject

    /// <summary>
    /// Gets the type descriptor of the object's type.
    /// </summary>
    /// <returns>Type descriptor of the object's type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }

    #region GetPropertyValue / SetPropertyValue

    /// <summary>
    /// Gets the value of a property on the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">True iff a property named propertyName has been found.</param>
    /// <returns>The value of the property called propertyName.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return retVal;

      switch(propertyName)
      {
        case "SecOcSecureComPropsRef":
        found = true;
        return SecOcSecureComPropsRef;
        
        case "VariationPoint":
        found = true;
        return VariationPoint;
        
        default:
        found = false;
        return null;
      }
    }

    /// <summary>
    /// Sets the value of a property on the object.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>True if the object has a property called propertyName.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch(propertyName)
      {
        case "SecOcSecureComPropsRef":
        // The reference object is owned and created by this class, so replacing it by name is
        // rejected.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SecOcSecureComPropsRefConditional.SecOcSecureComPropsRef' is readonly.");
  
        case "VariationPoint":
        // A value of another type clears the variation point.
        VariationPoint = value as IVariationPoint;
        return true;
  
        default:
        return false;
      }
    }

    #endregion GetPropertyValue / SetPropertyValue

    #region DeleteChild implementation

    /// <summary>
    /// Deletes a child object from this object.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    /// <exception cref="ArgumentOutOfRangeException">The given object is not a child of this object.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if(objectToBeDeleted != null)
      {
        // Passing null asks the child to delete all of its own children before it is marked
        // deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }      
      // Null means delete all children; the only deletable child is the variation point, and the
      // reference object is never removed.
      if((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        return;
      }
      

      // Reached only for an object other than the variation point, which has already been marked
      // deleted by then.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion // DeleteChild implementation

    #region WriteAsXml / ReadFromXml

    /// <summary>
    /// Writes all XML elements of this object. Descendant classes that override this method need
    /// to call the corresponding method of their base class; otherwise base class elements are
    /// not written.
    /// </summary>
    /// <param name="xmlWriter">The XML writer used to write the elements.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // A reference with no target path is left out, so an empty lazily created reference adds no
      // element.
      if(SecOcSecureComPropsRef != null && !string.IsNullOrEmpty(SecOcSecureComPropsRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SEC-OC-SECURE-COM-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
        SecOcSecureComPropsRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all XML elements of this object and assigns its corresponding constituents.
    /// Descendant classes that override this method need to call the corresponding method of their
    /// base class; otherwise base class elements are not read.
    /// </summary>
    /// <param name="xmlReader">The XML reader used to read the elements.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Elements are matched in schema order, so the variation point after the reference is read
      // in the same call.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-SECURE-COM-PROPS-REF")
      {
        this.SecOcSecureComPropsRef.ReadFromXml(xmlReader);
        // Advances past the end of the reference element so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Always replaces any existing variation point with a new one before reading.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion // WriteAsXml / ReadFromXml

    #endregion // Overrides of AutosarObject
  }
}
