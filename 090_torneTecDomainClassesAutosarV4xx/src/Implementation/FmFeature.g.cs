using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A FMFeature describes an essential characteristic of a product. Each FMFeature is contained in exactly one FMFeatureModel.
  /// </summary>
  public class FmFeature : AutosarIdentifiableObject, IFmFeature
  {

    public FmFeature()
    {
    }

    public FmFeature(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public FmFeature(string shortName)
      : base(shortName)
    {
    }

    #region IHasVariationPoint Members

    private IVariationPoint _variationPoint;

    /// <summary>
    /// Variation point
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    #endregion

    #region IFmFeature Members

    private IFmAttributeDefCollection _attributeDefs;

    /// <summary>
    /// Location where feature attribute values are defined.
    /// </summary>
    public IFmAttributeDefCollection AttributeDefs
    {
      get
      {
        if (_attributeDefs == null)
          _attributeDefs = new FmAttributeDefCollection(this);

        return _attributeDefs;
      }
    }

    private IFmFeatureDecompositionCollection _decompositions;

    /// <summary>
    /// To express that the functionality wrapped within the feature can be split into subfeatures.
    /// </summary>
    public IFmFeatureDecompositionCollection Decompositions
    {
      get
      {
        if (_decompositions == null)
          _decompositions = new FmFeatureDecompositionCollection(this);

        return _decompositions;
      }
    }

    private BindingTimeEnum _maximumIntendedBindingTime;

    /// <summary>
    /// Maximum intended binding time. In case of standardized SystemFeatures values can exist for the bindingTime of 'blueprint' and 'systemDesignTime'.
    /// </summary>
    public BindingTimeEnum MaximumIntendedBindingTime
    {
      get
      {
        if (!HasMaximumIntendedBindingTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FmFeature.MaximumIntendedBindingTime' failed. A value must be assigned first.");
        }
        return _maximumIntendedBindingTime;
      }
      set
      {
        _maximumIntendedBindingTime = value;
        HasMaximumIntendedBindingTime = true;
      }
    }

    private bool _hasMaximumIntendedBindingTime;

    /// <summary>
    /// Tag whether the MaximumIntendedBindingTime property has been assigned a value or not.
    /// </summary>
    public bool HasMaximumIntendedBindingTime
    {
      get { return _hasMaximumIntendedBindingTime; }
      set { _hasMaximumIntendedBindingTime = value; }
    }

    private BindingTimeEnum _minimumIntendedBindingTime;

    /// <summary>
    /// Minimum intended binding time. In case of standardized SystemFeatures values can exist for the bindingTime of 'blueprint' and 'systemDesignTime'.
    /// </summary>
    public BindingTimeEnum MinimumIntendedBindingTime
    {
      get
      {
        if (!HasMinimumIntendedBindingTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FmFeature.MinimumIntendedBindingTime' failed. A value must be assigned first.");
        }
        return _minimumIntendedBindingTime;
      }
      set
      {
        _minimumIntendedBindingTime = value;
        HasMinimumIntendedBindingTime = true;
      }
    }

    private bool _hasMinimumIntendedBindingTime;

    /// <summary>
    /// Tag whether the MinimumIntendedBindingTime property has been assigned a value or not.
    /// </summary>
    public bool HasMinimumIntendedBindingTime
    {
      get { return _hasMinimumIntendedBindingTime; }
      set { _hasMinimumIntendedBindingTime = value; }
    }

    private IFmFeatureRelationCollection _relations;

    /// <summary>
    /// Relationship to express that two FMFeatures are mutually dependant. It is aggregated by FMFeature in the role relation.
    /// </summary>
    public IFmFeatureRelationCollection Relations
    {
      get
      {
        if (_relations == null)
          _relations = new FmFeatureRelationCollection(this);

        return _relations;
      }
    }

    private IFmFeatureRestrictionCollection _restrictions;

    /// <summary>
    /// Constraining rule referencing FMFeatures constituting the context of the restriction.
    /// </summary>
    public IFmFeatureRestrictionCollection Restrictions
    {
      get
      {
        if (_restrictions == null)
          _restrictions = new FmFeatureRestrictionCollection(this);

        return _restrictions;
      }
    }

    #endregion

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrableObject;

        referrableObject = AttributeDefs[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }

        referrableObject = Relations[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }

        referrableObject = Restrictions[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }

        if (Desc != null)
        {
          referrableObject = Desc[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        if (AdminData != null)
        {
          referrableObject = AdminData[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        if (Introduction != null)
        {
          referrableObject = Introduction[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        referrableObject = Annotations[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }

        if (VariationPoint != null)
        {
          referrableObject = VariationPoint[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        return null;
      }
    }

    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      if (visitor.CurrentLevel <= visitor.MaxLevel && AttributeDefs.Count > 0)
        AttributeDefs.AcceptVisitor(visitor, "AttributeDefs");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Decompositions.Count > 0)
        Decompositions.AcceptVisitor(visitor, "Decompositions");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Relations.Count > 0)
        Relations.AcceptVisitor(visitor, "Relations");

      if (visitor.CurrentLevel <= visitor.MaxLevel && Restrictions.Count > 0)
        Restrictions.AcceptVisitor(visitor, "Restrictions");

      visitor.CurrentLevel--;
    }

    #region AUTOSAR type system definition

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor for class FmFeature.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // create the type descriptor object with attributes defined at the introduction ("TypeSpec") of the AUTOSAR element
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FmFeature))
          {
            XsdName = "FM-FEATURE",
            QualifiedName = "FMFeature",
            Description = "A FMFeature describes an essential characteristic of a product. Each FMFeature is contained in exactly one FMFeatureModel.",
            RecommendedPackage = "FMFeatureModels",
            BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
            LifeCycleStatus = "valid"
          };

          // add realized interface descriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          #region Property descriptors

          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IFmFeatureHelper.TypeDescriptor.PropertyDescriptors["AttributeDefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IFmFeatureHelper.TypeDescriptor.PropertyDescriptors["Decompositions"]);
          _typeDescriptor.PropertyDescriptors.Add(IFmFeatureHelper.TypeDescriptor.PropertyDescriptors["MaximumIntendedBindingTime"]);
          _typeDescriptor.PropertyDescriptors.Add(IFmFeatureHelper.TypeDescriptor.PropertyDescriptors["MinimumIntendedBindingTime"]);
          _typeDescriptor.PropertyDescriptors.Add(IFmFeatureHelper.TypeDescriptor.PropertyDescriptors["Relations"]);
          _typeDescriptor.PropertyDescriptors.Add(IFmFeatureHelper.TypeDescriptor.PropertyDescriptors["Restrictions"]);

          #endregion

        }

        return _typeDescriptor; 
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Property access methods

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      if (propertyName == "AttributeDefs")
      {
        found = true;
        return AttributeDefs;
      }

      if (propertyName == "Decompositions")
      {
        found = true;
        return Decompositions;
      }

      if (propertyName == "MaximumIntendedBindingTime")
      {
        found = true;
        if (HasMaximumIntendedBindingTime)
        {
          return MaximumIntendedBindingTime;
        }
        return null;
      }

      if (propertyName == "MinimumIntendedBindingTime")
      {
        found = true;
        if (HasMinimumIntendedBindingTime)
        {
          return MinimumIntendedBindingTime;
        }
        return null;
      }

      if (propertyName == "Relations")
      {
        found = true;
        return Relations;
      }

      if (propertyName == "Restrictions")
      {
        found = true;
        return Restrictions;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if(propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "AttributeDefs")
      {
        AttributeDefs.Clear();
        var value2 = value as IEnumerable<IFmAttributeDef>;
        foreach(var element in value2)
        {
          AttributeDefs.Add(element);
        }
        return true;
      }

      if (propertyName == "Decompositions")
      {
        Decompositions.Clear();
        var value2 = value as IEnumerable<IFmFeatureDecomposition>;
        foreach(var element in value2)
        {
          Decompositions.Add(element);
        }
        return true;
      }

      if(propertyName == "MaximumIntendedBindingTime")
      {
        // unset optional property 'MaximumIntendedBindingTime': 
        if (value == null)
        {
          HasMaximumIntendedBindingTime = false;
          return true;
        }
        MaximumIntendedBindingTime = (BindingTimeEnum)value;
        return true;
      }

      if(propertyName == "MinimumIntendedBindingTime")
      {
        // unset optional property 'MinimumIntendedBindingTime': 
        if (value == null)
        {
          HasMinimumIntendedBindingTime = false;
          return true;
        }
        MinimumIntendedBindingTime = (BindingTimeEnum)value;
        return true;
      }

      if (propertyName == "Relations")
      {
        Relations.Clear();
        var value2 = value as IEnumerable<IFmFeatureRelation>;
        foreach(var element in value2)
        {
          Relations.Add(element);
        }
        return true;
      }

      if (propertyName == "Restrictions")
      {
        Restrictions.Clear();
        var value2 = value as IEnumerable<IFmFeatureRestriction>;
        foreach(var element in value2)
        {
          Restrictions.Add(element);
        }
        return true;
      }

      return false;
    }

    #endregion

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // aggregate kind: composite
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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

      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) 
      { 
        AdminData = null; 
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) 
      { 
        Introduction = null; 
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || AttributeDefs.Contains(objectToBeDeleted as IFmAttributeDef))
      {
        ((IAutosarObjectBase)AttributeDefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Decompositions.Contains(objectToBeDeleted as IFmFeatureDecomposition))
      {
        ((IAutosarObjectBase)Decompositions).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Relations.Contains(objectToBeDeleted as IFmFeatureRelation))
      {
        ((IAutosarObjectBase)Relations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Restrictions.Contains(objectToBeDeleted as IFmFeatureRestriction))
      {
        ((IAutosarObjectBase)Restrictions).DeleteChild(objectToBeDeleted);
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if(VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if(AttributeDefs.Count > 0)
      {
        xmlWriter.WriteStartElement("ATTRIBUTE-DEFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach(var element in AttributeDefs)
        {
          xmlWriter.WriteStartElement("FM-ATTRIBUTE-DEF", XmlFormatHelpers.ArNamespaceUrl);
          ((FmAttributeDef)element).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if(Decompositions.Count > 0)
      {
        xmlWriter.WriteStartElement("DECOMPOSITIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach(var element in Decompositions)
        {
          xmlWriter.WriteStartElement("FM-FEATURE-DECOMPOSITION", XmlFormatHelpers.ArNamespaceUrl);
          ((FmFeatureDecomposition)element).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if(HasMaximumIntendedBindingTime)
      {
        xmlWriter.WriteStartElement("MAXIMUM-INTENDED-BINDING-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaximumIntendedBindingTime.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if(HasMinimumIntendedBindingTime)
      {
        xmlWriter.WriteStartElement("MINIMUM-INTENDED-BINDING-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinimumIntendedBindingTime.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if(Relations.Count > 0)
      {
        xmlWriter.WriteStartElement("RELATIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach(var element in Relations)
        {
          xmlWriter.WriteStartElement("FM-FEATURE-RELATION", XmlFormatHelpers.ArNamespaceUrl);
          ((FmFeatureRelation)element).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if(Restrictions.Count > 0)
      {
        xmlWriter.WriteStartElement("RESTRICTIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach(var element in Restrictions)
        {
          xmlWriter.WriteStartElement("FM-FEATURE-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
          ((FmFeatureRestriction)element).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTE-DEFS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-ATTRIBUTE-DEF")
            {
              AttributeDefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ATTRIBUTE-DEFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ATTRIBUTE-DEFS");
            }
          }
        }
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DECOMPOSITIONS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-FEATURE-DECOMPOSITION")
            {
              Decompositions.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DECOMPOSITIONS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DECOMPOSITIONS");
            }
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-INTENDED-BINDING-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-INTENDED-BINDING-TIME");
          BindingTimeEnum val;
          if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "MaximumIntendedBindingTime"))
            MaximumIntendedBindingTime = val;
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-INTENDED-BINDING-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-INTENDED-BINDING-TIME");
          BindingTimeEnum val;
          if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "MinimumIntendedBindingTime"))
            MinimumIntendedBindingTime = val;
        }
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATIONS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-FEATURE-RELATION")
            {
              Relations.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RELATIONS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RELATIONS");
            }
          }
        }
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESTRICTIONS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-FEATURE-RESTRICTION")
            {
              Restrictions.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RESTRICTIONS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESTRICTIONS");
            }
          }
        }
        xmlReader.Read();
      }
    }
  }
}
