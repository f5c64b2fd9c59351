using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class implements the destination interface <see cref="IEcucValueCollection"/>.
  /// </summary>
  public class EcucValueCollection : AutosarIdentifiableObject, IEcucValueCollection 
  {
    /// <summary>
    /// Held only through the VariationPoint property, whose setter also claims the assigned object
    /// as a child of this collection.
    /// </summary>
    private IVariationPoint _variationPoint;
    private ISystemObjectRef _ecuExtractRef;
    private IEcucModuleConfigurationValuesRefConditionalCollection _ecucValues;

    /// <summary>
    /// Built once on first access of TypeDescriptor and then shared by every instance of this
    /// class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public EcucValueCollection()
      : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent instance.</param>
    public EcucValueCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">A short name.</param>
    public EcucValueCollection(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Gets or sets the element <c>VariationPoint</c> of type <see cref="IVariationPoint"/>.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Assigning null only clears the field. The previously held variation point keeps whatever
      // parent it had.
      set
      {
        _variationPoint = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
      }
    }

    /// <summary>
    /// Gets the element <c>EcuExtractRef</c> of type <see cref="ISystemObjectRef"/>.
    /// </summary>
    public ISystemObjectRef EcuExtractRef
    {
      // Created on demand with this object as parent, so the getter never returns null. Read-only
      // because the reference object is edited in place rather than replaced.
      get
      {
        if(_ecuExtractRef == null)
          _ecuExtractRef = new SystemObjectRef(this);
        return _ecuExtractRef;
      }
    }

    /// <summary>
    /// Gets the collection element <c>EcucValues</c> of type <see cref="IEcucModuleConfigurationValuesRefConditionalCollection"/>.
    /// </summary>
    public IEcucModuleConfigurationValuesRefConditionalCollection EcucValues
    {
      // Created on demand, so callers and the indexer can use Count and the indexer without a null
      // check.
      get
      {
        if (_ecucValues == null)
          _ecucValues = new EcucModuleConfigurationValuesRefConditionalCollection(this);
        return _ecucValues;
      }
    }

    /// <summary>
    /// Indexer to find first child by short name.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    /// <returns>found object accordingly to shortName</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Lookup order decides which child wins when several carry the same short name: description,
      // admin data, introduction, annotations, variation point, then the module value references.
      // The first match is returned.
      get
      {
        IAutosarReferrableObject io;

        if (this.Desc != null)
        {
          io = this.Desc[shortName];
          if (io != null)
            return io;
        }

        if (this.AdminData != null)
        {
          io = this.AdminData[shortName];
          if (io != null)
            return io;
        }

        if (this.Introduction != null)
        {
          io = this.Introduction[shortName];
          if (io != null)
            return io;
        }

        // Annotations is not null-checked here, unlike Desc, AdminData and Introduction.
        io = this.Annotations[shortName];
        if (io != null)
          return io;

        if (this.VariationPoint != null)
        {
          io = this.VariationPoint[shortName];
          if (io != null)
            return io;
        }

        // Reading EcucValues creates the empty collection if it did not exist yet.
        io = this.EcucValues[shortName];
        if (io != null)
          return io;

        return null;
      }
    }

    /// <summary>
    /// Creates an instance of child class <see cref="IVariationPoint"/>.
    /// </summary>
    /// <returns>Instance of type <see cref="IVariationPoint"/>.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter so the new variation point is parented to this
      // collection. Any earlier variation point is replaced.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Dispatches acceptance of a visitor by this object accordingly to current level.
    /// </summary>
    /// <param name="visitor">An instance of type <see cref="IVisitor"/>.</param>
    /// <param name="role">The role of this object in relation to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their whole subtree are skipped by visitors.
      if (IsDeleted)
        return;

      visitor.Visit<EcucValueCollection>(this, role);
      // Children are visited one level deeper. Each child is visited only while that level stays
      // within MaxLevel. With MaxLevel equal to the starting level, only this object itself is
      // visited.
      visitor.CurrentLevel += 1;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.ShortNameFragments.Count > 0)
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.LongName != null)
          this.LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.Desc != null)
          this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.Introduction != null)
          this.Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.Annotations.Count > 0)
          this.Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.VariationPoint != null)
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // The getter creates the reference on demand, so this check always passes and the reference
      // is always visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.EcuExtractRef != null)
          this.EcuExtractRef.AcceptVisitor(visitor, "EcuExtractRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (this.EcucValues.Count > 0)
          this.EcucValues.AcceptVisitor(visitor, "EcucValues");
      // Restores the level so sibling objects visited after this one start at the same depth.
      visitor.CurrentLevel -= 1;
    }

    /// <summary>
    /// Gets an instance of type <see cref="ITypeDescriptor"/> that describes this class.
    /// </summary>
    /// <value>The type descriptor.</value>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy and unsynchronised. Concurrent first access may build more than one descriptor, and
        // the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucValueCollection));
          _typeDescriptor.XsdName = "ECUC-VALUE-COLLECTION";
          _typeDescriptor.QualifiedName = "EcucValueCollection";
          _typeDescriptor.Description = @"This represents the anchor point of the ECU configuration description.";
          _typeDescriptor.RecommendedPackage = @"EcucValueCollections";
          // Links to the base descriptor so inherited properties are reachable through the
          // descriptor chain.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucValueCollectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the three properties declared at this level are listed. Inherited ones come from
          // the base descriptor.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucValueCollectionHelper.TypeDescriptor.PropertyDescriptors["EcuExtractRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEcucValueCollectionHelper.TypeDescriptor.PropertyDescriptors["EcucValues"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the instance of type <see cref="ITypeDescriptor"/> that describes this instance.
    /// </summary>
    /// <returns>The type descriptor of this instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a named property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">If set to <c>true</c>, the property is an element of this class and value contains the value of the property.</param>
    /// <returns>The value of the property. To find out whether propertyName is an element of this type, refer to found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class resolves inherited property names first. This class only handles names the
      // base did not recognise.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        // The value is created on demand, so it is never null here.
        case "EcuExtractRef":
          found = true;
          return this.EcuExtractRef;
        case "EcucValues":
          found = true;
          return this.EcucValues;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of a named property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value contained by the indexed property.</param>
    /// <returns>If the property is an element of this class return <c>true</c>, otherwise <c>false</c>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "VariationPoint":
          // A value of another type becomes null through the cast, which clears the variation
          // point.
          this.VariationPoint = value as IVariationPoint;
          break;
        case "EcuExtractRef":
          // The reference can only be modified through its own members, not replaced by name.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucValueCollection.EcuExtractRef' is readonly.");
        case "EcucValues":
          // The existing entries are removed before the given sequence is added.
          this.EcucValues.Clear();
          foreach (IEcucModuleConfigurationValuesRefConditional value1 in (value as IEnumerable<IEcucModuleConfigurationValuesRefConditional>))
            this.EcucValues.Add(value1);
          return true;
        default:
          return false;
      }
      return true;
    }

    /// <summary>
    /// Deletes the specified child.
    /// </summary>
    /// <param name="objectToBeDeleted">The child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before unlinking, the child first deletes its own children (a null argument is passed) and
      // is then flagged deleted, so visitors skip it even while others still hold it.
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
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.EcucValues.Contains(objectToBeDeleted as IEcucModuleConfigurationValuesRefConditional))
      {
        this.EcucValues.DeleteChild(objectToBeDeleted);
        return;
      }
      
      // Reached when the object is none of this collection's direct children. It has still been
      // flagged deleted above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Write all child elements that belong to this object to XML format.
    /// </summary>
    /// <param name="xmlWriter">An instance of type <see cref="XmlWriter"/>.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first. The order of elements below must match the order in which
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);

      // process attribute "VariationPoint"
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // process attribute "EcuExtractRef"
      if (this.EcuExtractRef != null && !string.IsNullOrEmpty(this.EcuExtractRef.TargetPath))
      {
        // Written only when the reference carries a non-empty target path. An unset reference
        // produces no element.
        xmlWriter.WriteStartElement("ECU-EXTRACT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.EcuExtractRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // process attribute "EcucValues"
      if (this.EcucValues.Count > 0)
      {
        xmlWriter.WriteStartElement("ECUC-VALUES", XmlFormatHelpers.ArNamespaceUrl);
        
        // The cast to the concrete class assumes every entry was created by this library's
        // collection.
        foreach (EcucModuleConfigurationValuesRefConditional item in this.EcucValues)
        {
          xmlWriter.WriteStartElement("ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Read all child elements that belong to this object from XML format.
    /// </summary>
    /// <param name="xmlReader">An instance of type <see cref="XmlReader"/>.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The reader is positioned on the first child element. Each optional element below is read
      // only if it is the current node, so elements must appear in this fixed order. An element
      // out of order is left for the caller.
      base.ReadElementsFromXml(xmlReader);

      // process attribute "VariationPoint"
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Creates a fresh variation point, replacing any earlier one.
        this.VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        // Moves past the end of the child element to the next sibling.
        xmlReader.Read();
      }

      // process attribute "EcuExtractRef"
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-EXTRACT-REF")
      {
        ((IXmlFormat)this.EcuExtractRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // process attribute "EcucValues"
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALUES")
      {
        // An empty <ECUC-VALUES/> has no end tag, so the loop is skipped and only the single Read
        // below advances past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each entry is appended in document order. Any other node is handed to the
          // unexpected-node handler, which must advance the reader, otherwise this loop never
          // ends.
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL")
            {
              ((IXmlFormat)this.EcucValues.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALUES")
              break;

            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALUES");
          }
        }
        // Steps past the closing ECUC-VALUES tag, or past the empty element.
        xmlReader.Read();
      }
    }
  }
}
