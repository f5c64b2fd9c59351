using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class ISignalIPduRefConditional implementation
  [System.CodeDom.Compiler.GeneratedCodeAttribute("edmGenHelper", "3.0.0.0")]
  public class ISignalIPduRefConditional : AutosarObject, IISignalIPduRefConditional
  {
    #region Constructor

    /// <summary>Initializes a new <c>ISignalIPduRefConditional</c> instance.</summary>
    public ISignalIPduRefConditional()
    {
    }

    /// <summary>Initializes a new <c>ISignalIPduRefConditional</c> instance using the specified
    /// parent.</summary>
    /// <param name="parent">The parent element.</param>
    public ISignalIPduRefConditional(IAutosarObjectBase parent):
      base(parent)
    {
    }

    #endregion

    #region Implementation of IISignalIPduRefConditional

    /// <summary>Gets the source of the ISignalIPduRef property.</summary>
    /// <value>The source of the ISignalIPduRef property.</value>
    public IISignalIPduObjectRef ISignalIPduRef
    {
      get
      {
        if ((_iSignalIPduRef == null))
        {
          _iSignalIPduRef = new ISignalIPduObjectRef(this);
        }
        return _iSignalIPduRef;
      }
    }

    /// <summary>Gets or sets the source of the VariationPoint property.</summary>
    /// <value>The source of the VariationPoint property.</value>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>Gets the referrable child element of the VariationPoint with the specified short name.</summary>
    /// <value>The referrable child element with the specified short name.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (this.VariationPoint != null)
        {
          return ((IAutosarObject)this.VariationPoint)[shortName];
        }
        return null;
      }
    }

    /// <summary>Creates a new VariationPoint instance and assigns it to the VariationPoint property.</summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion

    /// <summary>Accepts the specified visitor.</summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The optional role name.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if ((this.IsDeleted))
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ISignalIPduRef != null)))
      {
        ((IAutosarObjectBase)this.ISignalIPduRef).AcceptVisitor(visitor, "ISignalIPduRef");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null)))
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }

    #region Metadata

    private IISignalIPduObjectRef _iSignalIPduRef;

    private IVariationPoint _variationPoint;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Gets the type descriptor.</summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(ISignalIPduRefConditional));
          _typeDescriptor.XsdName = "I-SIGNAL-I-PDU-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "ISignalIPdu";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalIPduRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IISignalIPduRefConditionalHelper.TypeDescriptor.PropertyDescriptors["ISignalIPduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Gets the type descriptor of this object.</summary>
    /// <returns>Type descriptor of this object.</returns>
    /// <since>2.1</since>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property with specified name in a generic way.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found"><c>True</c> if a property with the specified name was found.</param>
    /// <returns>Value of the property if found; otherwise <c>null</c>.</returns>
    /// <since>2.1</since>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if ((found))
      {
        return result;
      }
      switch (propertyName)
      {
        case "ISignalIPduRef":
          found = true;
          return ISignalIPduRef;
        case "VariationPoint":
          found = true;
          return VariationPoint;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property with specified name in a generic way.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value to set.</param>
    /// <returns><c>True</c> if a property with the specified name was found.</returns>
    /// <since>2.1</since>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "ISignalIPduRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalIPduRefConditional.ISignalIPduRef' is readonly.");
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;
      }
      return false;
    }

    /// <summary>Deletes the specified child of this instance.</summary>
    /// <param name="objectToBeDeleted">The child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if ((objectToBeDeleted != null))
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)))
      {
        this.VariationPoint = null;
      } else
      {
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion

    #region XML serialization

    /// <summary>
    /// Write elements of the ARXML node using the specified XmlWriter instance.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter isntance.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // ISignalIPduRef
      if ((this.ISignalIPduRef != null) && (!string.IsNullOrEmpty(this.ISignalIPduRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("I-SIGNAL-I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ISignalIPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // VariationPoint
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Read elements of the ARXML node using the specified XmlReader instance.
    /// Current position of this XmlReader must be where its IsStartElement method returns true,
    /// i. e. it must be an element or an attribute.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // ISignalIPduRef
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-I-PDU-REF")
      {
        ISignalIPduRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // VariationPoint
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
  #endregion
}
