/*
 * Wraps one software-cluster reference together with an optional variation point, so that the
 * reference can be made conditional. The reference object is created on demand and owned by this
 * object. The variation point is either set from outside or made by CreateVariationPoint, and in
 * both cases gets this object as its parent. Visitor traversal, access by property name, child
 * deletion and XML reading and writing all deal with these two children, always in the order
 * reference first, then variation point.
 */
#region Using directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CpSoftwareClusterRefConditional : AutosarObject, ICpSoftwareClusterRefConditional, IHasVariationPoint
  {
    #region Fields

    private ICpSoftwareClusterObjectRef _cpSoftwareClusterRef;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    public CpSoftwareClusterRefConditional() { }

    public CpSoftwareClusterRefConditional(IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region ICpSoftwareClusterRefConditional Members

    public ICpSoftwareClusterObjectRef CpSoftwareClusterRef
    {
      get
      {
        // Created on first read with this object as parent, so the getter never returns null and
        // the property needs no setter.
        if (_cpSoftwareClusterRef == null)
        {
          _cpSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }

        return _cpSoftwareClusterRef;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        
        // A null value clears the variation point without touching any parent link.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookups are passed on to the variation point; without one, nothing is found.
        if (this.VariationPoint != null)
        {
          return this.VariationPoint[shortName];
        }

        return null;
      }
    }

    /// <summary>
    /// Replaces any existing variation point with a new one from the factory; the setter links it
    /// to this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #region IAutosarObject Members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted) { return; }

      visitor.Visit(this, role);

      // Children sit one level deeper. With MaxLevel 1 and CurrentLevel 0, the level becomes 1, 1
      // <= 1 holds and both children are visited; with MaxLevel 0 they are skipped. The decrement
      // at the end gives the caller back its own level.
      ++visitor.CurrentLevel;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (CpSoftwareClusterRef != null)
        {
          CpSoftwareClusterRef.AcceptVisitor(visitor, "CpSoftwareClusterRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }

      --visitor.CurrentLevel;
    }

    #endregion

    #region IXmlFormat Members

    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterRefConditional));
                _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-REF-CONDITIONAL";
                _typeDescriptor.QualifiedName = "CpSoftwareCluster";
                _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";

                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterRefConditionalHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterRefConditionalHelper.TypeDescriptor.PropertyDescriptors["CpSoftwareClusterRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }

            return _typeDescriptor;
        }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object objToReturn = base.GetPropertyValue(propertyName, ref found);

      if (found) { return objToReturn; }

      switch (propertyName)
      {
        case "CpSoftwareClusterRef": 
          found = true;
          return this.CpSoftwareClusterRef;
        case "VariationPoint": 
          found = true;
          return this.VariationPoint;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }

      switch (propertyName)
      {
        case "CpSoftwareClusterRef": 
          // The reference object comes from the lazy getter and cannot be replaced, so setting it
          // by name always throws; change its fields instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSoftwareClusterRefConditional.CpSoftwareClusterRef' is readonly.");
        case "VariationPoint": 
          this.VariationPoint = value as IVariationPoint; 
          return true;
      }

      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null object first has its own children deleted through DeleteChild(null) and is
      // flagged IsDeleted, all before the parent check below runs.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Only the variation point can be removed; a null argument also clears it, and any other
      // object throws.
      if (this.VariationPoint == objectToBeDeleted || objectToBeDeleted == null)
      {
        this.VariationPoint = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // The reference element is written only when the reference has a non-empty TargetPath, so an
      // unset reference produces no XML.
      if ((this.CpSoftwareClusterRef != null) && !string.IsNullOrEmpty(this.CpSoftwareClusterRef.TargetPath))
      {
         xmlWriter.WriteStartElement("CP-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
         (this.CpSoftwareClusterRef as IXmlFormat).WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
         xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
         (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each check looks only at the current node, so the reference element must come before
      // VARIATION-POINT; Read then moves past the element just consumed.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CP-SOFTWARE-CLUSTER-REF")
      {
        (CpSoftwareClusterRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new variation point is created for each VARIATION-POINT element read, replacing any
        // existing one.
        this.VariationPoint = this.CreateVariationPoint();
        (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
