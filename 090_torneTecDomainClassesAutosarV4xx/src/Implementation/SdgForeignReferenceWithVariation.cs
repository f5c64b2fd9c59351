/*
 * Models an SDG foreign reference with variation. It holds string attributes for multiplicity,
 * GID, destination meta class and variation, plus a list of binding times. Setters run facet
 * checks and submit pattern-constraint messages to the validator, but they store the value either
 * way. Lookups by short name, visitor traversal, reflective get and set by property name, and
 * child deletion all go to the base class's children first or handle them directly. XML writing
 * and reading use one fixed element order, and both depend on it: the reader tests each element
 * once, in that same sequence, after the base class has consumed its own elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SdgForeignReferenceWithVariation :  AutosarIdentifiableObject, ISdgForeignReferenceWithVariation, 

    ISdgClass_Attribute
  {
  
    #region Properties
    /// <summary>
    /// Backing field for LowerMultiplicity. Null means the attribute is absent, and the writer then
    /// omits LOWER-MULTIPLICITY entirely.
    /// </summary>
    private string _lowerMultiplicity;    
    public string LowerMultiplicity
    {
      get { return  _lowerMultiplicity;  }
      set
      { 
        // A value that fails the positive-integer facet check is only reported. The assignment
        // below still runs, so the invalid string is kept and later written back to XML unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "LowerMultiplicity", value, null));
        _lowerMultiplicity = value;
      }
    }
    private string _upperMultiplicity;    
    public string UpperMultiplicity
    {
      get { return  _upperMultiplicity;  }
      set
      { 
        // Same report-then-store rule as LowerMultiplicity. The lower and upper values are not
        // compared with each other here.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpperMultiplicity", value, null));
        _upperMultiplicity = value;
      }
    }
    private string _upperMultiplicityInfinite;    
    public string UpperMultiplicityInfinite
    {
      get { return  _upperMultiplicityInfinite;  }
      set
      { 
        // Checked against the boolean facets, not an integer pattern. Like the other attributes,
        // the value is stored even when the check fails.
        if (!DomainClassHelpers.CheckBooleanFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpperMultiplicityInfinite", value, null));
        _upperMultiplicityInfinite = value;
      }
    }
    private string _gid;    
    public string Gid
    {
      get { return  _gid;  }
      set
      { 
        // Gid is the one string attribute with no facet check, so any value, including null, is
        // stored without a message.
        _gid = value;
      }
    }
    private string _destMetaClass;    
    public string DestMetaClass
    {
      get { return  _destMetaClass;  }
      set
      { 
        // Checked against the meta-class-name facets. A failing value is still stored, as with the
        // other attributes.
        if (!DomainClassHelpers.CheckMetaClassNameFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DestMetaClass", value, null));
        _destMetaClass = value;
      }
    }
    private string _variation;    
    public string Variation
    {
      get { return  _variation;  }
      set
      { 
        // Variation is validated as a boolean string, the same way as UpperMultiplicityInfinite.
        if (!DomainClassHelpers.CheckBooleanFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Variation", value, null));
        _variation = value;
      }
    }
    private IList<FullBindingTimeEnum> _validBindingTimes;    
    public IList<FullBindingTimeEnum> ValidBindingTimes
    {
      get
      {
        // The list is created lazily, so the getter never returns null. SetPropertyValue, the
        // writer and the reader all call Count, Clear and Add on it without a null check.
        if (_validBindingTimes == null)
          _validBindingTimes = new List<FullBindingTimeEnum>();
        return _validBindingTimes;
      }
    }
    #endregion

    public SdgForeignReferenceWithVariation()
    {
    }

    public SdgForeignReferenceWithVariation(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public SdgForeignReferenceWithVariation(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Searches Desc, AdminData and Introduction in that order, then Annotations, and returns the
    /// first non-null hit. A short name found under Desc therefore hides a matching one under
    /// Annotations. ShortNameFragments and LongName are not searched, and null comes back when no
    /// child matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject searchResult = null;
          
        if (this.Desc!=null)
        {
          searchResult = this.Desc[shortName];
          if (searchResult != null)
            return searchResult;
        }
          
        if (this.AdminData!=null)
        {
          searchResult = this.AdminData[shortName];
          if (searchResult != null)
            return searchResult;
        }
          
        if (this.Introduction!=null)
        {
          searchResult = this.Introduction[shortName];
          if (searchResult != null)
            return searchResult;
        }

        searchResult = this.Annotations[shortName];
        if (searchResult != null) 
          return searchResult;

        return null;
      }
    }
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, so nothing below it reaches
      // the visitor.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised after this object is visited, so children are compared at depth+1. For
      // example, with MaxLevel 0 only this object is visited; with MaxLevel 1 its direct children
      // are visited too.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.ShortNameFragments.Count > 0) 
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.LongName != null) 
        this.LongName.AcceptVisitor(visitor, "LongName");
      // Only the child objects inherited from the base are traversed. The string attributes and
      // the binding-time list of this class are never passed to the visitor.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Desc!=null)
        this.Desc.AcceptVisitor(visitor, "Desc");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Introduction!=null)
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Annotations.Count > 0)
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      // Restoring the level after the children lets the caller go on to the next sibling at its
      // own depth.
      visitor.CurrentLevel--;
    }
    #region TypeDescriptor
    /// <summary>
    /// One descriptor is shared by all instances. It is built on the first read of TypeDescriptor
    /// and returned from the cache afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SdgForeignReferenceWithVariation));
          _typeDescriptor.XsdName = @"SDG-FOREIGN-REFERENCE-WITH-VARIATION";
          _typeDescriptor.QualifiedName = @"SdgForeignReferenceWithVariation";
          _typeDescriptor.Description = @"A reference with variation support that can point to any referrable object in an AUTOSAR Model. This class accepts the special data ""Sdxf"" reference.";
          // Linking the base descriptor lets inherited members be resolved through the chain
          // rather than being listed here again.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          // The blocks that follow add the descriptor of each realized interface. They then take
          // the descriptors of the seven own properties from the interface helpers by name, so
          // these names must match the keys those helpers register.
          _typeDescriptor.LifeCycleStatus = "valid";


          {
            // ISdgForeignReferenceWithVariation
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgForeignReferenceWithVariationHelper.TypeDescriptor);
          }


          {
            // ISdgAbstractForeignReference
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAbstractForeignReferenceHelper.TypeDescriptor);
          }


          {
            // ISdgElementWithGid
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
          }


          {
            // ISdgAttribute
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
          }


          {
            // IIdentifiable
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          }


          {
            // IMultilanguageReferrable
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          }


          {
            // IAbstractMultiplicityRestriction
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
          }


          {
            // IReferrable
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          }


          {
            // IAutosarReferrableObject
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          }


          {
            // IAbstractVariationRestriction
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor);
          }


          {
            // IAutosarObject
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          }




          {
            // IAbstractMultiplicityRestriction.LowerMultiplicity
            _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
          }


          {
            // IAbstractMultiplicityRestriction.UpperMultiplicity
            _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
          }


          {
            // IAbstractMultiplicityRestriction.UpperMultiplicityInfinite
            _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
          }


          {
            // ISdgElementWithGid.Gid
            _typeDescriptor.PropertyDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor.PropertyDescriptors["Gid"]);
          }


          {
            // ISdgAbstractForeignReference.DestMetaClass
            _typeDescriptor.PropertyDescriptors.Add(ISdgAbstractForeignReferenceHelper.TypeDescriptor.PropertyDescriptors["DestMetaClass"]);
          }


          {
            // IAbstractVariationRestriction.Variation
            _typeDescriptor.PropertyDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor.PropertyDescriptors["Variation"]);
          }


          {
            // IAbstractVariationRestriction.ValidBindingTimes
            _typeDescriptor.PropertyDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor.PropertyDescriptors["ValidBindingTimes"]);
          }

        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so every instance reports the same metadata.
      return TypeDescriptor;
    }
    #endregion
    #region GetPropertyValue
    /// <summary>
    /// Base properties are resolved first, so a base match always wins. Own properties are matched
    /// by exact, case-sensitive name, and an unknown name leaves found false and returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "LowerMultiplicity") { found = true; return LowerMultiplicity;}
      if (propertyName == "UpperMultiplicity") { found = true; return UpperMultiplicity;}
      if (propertyName == "UpperMultiplicityInfinite") { found = true; return UpperMultiplicityInfinite;}
      if (propertyName == "Gid") { found = true; return Gid;}
      if (propertyName == "DestMetaClass") { found = true; return DestMetaClass;}
      if (propertyName == "Variation") { found = true; return Variation;}
      // Returns the live list, not a snapshot, so changes made by the caller appear directly on
      // this object.
      if (propertyName == "ValidBindingTimes") { found = true; return ValidBindingTimes;}

      found = false;
      return null;
    }
    #endregion GetPropertyValue
    #region SetPropertyValue
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance to set the property, and only names it does not
      // handle reach the checks below.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      // The string properties use "as string", so a value of any other type is stored as null
      // after passing through the same setter validation.
      if (propertyName == "LowerMultiplicity") { LowerMultiplicity = value as string; return true; }
      if (propertyName == "UpperMultiplicity") { UpperMultiplicity = value as string; return true; }
      if (propertyName == "UpperMultiplicityInfinite") { UpperMultiplicityInfinite = value as string; return true; }
      if (propertyName == "Gid") { Gid = value as string; return true; }
      if (propertyName == "DestMetaClass") { DestMetaClass = value as string; return true; }
      if (propertyName == "Variation") { Variation = value as string; return true; }
      // The list is cleared before copying. If the value is this same list, it is already empty
      // when the loop runs and stays empty. If the value is not an IEnumerable of
      // FullBindingTimeEnum, the cast yields null and the foreach throws after the clear has
      // already happened.
      if (propertyName == "ValidBindingTimes")
      {
        ValidBindingTimes.Clear();
        foreach (FullBindingTimeEnum item in value as IEnumerable<FullBindingTimeEnum>)
        {
          this.ValidBindingTimes.Add(item);
        }
        return true;
      }

      // Returning false tells the caller that neither this class nor its base knows the name.
      return false;
    }
    #endregion SetPropertyValue

    /// <summary>
    /// With null, every branch is taken in turn and every child is cleared. With a non-null
    /// object, its own children are deleted and it is marked deleted before it is detached, and
    /// an object that is not a child throws after it was already marked.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The target's own children are cleared recursively before the target is flagged as
        // deleted, so nothing below it stays live.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // For a non-null target, each branch returns as soon as it matches. For null, no branch
      // returns, so all child slots and collections are cleared in turn.
      if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // Single-valued children are compared by reference, so only the exact attached instance
      // matches.
      if ((objectToBeDeleted == null) || this.LongName == objectToBeDeleted)
        { this.LongName = null; if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || this.Desc == objectToBeDeleted)
        { this.Desc = null; if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || this.AdminData == objectToBeDeleted)
        { this.AdminData = null; if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || this.Introduction == objectToBeDeleted)
        { this.Introduction = null; if (objectToBeDeleted != null) return; }
      if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
        this.Annotations.DeleteChild(objectToBeDeleted);
      else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #region Writer

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, because the reader expects them before these in the
      // same order.
      base.WriteElementsAsXml(xmlWriter);
      // The field is tested rather than the property, so an empty string still writes an empty
      // element while null writes nothing.
      if (this._lowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.LowerMultiplicity);
        xmlWriter.WriteEndElement();
      }
      if (this._upperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.UpperMultiplicity);
        xmlWriter.WriteEndElement();
      }
      if (this._upperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.UpperMultiplicityInfinite);
        xmlWriter.WriteEndElement();
      }
      if (this._gid != null)
      {
        xmlWriter.WriteStartElement("GID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Gid);
        xmlWriter.WriteEndElement();
      }
      if (this._destMetaClass != null)
      {
        xmlWriter.WriteStartElement("DEST-META-CLASS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DestMetaClass);
        xmlWriter.WriteEndElement();
      }
      if (this._variation != null)
      {
        xmlWriter.WriteStartElement("VARIATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Variation);
        xmlWriter.WriteEndElement();
      }
      // The wrapper element is omitted when the list is empty, so reading it back also leaves the
      // list empty.
      if (this.ValidBindingTimes.Count > 0)
      {
        xmlWriter.WriteStartElement("VALID-BINDING-TIMES", XmlFormatHelpers.ArNamespaceUrl);
        foreach(FullBindingTimeEnum __item in this.ValidBindingTimes)
        {
          // FullBindingTimeEnum
          xmlWriter.WriteStartElement("VALID-BINDING-TIME", XmlFormatHelpers.ArNamespaceUrl);
          // Underscores in the enum member name become hyphens, and the reader reverses this. For
          // example, a member named A_B is written as "A-B".
          xmlWriter.WriteString(__item.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base class reads its elements, the reader is expected to sit on the first of
      // these elements. Each element is tested once in write order, so one that appears out of
      // this order is not matched by these checks.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves onto the text node. ReadContentAsString then consumes the text and stops on the
          // end tag, and the Read after the block steps past that tag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
          this.LowerMultiplicity = xmlReader.ReadContentAsString();
        }
        // For an empty element, this single Read skips it and leaves the property null. For a
        // non-empty one, it steps past the end tag.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
          this.UpperMultiplicity = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
          this.UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "GID");
          // GID is read like the other string attributes, but the Gid setter runs no facet check.
          this.Gid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEST-META-CLASS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEST-META-CLASS");
          this.DestMetaClass = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "VARIATION");
          this.Variation = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALID-BINDING-TIMES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only at the VALID-BINDING-TIMES end tag. Any other node is passed to
          // HandleUnexpectedXmlNode, so progress past such a node depends on that helper.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALID-BINDING-TIME")
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                FullBindingTimeEnum __enumValValidBindingTime;
                // Hyphens are turned back into underscores before parsing. When TryParseEnum
                // fails, the item is dropped and the next sibling is read.
                if (XmlFormatUtilities.TryParseEnum<FullBindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out __enumValValidBindingTime, this, "ValidBindingTimes"))
                {
                  // Items are appended to whatever the list already holds, because reading does
                  // not clear it first.
                  this.ValidBindingTimes.Add(__enumValValidBindingTime);
                }
              }
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALID-BINDING-TIMES")
              break;
            else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALID-BINDING-TIMES");
          }
        }
        // Steps past the wrapper's end tag, or past the wrapper itself when it is an empty
        // element.
        xmlReader.Read();
      }
    }
      #endregion Writer
  }

}
