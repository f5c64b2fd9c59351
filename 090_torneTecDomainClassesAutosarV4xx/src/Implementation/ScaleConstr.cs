/*
 * Holds one scale constraint that its type descriptor marks obsolete. It has an optional validity
 * value and up to four child objects: a short label, a description and lower and upper limits.
 * Setters make this constraint the parent of each child they receive, and the Create methods build
 * fresh children through the factory. The validity travels as an XML attribute, with underscores
 * in enum names written as hyphens and turned back on read, while the children are written and
 * read as elements in one fixed order. Visiting, deletion and name-based property access cover the
 * same four children.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class ScaleConstr : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IScaleConstr
   {
       #region Class members

       /// <summary>
       /// An enum field always holds some value, so _hasValidity records whether one was actually
       /// assigned.
       /// </summary>
       private ScaleConstrValidityEnum          _validity;
       private bool                             _hasValidity;
       private IIdentifier                      _shortLabel;
       /// <summary>
       /// Description child; it is also the only place the shortName indexer searches.
       /// </summary>
       private IMultiLanguageOverviewParagraph  _desc;
       private ILimit                           _lowerLimit;
       private ILimit                           _upperLimit;
   
       #endregion

       #region Constructors
      
       public ScaleConstr()
       {
       }

       /// <summary>
       /// Passes the owning object to the base class; the parameterless constructor leaves the
       /// parent unset.
       /// </summary>
       public ScaleConstr(IAutosarObjectBase parent)
                   : base(parent)
       {
       }
      
       #endregion

       #region Validity
       /// <summary>
       /// Definition of Validity for a scale-constraint, e.g. physical quantities usually are valid for the entire bandwidth of the corresponding software variable or signal, whereas internal for example can be reserved for values that may occur during phases of initialization and boot.
       /// </summary>
       public ScaleConstrValidityEnum Validity
       {
          get
          {
              // Reading an unset validity throws, so GetPropertyValue and WriteAttributesAsXml
              // check HasValidity first.
              if (!HasValidity)
              {
                 throw new AutosarPropertyValueNotSetException("Getter for optional property 'ScaleConstr.Validity' failed. A value must be assigned first.");
              }
              return _validity;
          }
          set
          {
              _validity = value;
              // Any assignment, including the enum's default member, marks the validity as
              // present.
              HasValidity = true;
          }
       }

       /// <summary>
       /// Setting false hides the stored enum value without resetting it.
       /// </summary>
       public bool HasValidity
       {
          get
          {
              return _hasValidity;
          }
          set
          {
              _hasValidity = value;
          }
       }
       #endregion

       #region ShortLabel
       /// <summary>
       /// Abbreviated name of the scale.
       /// </summary>
       public IIdentifier ShortLabel
       {
          get
          {
              return _shortLabel;
          }
          // Assigning re-parents the new label to this constraint; null only drops the reference
          // and leaves the old label's ParentElement as it was.
          set
          {
              _shortLabel = value;

              if (value != null)
              {
                 value.ParentElement = this;
              }  
          }
       }

       #endregion

       #region Desc
       /// <summary>
       /// Describes what kind of constraint the scale represents.
       /// </summary>
       public IMultiLanguageOverviewParagraph Desc
       {
          get
          {
              return _desc;
          }
          set
          {
              _desc = value;

              if (value != null)
              {
                 value.ParentElement = this;
              }  
          }
       }

       #endregion

       #region LowerLimit
       /// <summary>
       /// Lower limit of the scale
       /// </summary>
       public ILimit LowerLimit
       {
          get
          {
              return _lowerLimit;
          }
          // The limit received here becomes a child of this constraint, so one limit object cannot
          // serve as a child of two owners at once.
          set
          {
              _lowerLimit = value;

              if (value != null)
              {
                 value.ParentElement = this;
              }  
          }
       }

       #endregion

       #region UpperLimit
       /// <summary>
       /// Upper limit of the scale.
       /// </summary>
       public ILimit UpperLimit
       {
          get
          {
              return _upperLimit;
          }
          set
          {
              _upperLimit = value;

              if (value != null)
              {
                 value.ParentElement = this;
              }  
          }
       }

       #endregion

       /// <summary>
       /// Only the description is searched; the label and the limits are not, and with no
       /// description the result is null.
       /// </summary>
       public override IAutosarReferrableObject this[string shortName]
       {
           get
           {
               if (Desc != null)
               {
                   return Desc[shortName];
               }
               return null;
           }
       }

       #region Create methods
       /// <summary>
       /// Each Create method replaces the current child with a new factory object, whose parent the
       /// setter sets, and returns it.
       /// </summary>
       public IIdentifier CreateShortLabel()
       {
          ShortLabel = (IIdentifier)V4xxMain.Factory.CreateIdentifier();
          return ShortLabel;
       }

       public IMultiLanguageOverviewParagraph CreateDesc()
       {
          Desc = (IMultiLanguageOverviewParagraph)V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
          return Desc;
       }

       public ILimit CreateLowerLimit()
       {
          LowerLimit = (ILimit)V4xxMain.Factory.CreateLimit();
          return LowerLimit;
       }

       /// <summary>
       /// Makes a separate limit object from the one CreateLowerLimit makes, so the two limits
       /// never share an instance.
       /// </summary>
       public ILimit CreateUpperLimit()
       {
          UpperLimit = (ILimit)V4xxMain.Factory.CreateLimit();
          return UpperLimit;
       }

       #endregion
      
       #region AcceptVisitor

       // --------------------------------------------------------------------
       public override void AcceptVisitor(IVisitor visitor, string role = null)
       {
          // A deleted constraint is skipped together with its whole subtree.
          if (IsDeleted)
          {
              return;
          }

          visitor.Visit(this, role);

          // Increase level for childs of the visited object.
          visitor.CurrentLevel++;
          // The level does not change between these four checks, so either all present children
          // are visited or none; with MaxLevel 0 only the constraint itself is visited.
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (ShortLabel != null)
             {
                ShortLabel.AcceptVisitor(visitor, "ShortLabel");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (Desc != null)
             {
                Desc.AcceptVisitor(visitor, "Desc");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (LowerLimit != null)
             {
                LowerLimit.AcceptVisitor(visitor, "LowerLimit");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (UpperLimit != null)
             {
                UpperLimit.AcceptVisitor(visitor, "UpperLimit");
             }
          }
          // Reset level to the level of the visited object.
          visitor.CurrentLevel--;
       }

       #endregion
  
       #region type and property descriptors

       /// <summary>
       /// Built once on the first read of TypeDescriptor and then shared by every instance of the
       /// class.
       /// </summary>
       private static ITypeDescriptor _typeDescriptor;

       /// <summary>
       /// This is the type descriptor for the class ScaleConstr.
       /// </summary>
       public static ITypeDescriptor TypeDescriptor
       {
          get 
          {
             if (_typeDescriptor == null)
             {
                   _typeDescriptor = new TypeDescriptor(typeof(ScaleConstr));
                   _typeDescriptor.XsdName = "SCALE-CONSTR";
                   _typeDescriptor.QualifiedName = "ScaleConstr";
                   _typeDescriptor.Description = "This meta-class represents the ability to specify constraints as a list of intervals (called scales). [LifeCycleStatus = OBSOLETE!!!]";
   
                   _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                   // The descriptor is still complete for an obsolete class, so generic tools can
                   // read and write all five properties.
                   _typeDescriptor.LifeCycleStatus = "obsolete";
   
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IScaleConstrHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   // The property order matches serialization: the VALIDITY attribute, then
                   // SHORT-LABEL, DESC, LOWER-LIMIT and UPPER-LIMIT elements.
                   _typeDescriptor.PropertyDescriptors.Add(IScaleConstrHelper.TypeDescriptor.PropertyDescriptors["Validity"]);
                   _typeDescriptor.PropertyDescriptors.Add(IScaleConstrHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                   _typeDescriptor.PropertyDescriptors.Add(IScaleConstrHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
                   _typeDescriptor.PropertyDescriptors.Add(IScaleConstrHelper.TypeDescriptor.PropertyDescriptors["LowerLimit"]);
                   _typeDescriptor.PropertyDescriptors.Add(IScaleConstrHelper.TypeDescriptor.PropertyDescriptors["UpperLimit"]);
                
             }
             return _typeDescriptor;
          }
       }

       // --------------------------------------------------------------------
       public override ITypeDescriptor GetTypeDescriptor()
       {
          return TypeDescriptor;
       }

       // --------------------------------------------------------------------
       public override object GetPropertyValue(string propertyName, ref bool found)
       {
          // Call the property getter of all base classes.
          object value = base.GetPropertyValue(propertyName, ref found);
          // Names the base class recognises take precedence over the ones below.
          if (found)
          {
             return value;
          }
          switch(propertyName)
          {
              case "Validity":
                found = true;
                // An unset validity yields null instead of calling the throwing getter.
                return HasValidity ? (object) Validity : null;
              case "ShortLabel":
                found = true;
                return ShortLabel;
              case "Desc":
                found = true;
                return Desc;
              case "LowerLimit":
                found = true;
                return LowerLimit;
              case "UpperLimit":
                found = true;
                return UpperLimit;
          }
          // An unknown name leaves found false, so callers can tell a missing property from one
          // whose value is null.
          found = false;
          return null;
       }

       // --------------------------------------------------------------------
       public override bool SetPropertyValue(string propertyName, object value)
       {
          // Call the property setter of all base classes first.
          if (base.SetPropertyValue(propertyName, value))
          {
             return true;
          }
          switch(propertyName)
          {
              case "Validity":
                 // Null clears the presence flag; any other value that cannot be unboxed to
                 // ScaleConstrValidityEnum makes the cast throw InvalidCastException.
                 if (value == null)
                 {
                    HasValidity = false;
                 }
                 else
                 {
                    Validity = (ScaleConstrValidityEnum) value;
                 }
                 return true;
              case "ShortLabel":
                 // A value of another type becomes null through the as-cast and so clears the
                 // child, as in the three cases below.
                 ShortLabel = value as IIdentifier;
                 return true;
              case "Desc":
                 Desc = value as IMultiLanguageOverviewParagraph;
                 return true;
              case "LowerLimit":
                 LowerLimit = value as ILimit;
                 return true;
              case "UpperLimit":
                 UpperLimit = value as ILimit;
                 return true;
          }
          // false tells the caller that neither this class nor its bases know the name.
          return false;
       }

       #endregion
      
       #region DeleteChild

       // --------------------------------------------------------------------
       public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
       {
       
          // The target's own children are deleted first by passing null, and only then is the
          // target flagged deleted.
          if (objectToBeDeleted != null)
          {
             // First delete all children of the given object           
             objectToBeDeleted.DeleteChild(null);

             // Then set the IsDeleted Flag.
             objectToBeDeleted.IsDeleted = true;
          }

          // A null argument deletes every child: each branch below runs for it, and only the last one returns.
          if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
          {
                ShortLabel = null;
                // For a specific object the first matching child is cleared and the method returns
                // before the later checks.
                if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || Desc == objectToBeDeleted)
          {
                Desc = null;
                if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || LowerLimit == objectToBeDeleted)
          {
                LowerLimit = null;
                if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || UpperLimit == objectToBeDeleted)
          {
                UpperLimit = null;
                return;
          }
          // Reached only for a non-null object that matches none of the four children.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
       }

       #endregion     

       #region Serialization
  
       #region Serialize Attributes
       /// <summary>
       /// Serializes attributes from an instance of class ScaleConstr
       /// </summary>
       /// <param name="xmlWriter">XML writer to use</param>
       public override void WriteAttributesAsXml(XmlWriter xmlWriter)
       {
          // First write attributes from base classes.
          base.WriteAttributesAsXml(xmlWriter);

          // The attribute is written only when a validity has been assigned.
          if (HasValidity)
          {
             xmlWriter.WriteStartAttribute("VALIDITY");
             // Enum names have underscores swapped for hyphens, so a member named X_Y is written
             // as X-Y.
             xmlWriter.WriteString(Validity.ToString().Replace("_","-"));
             xmlWriter.WriteEndAttribute();
          }
       }
       #endregion
    
       #region Serialize Elements
       /// <summary>
       /// Serializes elements from an instance of class ScaleConstr
       /// </summary>
       /// <param name="xmlWriter">XML writer to use</param>
       public override void WriteElementsAsXml(XmlWriter xmlWriter)
       {
          // First write all elements of all base classes.
          base.WriteElementsAsXml(xmlWriter);

          if (ShortLabel != null)
          {
             xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
             ShortLabel.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          if (Desc != null)
          {
             xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
             Desc.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          if (LowerLimit != null)
          {
             xmlWriter.WriteStartElement("LOWER-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
             LowerLimit.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          if (UpperLimit != null)
          {
             xmlWriter.WriteStartElement("UPPER-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
             UpperLimit.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }
       }

       #endregion

       #region Deserialize Attributes
       /// <summary>
       /// Deserializes attributes to an instance of class ScaleConstr.
       /// </summary>
       /// <param name="xmlReader">XML reader to use</param>
       public override void ReadAttributesFromXml(XmlReader xmlReader)
       {
          // First read all attributes of all base classes.
          base.ReadAttributesFromXml(xmlReader);

          // The reader is expected on an attribute; only VALIDITY is handled, and other names pass
          // through untouched.
          if (xmlReader.LocalName == "VALIDITY")
          {
             ScaleConstrValidityEnum tmp;
             // Hyphens are turned back into underscores before parsing, so X-Y parses to member
             // X_Y; if parsing fails the validity stays unset and the failure is left to
             // TryParseEnum, which receives this object and the property name.
             if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out tmp, this, "Validity"))
             {
                Validity = tmp;
             }
             // Returns once VALIDITY is handled, so no later attribute check runs for it.
             return;
          }
       }

       #endregion

       #region Deserialize Elements
       /// <summary>
       /// Deserializes elements to an instance of class ScaleConstr.
       /// </summary>
       /// <param name="xmlReader">XML reader to use</param>
       public override void ReadElementsFromXml(XmlReader xmlReader)
       {
          // First read all elements of all base classes.
          base.ReadElementsFromXml(xmlReader);

          // Each element is matched only at the reader's current position and in this fixed order;
          // each branch moves the reader past the element's end tag so the next check sees the
          // following sibling, and an element out of order is not consumed here.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
          {
             // CreateShortLabel already assigns the new label, so this assignment keeps the same
             // object, as do the three similar lines below.
             ShortLabel = CreateShortLabel();
             ShortLabel.ReadFromXml(xmlReader);
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
          {
             Desc = CreateDesc();
             Desc.ReadFromXml(xmlReader);
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-LIMIT")
          {
             // The child reads its own content; the Read below then moves past the LOWER-LIMIT end
             // tag so UPPER-LIMIT can be matched.
             LowerLimit = CreateLowerLimit();
             LowerLimit.ReadFromXml(xmlReader);
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-LIMIT")
          {
             UpperLimit = CreateUpperLimit();
             UpperLimit.ReadFromXml(xmlReader);
             xmlReader.Read();
          }
       }
   
       #endregion
       #endregion
   }
}
