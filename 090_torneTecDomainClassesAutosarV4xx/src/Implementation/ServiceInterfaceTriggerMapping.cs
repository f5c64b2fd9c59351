/*
 * Models a mapping between a source trigger and a target trigger as an identifiable object, with
 * an optional variation point and two trigger references that are created when first read. A name
 * lookup, a depth-limited visitor walk, get and set of properties by name, child deletion and XML
 * write and read each handle the base class's part first, then this class's own members. The type
 * descriptor is static, built once and shared by all instances. XML is written and read in one
 * fixed order, VARIATION-POINT, SOURCE-TRIGGER-REF, TARGET-TRIGGER-REF, and reading only matches
 * elements that come in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ServiceInterfaceTriggerMapping : AutosarIdentifiableObject, IServiceInterfaceTriggerMapping
  {
    #region Private Fields

    /// <summary>
    /// Optional; null means no variation point. Assign through the VariationPoint property so the
    /// new value's ParentElement points to this mapping.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Set only by the SourceTriggerRef getter, which creates it on first read; there is no setter,
    /// so after any read it is non-null.
    /// </summary>
    private ITriggerObjectRef _sourceTriggerRef;
    private ITriggerObjectRef _targetTriggerRef;

    #endregion


    #region Constructors

    public ServiceInterfaceTriggerMapping()
    : base()
    {
    }

    public ServiceInterfaceTriggerMapping(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    public ServiceInterfaceTriggerMapping(string shortName) : base(shortName)
    {
    }

    #endregion


    #region IHasVariationPoint Member
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Only a non-null value gets its parent set; assigning null just clears the field.
        if (value != null) value.ParentElement = this;
      }
    }
    #endregion



    #region IServiceInterfaceTriggerMapping Members

    public ITriggerObjectRef SourceTriggerRef
    {
      get
      {
        // Any read creates the reference, including reads from GetPropertyValue, AcceptVisitor and
        // WriteElementsAsXml, so this getter never returns null.
        if (_sourceTriggerRef == null)
        {
          // create new element and automatically set parent
          _sourceTriggerRef = new TriggerObjectRef(this);
        }
        return _sourceTriggerRef;
      }
    }

    public ITriggerObjectRef TargetTriggerRef
    {
      get
      {
        // Same creation on first read as SourceTriggerRef, with this mapping passed in as the
        // reference's parent.
        if (_targetTriggerRef == null)
        {
          // create new element and automatically set parent
          _targetTriggerRef = new TriggerObjectRef(this);
        }
        return _targetTriggerRef;
      }
    }

    #endregion


    #region IAutosarObject Member

    /// <summary>
    /// Looks up a short name in Desc, AdminData, Introduction, Annotations, then VariationPoint,
    /// and returns the first non-null hit. For example, if both Desc and VariationPoint resolve the
    /// name, the Desc result is returned. The trigger references are not searched, and null means
    /// no match.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject foundObject;
        if (Desc != null)
        {
          foundObject = Desc[shortName];
          if (foundObject != null) return foundObject;
        }
        if (AdminData != null)
        {
          foundObject = AdminData[shortName];
          if (foundObject != null) return foundObject;
        }
        if (Introduction != null)
        {
          foundObject = Introduction[shortName];
          if (foundObject != null) return foundObject;
        }
        // Annotations has no null check here, unlike the members above it.
        foundObject = Annotations[shortName];
        if (foundObject != null) return foundObject;
        if (VariationPoint != null)
        {
          foundObject = VariationPoint[shortName];
          if (foundObject != null) return foundObject;
        }
        return null;
      }
    }
    #endregion

    #region IServiceInterfaceTriggerMapping Factory methodes

    public IVariationPoint CreateVariationPoint()
    {

      // Goes through the property setter, so the new variation point gets this mapping as its
      // parent and any earlier one is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      return VariationPoint;
    }

    #endregion

    #region IVisitable members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted mapping is skipped along with its whole subtree, and no level change happens.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // Children are visited one level deeper. With MaxLevel 0 the level becomes 1 after this
      // line, every check below fails, and only this object is visited. The decrement at the end
      // restores the level for siblings.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor,"ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor,"Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Reading the property creates the reference, so both references are visited whenever the
      // level allows, even if they have no target path.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SourceTriggerRef != null) this.SourceTriggerRef.AcceptVisitor(visitor, "SourceTriggerRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetTriggerRef != null) this.TargetTriggerRef.AcceptVisitor(visitor, "TargetTriggerRef");
      visitor.CurrentLevel--;
    }
    #endregion
    #region IAutosarObject Members

    /// <summary>
    /// Built lazily by TypeDescriptor and then shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ServiceInterfaceTriggerMapping));
          _typeDescriptor.XsdName = "SERVICE-INTERFACE-TRIGGER-MAPPING";
          _typeDescriptor.QualifiedName = "ServiceInterfaceTriggerMapping";
          _typeDescriptor.Description = "This meta-class allows to define a mapping between triggers of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.";
          _typeDescriptor.RecommendedPackage = "ServiceInterfaceElementMappings";
          // Links the inherited descriptor; only this class's three properties are added to
          // PropertyDescriptors below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceTriggerMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceElementMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Each property descriptor is taken from the interface helper that declares the
          // property, not built new here.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceTriggerMappingHelper.TypeDescriptor.PropertyDescriptors["SourceTriggerRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceTriggerMappingHelper.TypeDescriptor.PropertyDescriptors["TargetTriggerRef"]);
        }
        return _typeDescriptor;
      }
    }


    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// This overloaded method returns a value of properties defined in this class and all inherited classes.
    /// </summary>
    /// <param name="propertyName">The name of the object's property.</param>
    /// <param name="found">If true the property is found, otherwise not.</param>
    /// <returns>The property value object.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name wins. An unknown name
      // ends with found set to false and a null result.
      object foundValue = base.GetPropertyValue(propertyName, ref found);
      if (found == true) return foundValue;
      if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
      // Reading a trigger reference this way creates it if it does not exist yet.
      if (propertyName == "SourceTriggerRef") { found = true; return SourceTriggerRef; }
      if (propertyName == "TargetTriggerRef") { found = true; return TargetTriggerRef; }
      found = false;
      return null;
    }

    /// <summary>
    /// This overloaded method sets the value a value to properties defined in this class and all inherited classes.
    /// </summary>
    /// <param name="propertyName">The name of the object's property.</param>
    /// <param name="value">The property value that should be set.</param>
    /// <returns>True if the property was found and the value could be set, otherwise not.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class is tried first. An unknown name returns false.
      var result = base.SetPropertyValue(propertyName, value);
      if (result == true) return true;
      // The `as` cast turns a value of another type into null, which clears the variation point,
      // and the method still returns true.
      if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
      // Both trigger references are read-only here and throw. Change their target through the
      // reference object itself.
      if (propertyName == "SourceTriggerRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceTriggerMapping.SourceTriggerRef' is readonly."); }
      if (propertyName == "TargetTriggerRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceTriggerMapping.TargetTriggerRef' is readonly."); }
      return false;
    }
    #endregion
    #region IAutosarObjectBase Member

    /// <summary>
    /// This overloaded method deletes a child of this element.
    /// </summary>
    /// <param name="objectToBeDeleted"></param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object's own children are deleted and the object is marked deleted before any check
      // that it belongs to this mapping. An object that is not a child is therefore already marked
      // when the exception below is thrown.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This is the last branch, so a null argument always returns here after clearing every
      // member above.
      if (objectToBeDeleted == null || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        return;
      }
      // Reached by any non-null object that matches no branch, including either trigger reference,
      // because those are not deletable children.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region IXmlFormat members

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Inherited elements come first so the output keeps the schema's element order.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A freshly created reference has no TargetPath, so it is left out. Reading the property
      // still creates it.
      if ((this.SourceTriggerRef != null) && (!string.IsNullOrEmpty(this.SourceTriggerRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("SOURCE-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.SourceTriggerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((this.TargetTriggerRef != null) && (!string.IsNullOrEmpty(this.TargetTriggerRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("TARGET-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.TargetTriggerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }


    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The reader is expected to sit on the first element after the base class's elements. Each
      // optional child is consumed only if it is the current node, in the same order as
      // WriteElementsAsXml.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // object again.
        VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader one node past where ReadFromXml left it, so the next check sees the
        // following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SOURCE-TRIGGER-REF")
      {
        // The getter creates the reference with this mapping as parent before it reads its
        // content.
        this.SourceTriggerRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-TRIGGER-REF")
      {
        this.TargetTriggerRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }
    #endregion
  }
}
