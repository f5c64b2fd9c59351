using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// 
   /// This metaclass represents the ability to define attributes for a feature.
   /// 
   /// </summary>
   public class FmAttributeDef :
      AutosarIdentifiableObject,
      IFmAttributeDef
   {
      private string _defaultValue;
      private ILimitValue _max;
      private ILimitValue _min;

      /// <summary>
      /// Initializes a new instance.
      /// </summary>
      public FmAttributeDef()
      {
      }

      /// <summary>
      /// Initializes a new instance with the given parent.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public FmAttributeDef(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance with the given short name.
      /// </summary>
      /// <param name="shortName">The short name.</param>
      public FmAttributeDef(string shortName) : base(shortName)
      {
      }

      /// <summary>
      /// 
      /// This element is used to define a default value of the attribute that is referred to in the role definition (FMAttributeDef).
      /// The default value shall not lead to inconsistencies in the resulting set of partial models.
      /// 
      /// </summary>
      public string DefaultValue
      {
         get { return _defaultValue; }
         set
         {
            // A value that fails the numerical facet check is still stored below; the failure is
            // only reported to the validator, so reading a file never stops on a bad default
            // value.
            if (!DomainClassHelpers.CheckNumericalValueFacets(value))
            {
               // The message is keyed by this element's path and the property name, so a validator
               // can point at the exact attribute definition.
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DefaultValue", value, null));
            }
            _defaultValue = value;
         }
      }

      /// <summary>
      /// 
      /// This is the upper bound for the value of the attribute that is referred to in the FMAttributeDef.
      /// 
      /// </summary>
      public ILimitValue Max
      {
         get { return _max; }
         set
         {
            _max = value;
            if(value != null)
            {
               // Assigning a bound re-parents it to this definition, so a LimitValue moved from
               // another element ends up owned here. Assigning null leaves the old bound's parent
               // link untouched.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// 
      /// This is the lower bound for the value of the attribute that is referred to in the FMAttributeDef.
      /// 
      /// </summary>
      public ILimitValue Min
      {
         get { return _min; }
         set
         {
            _min = value;
            if(value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Searches children in a fixed order (Desc, AdminData, Introduction, then Annotations) and
      /// returns the first match. Max and Min are never searched, so a short name inside a bound is
      /// not found through this indexer.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject fmAttributeDef;
            if ((Desc != null))
            {
               fmAttributeDef = ((IAutosarObject)Desc)[shortName];
               if (fmAttributeDef != null)
               {
                  return fmAttributeDef;
               }
            }
            if ((AdminData != null))
            {
               fmAttributeDef = ((IAutosarObject)AdminData)[shortName];
               if (fmAttributeDef != null)
               {
                  return fmAttributeDef;
               }
            }
            if ((Introduction != null))
            {
               fmAttributeDef = ((IAutosarObject)Introduction)[shortName];
               if (fmAttributeDef != null)
               {
                  return fmAttributeDef;
               }
            }
            fmAttributeDef = Annotations[shortName];
            if (fmAttributeDef != null)
            {
               return fmAttributeDef;
            }
            return null;
         }
      }

      /// <summary>
      /// Factory method for class LimitValue
      /// </summary>
      public ILimitValue CreateMax()
      {
         // Going through the Max setter, not the field, makes the new bound's parent this element.
         Max = V4xxMain.Factory.CreateLimitValue();
         return Max;
      }

      /// <summary>
      /// Factory method for class LimitValue
      /// </summary>
      public ILimitValue CreateMin()
      {
         Min = V4xxMain.Factory.CreateLimitValue();
         return Min;
      }


      /// <summary>
      /// Visitor implementation
      /// </summary>
      /// <param name="visitor">The visitor</param>
      /// <param name="role">Role of the Visitor</param>
      public override void AcceptVisitor(IVisitor visitor, string role=null)
      {
         // A deleted element and its whole subtree are skipped, so visitors never see children of
         // a removed node.
         if (IsDeleted) { return; }
         visitor.Visit(this, role);
         // The level is raised once for all children and each child is checked against MaxLevel,
         // so with MaxLevel 0 only this element is visited. The matching decrement at the end must
         // stay paired with this increment.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if(((ICollection<IShortNameFragment>) ShortNameFragments).Count > 0)
            {
               ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if(LongName != null)
            {
               ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if(Desc != null)
            {
               ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if(AdminData != null)
            {
               ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if(Introduction != null)
            {
               ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if(((ICollection<IAnnotation>) Annotations).Count > 0)
            {
               ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
         }
         // Max is visited before Min; visitors that rely on role order see the same order as the
         // XML output.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if(Max != null)
            {
               ((IAutosarObjectBase)Max).AcceptVisitor(visitor, "Max");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if(Min != null)
            {
               ((IAutosarObjectBase)Min).AcceptVisitor(visitor, "Min");
            }
         }
         visitor.CurrentLevel--;
      }

      #region AUTOSAR type and property descriptors

      /// <summary>
      /// Built lazily on first access and never reset. Two threads reading it at the same time may
      /// each build one, and the last one written wins.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the AUTOSAR type descriptor for the class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FmAttributeDef));
               _typeDescriptor.XsdName = "FM-ATTRIBUTE-DEF";
               _typeDescriptor.QualifiedName = "FMAttributeDef";
               _typeDescriptor.Description = "This metaclass represents the ability to define attributes for a feature.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmAttributeDefHelper.TypeDescriptor);
               // The realized interfaces go from most specific to most general. Code that walks
               // this list may depend on that order.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Register all properties of this class
               _typeDescriptor.PropertyDescriptors.Add(IFmAttributeDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
               _typeDescriptor.PropertyDescriptors.Add(IFmAttributeDefHelper.TypeDescriptor.PropertyDescriptors["Max"]);
               _typeDescriptor.PropertyDescriptors.Add(IFmAttributeDefHelper.TypeDescriptor.PropertyDescriptors["Min"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor for this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">A value indicating whether the property exists.</param>
      /// <returns>The value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets first chance, so a base property with the same name would hide the
         // one here.
         object objFound = base.GetPropertyValue(propertyName, ref found);
         // If the base class didn't find the property, look in derived class:
         if (found) { return objFound; }

         if (propertyName == "DefaultValue")
         {
            found = true;
            return DefaultValue;
         }
         if (propertyName == "Max")
         {
            found = true;
            return Max;
         }
         if (propertyName == "Min")
         {
            found = true;
            return Min;
         }

         // Reset explicitly so callers never see a stale true from an earlier call.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the specified property to a new value.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The new value to set the property to.</param>
      /// <returns>
      /// <c>true</c> if the value was set; otherwise <c>false</c>.
      /// </returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "DefaultValue")
         {
            // A value of the wrong type becomes null through 'as' and still reports success. The
            // same applies to Max and Min.
            DefaultValue = value as string;
            return true;
         }
         if (propertyName == "Max")
         {
            Max = value as ILimitValue;
            return true;
         }
         if (propertyName == "Min")
         {
            Min = value as ILimitValue;
            return true;
         }

         return false;
      }

      #endregion


      #region IDeletable implementation

      /// <summary>
      /// Delete a child object
      /// </summary>
      /// <param name="objectToBeDeleted">The child to be deleted</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child's own children are cleared and the child is flagged deleted before it is
         // detached, so any visitor that still holds it will skip it.
         if (objectToBeDeleted != null) // synchronize bidirectional relation
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
         if (objectToBeDeleted == null || Max == objectToBeDeleted)
         {
            Max = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Min == objectToBeDeleted)
         {
            Min = null;
            return;
         }
         // Reached only for a non-null object that is not a direct child of this element.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat Members

      /// <summary>
      /// Writes all elements of this instance which are contained elements by calling 'WriteAsXml'
      /// of the contained elements.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first. The reader consumes them in the same order, so
         // DEFAULT-VALUE, MAX and MIN have to follow the base elements in this sequence.
         base.WriteElementsAsXml(xmlWriter);

         // The field, not the property, decides whether to write. A null default is omitted, while
         // an empty string is written as an empty element.
         if(_defaultValue != null)
         {
            xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.DefaultValue);
            xmlWriter.WriteEndElement();
         }

         if(Max != null)
         {
            xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)Max).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if(Min != null)
         {
            xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)Min).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads all elements of this instance which are contained elements by calling 'ReadFromXml'
      /// of the contained elements.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "DEFAULT-VALUE"))
         {
            // For a self-closing DEFAULT-VALUE the value is left unset, not set to empty. In both
            // cases the final Read moves past the element.
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-VALUE");
               // Goes through the setter so that a value read from a file is checked by the same
               // facet validation.
               this.DefaultValue = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MAX"))
         {
            // CreateMax already assigns Max, so the extra assignment here has no further effect. A
            // MAX present in the file always replaces any earlier bound.
            this.Max = this.CreateMax();
            ((IXmlFormat)Max).ReadFromXml(xmlReader);
            // Moves past the MAX end tag so the reader sits on the next sibling, possibly MIN.
            xmlReader.Read();
         }

         if(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MIN"))
         {
            this.Min = this.CreateMin();
            ((IXmlFormat)Min).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion
   }
}
