/*
 * Models an optional, variant-dependent coupling-port reference: a lazily created
 * CouplingPortObjectRef paired with an optional IVariationPoint. Typed properties, the
 * string-keyed GetPropertyValue/SetPropertyValue pair, the visitor walk and XML reading and
 * writing all handle the two children in the same order, reference first and variation point
 * second. A static TypeDescriptor shared by all instances describes the class and both properties.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CouplingPortRefConditional : AutosarObject, ICouplingPortRefConditional
  {
    #region Attributes

    /// <summary>
    /// Created on the first read of CouplingPortRef and not replaced afterwards; SetPropertyValue
    /// refuses to assign it by name.
    /// </summary>
    private ICouplingPortObjectRef _couplingPortRef;
    private IVariationPoint _variationPoint;

    #endregion

    #region Constructors

    public CouplingPortRefConditional():base(){}

    public CouplingPortRefConditional(IAutosarObjectBase parent) : base(parent){}

    #endregion

    #region IXxx Members

    #region ICouplingPortRefConditional Members
            
    #region CouplingPortRef

    /// <summary>
    /// Lazy getter: the first read creates the reference with this object as parent, so callers
    /// never get null and every later read returns the same instance.
    /// </summary>
    public ICouplingPortObjectRef CouplingPortRef 
    {
      get
      {
        if(_couplingPortRef == null)
        {
          _couplingPortRef = new CouplingPortObjectRef(this);
        }
        return _couplingPortRef;
      }
    } 

    #endregion

    #endregion

    #region IHasVariationPoint Members
            
    #region VariationPoint

    public IVariationPoint VariationPoint 
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning makes this object the new point's parent; assigning null just clears the
        // field.
        _variationPoint = value;
        if(value != null)
          value.ParentElement = this;
      }
    }

    #endregion

    #endregion

    #endregion

    #region AutosarObject overloads

    /// <summary>
    /// Name lookup searches only under the variation point, not the coupling-port reference; with
    /// no variation point the result is null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if(this.VariationPoint != null)
          return this.VariationPoint[shortName];
        return null;
      }
    }

    #endregion

    #region Methods

    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the setter, so the factory-made point replaces any existing one and gets this
      // object as parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion

    #region IAutosarObjectBase Overloads

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) return;
      visitor.Visit(this, role);
      // Depth is raised before the children and lowered after, so with MaxLevel 1 and this object
      // at level 0 both children are visited at level 1.
      visitor.CurrentLevel++;

      // Reading CouplingPortRef here creates it if absent, so the reference is visited whenever
      // depth allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((CouplingPortRef != null)))
        CouplingPortRef.AcceptVisitor(visitor, "CouplingPortRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((this.VariationPoint != null)))
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      visitor.CurrentLevel--;
    }

    #endregion

    #region ITypeDescriptor Members

    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Built once on first access and cached, so every instance shares one descriptor chained
        // to AutosarObject's.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortRefConditional));
          _typeDescriptor.XsdName = "COUPLING-PORT-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "CouplingPort";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortRefConditionalHelper.TypeDescriptor.PropertyDescriptors["CouplingPortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IPropertySupport Overloads

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Delegate call to base class.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      if (propertyName == "CouplingPortRef")
      {
        found = true;
        return CouplingPortRef;
      }
      else if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Delegate call to base class.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "CouplingPortRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'CouplingPortRefConditional.CouplingPortRef' is readonly.");
      }
      else if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null through the cast and clears the
        // property.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      else return false;
    }


    #endregion

    #region IChild Overloads

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child clears its own children via a null argument and is flagged deleted before this
        // parent checks ownership.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Written only with a non-empty target path; since the getter always creates the reference,
      // this test is what leaves an unset one out.
      if (this.CouplingPortRef != null && !string.IsNullOrEmpty(this.CouplingPortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COUPLING-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
        (CouplingPortRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each check looks at the reader's current node, so COUPLING-PORT-REF must come right after
      // the base elements and before VARIATION-POINT; the Read after each child moves on to the
      // next node.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-REF")
      {
        (CouplingPortRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = CreateVariationPoint();
        (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
