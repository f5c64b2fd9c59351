using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This is used to describe timing events related to the interaction between BSW modules.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
   public class TdEventBswModule : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITimingDescription, IHasVariationPoint, ITimingDescriptionEvent, ITdEventBsw, ITdEventBswModule, ITimingExtension_TimingDescription
   {
      private IVariationPoint _variationPoint;
      private ITimingClockObjectRef _clockReferenceRef;
      private ITdEventOccurrenceExpression _occurrenceExpression;
      private IBswModuleDescriptionObjectRef _bswModuleDescriptionRef;
      private IBswModuleEntryObjectRef _bswModuleEntryRef;
      private TdEventBswModuleTypeEnum _tdEventBswModuleType;
      private bool _hasTdEventBswModuleType;
      private static ITypeDescriptor _typeDescriptor;

      public TdEventBswModule()
         : base()
      {
      }

      public TdEventBswModule(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public TdEventBswModule(string shortName)
         : base(shortName)
      {
      }
      
      /// <summary>
      /// Gets or sets the VariationPoint property.
      /// </summary>
      /// <remarks>
      /// This is used for configurations directly during a development phase and for description of variation points between releases of an application.
      /// </remarks>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set 
         { 
            _variationPoint = value;
            if ( value != null )
            {
               value.ParentElement = (IAutosarObjectBase) this;
            }
         }
      }
      
      /// <summary>
      /// Gets the ClockReferenceRef property.
      /// </summary>
      /// <remarks>
      /// (no documentation available)
      /// </remarks>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public ITimingClockObjectRef ClockReferenceRef
      {
         get 
         {
            if ( _clockReferenceRef == null )
            {
               _clockReferenceRef = new TimingClockObjectRef(this);
            }
            return _clockReferenceRef;
         }
      }
      
      /// <summary>
      /// Gets or sets the OccurrenceExpression property.
      /// </summary>
      /// <remarks>
      /// (no documentation available)
      /// </remarks>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public ITdEventOccurrenceExpression OccurrenceExpression
      {
         get { return _occurrenceExpression; }
         set 
         { 
            _occurrenceExpression = value;
            if ( value != null )
            {
               value.ParentElement = (IAutosarObjectBase) this;
            }
         }
      }
      
      /// <summary>
      /// Gets the BswModuleDescriptionRef property.
      /// </summary>
      /// <remarks>
      /// (no documentation available)
      /// </remarks>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public IBswModuleDescriptionObjectRef BswModuleDescriptionRef
      {
         get 
         {
            if ( _bswModuleDescriptionRef == null )
            {
               _bswModuleDescriptionRef = new BswModuleDescriptionObjectRef(this);
            }
            return _bswModuleDescriptionRef;
         }
      }
      
      /// <summary>
      /// Gets the BswModuleEntryRef property.
      /// </summary>
      /// <remarks>
      /// (no documentation available)
      /// </remarks>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public IBswModuleEntryObjectRef BswModuleEntryRef
      {
         get 
         {
            if ( _bswModuleEntryRef == null )
            {
               _bswModuleEntryRef = new BswModuleEntryObjectRef(this);
            }
            return _bswModuleEntryRef;
         }
      }
      
      /// <summary>
      /// Gets or sets the TdEventBswModuleType property.
      /// </summary>
      /// <remarks>
      /// There isn't a possibility extend this attribute according to the needs of users.
      /// </remarks>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public TdEventBswModuleTypeEnum TdEventBswModuleType
      {
         get 
         { 
            if (!HasTdEventBswModuleType)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventBswModule.TdEventBswModuleType' failed. A value must be assigned first.");
            }
            return _tdEventBswModuleType;
         }
         set 
         { 
            _tdEventBswModuleType = value;
            HasTdEventBswModuleType = true;
         }
      }
      
      /// <summary>
      /// Returns true, if the value of the property TdEventBswModuleType is not null.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public bool HasTdEventBswModuleType
      {
         get { return _hasTdEventBswModuleType; }
         set { _hasTdEventBswModuleType = value; }
      }

      #region IAutosarObject Members
      /// <summary>
      /// Gets a referenced AUTOSAR object with the specified short name.
      /// </summary>
      /// <param name="shortName">Specifies the short name of the object to get.</param>
      /// <returns>The specified AUTOSAR object.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject foundObject;

            if (Desc != null)
            {
               foundObject = Desc[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            if (AdminData != null)
            {
               foundObject = AdminData[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            if (Introduction != null)
            {
               foundObject = Introduction[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            foundObject = Annotations[shortName];
            if (foundObject != null)
            {
               return foundObject;
            }
            if (VariationPoint != null)
            {
               foundObject = VariationPoint[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            if (OccurrenceExpression != null)
            {
               foundObject = OccurrenceExpression[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            return null; 
         }
      }
   #endregion IAutosarObject Members

      /// <summary>
      /// Creates, sets, and returns the new instance an object of type VariationPoint.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// Creates, sets, and returns the new instance an object of type TdEventOccurrenceExpression.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public ITdEventOccurrenceExpression CreateOccurrenceExpression()
      {
         OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
         return OccurrenceExpression;
      }

      /// <summary>
      /// Accepts a AUTOSAR visitor to perform operations on the element.
      /// </summary>
      /// <param name="visitor">Specifies the visitor to use. </param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ClockReferenceRef != null)
         {
            ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && OccurrenceExpression != null)
         {
            OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && BswModuleDescriptionRef != null)
         {
            BswModuleDescriptionRef.AcceptVisitor(visitor, "BswModuleDescriptionRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && BswModuleEntryRef != null)
         {
            BswModuleEntryRef.AcceptVisitor(visitor, "BswModuleEntryRef");
         }
         visitor.CurrentLevel--;
      }
      
      /// <summary>
      /// Gets the type descriptor of this object.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "")]
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(TdEventBswModule));
               _typeDescriptor.XsdName = "TD-EVENT-BSW-MODULE";
               _typeDescriptor.QualifiedName = "TDEventBswModule";
               _typeDescriptor.Description = "This is used to describe timing events related to the interaction between BSW modules.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventBswModuleHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventBswHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventBswHelper.TypeDescriptor.PropertyDescriptors["BswModuleDescriptionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventBswModuleHelper.TypeDescriptor.PropertyDescriptors["BswModuleEntryRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventBswModuleHelper.TypeDescriptor.PropertyDescriptors["TdEventBswModuleType"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor of this AUTOSAR object.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of a property specified by the passed property name.
      /// </summary>
      /// <param name="propertyName">Specifies the name of the property of which to get the value.</param>
      /// <param name="found">Indicates whether the specified property could be found.</param>
      /// <returns>The value of the specified property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "ClockReferenceRef")
         {
            found = true;
            return ClockReferenceRef;
         }
         if (propertyName == "OccurrenceExpression")
         {
            found = true;
            return OccurrenceExpression;
         }
         if (propertyName == "BswModuleDescriptionRef")
         {
            found = true;
            return BswModuleDescriptionRef;
         }
         if (propertyName == "BswModuleEntryRef")
         {
            found = true;
            return BswModuleEntryRef;
         }
         if (propertyName == "TdEventBswModuleType")
         {
            found = true;
            if (HasTdEventBswModuleType)
            {
               return TdEventBswModuleType;
            }
            return null;
         }

         found = false;
         return null;
      }
      
      /// <summary>
      /// Sets the specified property to the specified value.
      /// </summary>
      /// <param name="propertyName">Specifies the name of the property.</param>
      /// <param name="value">Specifies the new value of the property.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "ClockReferenceRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswModule.ClockReferenceRef' is readonly.");
         }
         if (propertyName == "OccurrenceExpression")
         {
            OccurrenceExpression = value as ITdEventOccurrenceExpression;
            return true;
         }
         if (propertyName == "BswModuleDescriptionRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswModule.BswModuleDescriptionRef' is readonly.");
         }
         if (propertyName == "BswModuleEntryRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswModule.BswModuleEntryRef' is readonly.");
         }
         if (propertyName == "TdEventBswModuleType")
         {
            if (value == null)
            {
               HasTdEventBswModuleType = false;
               return true;
            }
            TdEventBswModuleType = (TdEventBswModuleTypeEnum) value;
            return true;
         }

         return false;
      }

      /// <summary>
      /// Deletes the specified child object.
      /// </summary>
      /// <param name="objectToBeDeleted">Specifies the child AUTOSAR object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
      
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
         {
            OccurrenceExpression = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the elements of this AUTOSAR object as XML.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (ClockReferenceRef != null 
            && !string.IsNullOrEmpty(ClockReferenceRef.TargetPath))
         {
            xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ClockReferenceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (OccurrenceExpression != null)
         {
            xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
            OccurrenceExpression.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (BswModuleDescriptionRef != null 
            && !string.IsNullOrEmpty(BswModuleDescriptionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("BSW-MODULE-DESCRIPTION-REF", XmlFormatHelpers.ArNamespaceUrl);
            BswModuleDescriptionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (BswModuleEntryRef != null 
            && !string.IsNullOrEmpty(BswModuleEntryRef.TargetPath))
         {
            xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
            BswModuleEntryRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (HasTdEventBswModuleType)
         {
            xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TdEventBswModuleType.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the child elements of this object from XML.
      /// </summary>
      /// <param name="xmlReader">XML reader to read from.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "CLOCK-REFERENCE-REF"))
         {
            ClockReferenceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))
         {
            OccurrenceExpression = CreateOccurrenceExpression();
            OccurrenceExpression.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "BSW-MODULE-DESCRIPTION-REF"))
         {
            BswModuleDescriptionRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "BSW-MODULE-ENTRY-REF"))
         {
            BswModuleEntryRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "TD-EVENT-BSW-MODULE-TYPE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-BSW-MODULE-TYPE");
               TdEventBswModuleTypeEnum value;
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "TdEventBswModuleType"))
               {
                  TdEventBswModuleType = value;
               }
            }  
            xmlReader.Read();
         }
      }
   }
}
