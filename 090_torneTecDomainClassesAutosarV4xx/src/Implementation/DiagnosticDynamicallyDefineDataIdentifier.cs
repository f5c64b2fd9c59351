using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region DiagnosticDynamicallyDefineDataIdentifier

   ///<summary>
   /// This represents an instance of the "Dynamically Define Data Identifier" diagnostic service.
   ///Package of DiagnosticDynamicallyDefineDataIdentifier
   ///Base AutosarIdentifiableObject
   ///ShortName Max. 128 characters
   ///LifeCycleStatus valid
   ///</summary>
   public class DiagnosticDynamicallyDefineDataIdentifier : AutosarIdentifiableObject, IDiagnosticDynamicallyDefineDataIdentifier
   {
/***
                   <AspectPair ID="_1-DiagnosticDynamicallyDefineDataIdentifier-attr-VariationPoint" v="0,2"/>
***/
      private IVariationPoint _variationPoint;

      /***
                      <AspectPair ID="_2-DiagnosticDynamicallyDefineDataIdentifier-ref-AccessPermissionRef" v="0,*"/>
***/
      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

      /***
                      <AspectPair ID="_93-DiagnosticDynamicallyDefineDataIdentifier-ref-DataIdentifierRef" v="0,*"/>
***/
      private IDiagnosticDynamicDataIdentifierObjectRef _dataIdentifierRef;

      /***
                      <AspectPair ID="_15-DiagnosticDynamicallyDefineDataIdentifier-ref-DynamicallyDefineDataIdentifierClassRef" v="0,*"/>
***/
      private IDiagnosticDynamicallyDefineDataIdentifierClassObjectRef _dynamicallyDefineDataIdentifierClassRef;

      /***
                      <AspectPair ID="_620-DiagnosticDynamicallyDefineDataIdentifier-attr-MaxSourceElement" v="0,1"/>
***/
      private string _maxSourceElement;

      /**
    * Describes the type (class).
    * 
    * @return type descriptor
    */
      private static ITypeDescriptor _typeDescriptor = null;


      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticDynamicallyDefineDataIdentifier" /> class.
      /// </summary>
      public DiagnosticDynamicallyDefineDataIdentifier()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticDynamicallyDefineDataIdentifier" /> class.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public DiagnosticDynamicallyDefineDataIdentifier(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticDynamicallyDefineDataIdentifier" /> class.
      /// </summary>
      /// <param name="shortName">The short name of the element.</param>
      public DiagnosticDynamicallyDefineDataIdentifier(string shortName) : base(shortName)
      {
      }

      /***
                      <AspectPair ID="_1-DiagnosticDynamicallyDefineDataIdentifier-attr-VariationPoint" v="0,2"/>
***/
      /// <summary>
      /// Gets or sets the VariationPoint of the object.
      /// </summary>
      /// <value>
      /// The VariationPoint.
      /// </value>
      /// <remarks>
      ///Reference to a variation point.
      ///
      ///Tags: xml.name=VARIATION-POINT
      ///</remarks>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // Clearing the variation point with null leaves the old object's parent link
            // unchanged.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /***
                     <AspectPair ID="_2-DiagnosticDynamicallyDefineDataIdentifier-ref-AccessPermissionRef" v="0,*"/>
***/
      /// <summary>
      /// Gets the AccessPermissionRef of the object.
      /// </summary>
      /// <value>
      /// The AccessPermissionRef.
      /// </value>
      /// <remarks>
      /// If the AccessPermissionRef element is defined the DiagnosticDynamicallyDefineDataIdentifier can only be executed if one of the given access permissions of the referenced conditions are satisfied. If there is no AccessPermissionRef defined there is no access permission required.
      ///
      /// Tags: atp.Splitkey=accessPermissionRef
      ///
      /// xml.name=ACCESS-PERMISSION-REF
      ///</remarks>
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            // Created on demand with this object as parent, so callers always get a non-null
            // reference; an unset reference is one whose target path is empty.
            if (_accessPermissionRef == null)
            {
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef;
         }
      }

      /***
                     <AspectPair ID="_93-DiagnosticDynamicallyDefineDataIdentifier-ref-DataIdentifierRef" v="0,*"/>
***/
      /// <summary>
      /// Gets the DataIdentifierRef of the object.
      /// </summary>
      /// <value>
      /// The DataIdentifierRef.
      /// </value>
      /// <remarks>
      /// The data that was read by this DiagnosticDynamicallyDefineDataIdentifier data element or service is then written to the SourceElement. For the SourceElement it is allowed to reference a DiagnosticDynamicDataIdentifier, DiagnosticRecordDataIdentifier or a DiagnosticNonVolatileMemoryDataIdentifier. The data read from the SourceElement shall be written to the given DiagnosticDynamicallyDefineDataIdentifier referred in DataIdentifierRef per memory Position given in this context. In case of static array or static struct as DataIdentifier the memory position is needed for each partition of the data. For single values no memory position is needed.
      ///
      /// Tags: atp.Splitkey=dataIdentifierRef
      ///
      /// xml.name=DATA-IDENTIFIER-REF
      ///</remarks>
      public IDiagnosticDynamicDataIdentifierObjectRef DataIdentifierRef
      {
         get
         {
            if (_dataIdentifierRef == null)
            {
               _dataIdentifierRef = new DiagnosticDynamicDataIdentifierObjectRef(this);
            }
            return _dataIdentifierRef;
         }
      }

      /***
                     <AspectPair ID="_15-DiagnosticDynamicallyDefineDataIdentifier-ref-DynamicallyDefineDataIdentifierClassRef" v="0,*"/>
***/
      /// <summary>
      /// Gets the DynamicallyDefineDataIdentifierClassRef of the object.
      /// </summary>
      /// <value>
      /// The DynamicallyDefineDataIdentifierClassRef.
      /// </value>
      /// <remarks>
      /// Reference to the associated DiagnosticDynamicallyDefineDataIdentifierClass.
      ///
      /// Tags: atp.Splitkey=dynamicallyDefineDataIdentifierClassRef
      ///
      /// xml.name=DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF
      ///</remarks>
      public IDiagnosticDynamicallyDefineDataIdentifierClassObjectRef DynamicallyDefineDataIdentifierClassRef
      {
         get
         {
            if (_dynamicallyDefineDataIdentifierClassRef == null)
            {
               _dynamicallyDefineDataIdentifierClassRef = new DiagnosticDynamicallyDefineDataIdentifierClassObjectRef(this);
            }
            return _dynamicallyDefineDataIdentifierClassRef;
         }
      }

      /***
                      <AspectPair ID="_620-DiagnosticDynamicallyDefineDataIdentifier-attr-MaxSourceElement" v="0,1"/>
***/
      /// <summary>
      /// Gets or sets the MaxSourceElement of the object.
      /// </summary>
      /// <value>
      /// The MaxSourceElement.
      /// </value>
      /// <remarks>
      /// The maximum number of data sources that should get dynamically defined. For example three Addresses can get dynamically defined in one dynamically defined data identifier.
      /// A value of "0" means, unbounded number of data sources could get dynamically defined in one DynamicallyDefineDataIdentifier.
      /// atp.Status=draft
      /// Tags: xml.name=MAX-SOURCE-ELEMENT, xml.required=false, xml.sequenceOffset=50, xml.dataType=PositiveInteger
      ///</remarks>
      public string MaxSourceElement
      {
         get
         {
            return _maxSourceElement;
         }
         set
         {
            // Invalid values are reported but not rejected, so the model can hold and later write
            // text that breaks the PositiveInteger facet. Null is passed to the check as well.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxSourceElement", value));
            }
            _maxSourceElement = value;
         }
      }

      /// <summary>
      /// Finds an element by its short path.
      /// </summary>
      /// <value>
      /// The resulting element or null if the element doesn't exist.
      /// </value>
      /// <remarks>
      /// It is not recommended to overwrite this method. Overwrite the 
      /// GetElementByShortName() instead if necessary.
      /// </remarks>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the contained sub-objects are searched, in this order, and the first match
            // wins; the references are never searched by short name.
            IAutosarReferrableObject child;
            if (Desc != null)
            {
               child = Desc[shortName];
               if (child != null) return child;
            }
            if (AdminData != null)
            {
               child = AdminData[shortName];
               if (child != null) return child;
            }
            if (Introduction != null)
            {
               child = Introduction[shortName];
               if (child != null) return child;
            }
            // Annotations has no null check here; the code relies on it always being set.
            child = Annotations[shortName];
            if (child != null) return child;
            if (VariationPoint != null)
            {
               child = VariationPoint[shortName];
               if (child != null) return child;
            }
            return null;
         }
      }

      /// <summary>
      /// Creates and returns a new instance of type <see cref="IVariationPoint" />
      /// </summary>
      /// <remarks>
      /// This method is a shortcut for creating instances via the factory.
      /// </remarks>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// This is the way to allow visitor access to elements.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">The role of this object in the parent child relationship or null</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and everything below it is hidden from visitors.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         // Children are visited one level deeper; the depth test is repeated before each child
         // because a child visit could change the level or the limit.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         // Touching these getters creates the reference objects, so the visitor always enters all
         // three references, even those with no target.
         if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
         {
            AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && DataIdentifierRef != null)
         {
            DataIdentifierRef.AcceptVisitor(visitor, "DataIdentifierRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && DynamicallyDefineDataIdentifierClassRef != null)
         {
            DynamicallyDefineDataIdentifierClassRef.AcceptVisitor(visitor, "DynamicallyDefineDataIdentifierClassRef");
         }
         // Restores the level so that siblings of this object are visited at the depth they had
         // before.
         visitor.CurrentLevel--;
      }

      /**
       * Returns the type descriptor.
       * 
       * @return type descriptor
       */
      /// <summary>
      /// Gets the type descriptor for all instances of type DiagnosticDynamicallyDefineDataIdentifier.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {

            // Built lazily on first access with no locking, so two threads can each build a
            // descriptor at the same moment and one of them is kept.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticDynamicallyDefineDataIdentifier));
               _typeDescriptor.XsdName = "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER";
               _typeDescriptor.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifier";
               _typeDescriptor.Description = "This represents an instance of the \"Dynamically Define Data Identifier\" diagnostic service.";
               _typeDescriptor.RecommendedPackage = "DiagnosticDynamicallyDefineDataIdentifiers";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Lists every interface this class realizes, from the most specific one to the most
               // general, so that lookups by interface can find this type.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // The property descriptors are taken from the interfaces that declare them, so all
               // types that realize those interfaces share the same entries. Each name must exist
               // in its helper, or the indexer will fail.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierHelper.TypeDescriptor.PropertyDescriptors["DynamicallyDefineDataIdentifierClassRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierHelper.TypeDescriptor.PropertyDescriptors["MaxSourceElement"]);
            }
            return _typeDescriptor;
         }
      }

      /**
       * Returns the type descriptor.
       * 
       * @return type descriptor
       */
      /// <summary>
      /// Gets the type descriptor for the class instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Every instance returns the one shared static descriptor.
         return TypeDescriptor;
      }

      /// <summary>
      /// Allows to read a property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">The result variable is only valid if this parameter is set to true.</param>
      /// <returns>
      /// The property value casted to object.
      /// </returns>
      /// <remarks>
      /// This method implements late binding. The return value is not set if no such property exists. Generated
      /// getter/setter methods of explicitly implemented properties call these virtual methods.
      /// </remarks>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties win over properties of the same name defined here.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "AccessPermissionRef")
         {
            found = true;
            return AccessPermissionRef;
         }
         if (propertyName == "DataIdentifierRef")
         {
            found = true;
            return DataIdentifierRef;
         }
         if (propertyName == "DynamicallyDefineDataIdentifierClassRef")
         {
            found = true;
            return DynamicallyDefineDataIdentifierClassRef;
         }
         if (propertyName == "MaxSourceElement")
         {
            found = true;
            return MaxSourceElement;
         }
         // Tells the caller that no such property exists, so the null return carries no meaning.
         found = false;
         return null;
      }

      /// <summary>
      /// Allows to write a property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The value.</param>
      /// <returns>
      /// True in case of success.
      /// </returns>
      /// <remarks>
      /// This method implements late binding. The return value is not set if no such property exists. Generated
      /// getter/setter methods of explicitly implemented properties call these virtual methods.
      /// </remarks>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Properties inherited from the base are handled there first; only names it rejects reach
         // the checks below.
         if (base.SetPropertyValue(propertyName, value)) return true;
         if (propertyName == "VariationPoint")
         {
            // A value of the wrong type turns into null through the cast, which clears the
            // variation point and still reports success.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "AccessPermissionRef")
         {
            // The references can only be changed through their own objects; replacing them by name
            // is refused with an exception rather than a false return.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDynamicallyDefineDataIdentifier.AccessPermissionRef' is readonly.");
         }
         if (propertyName == "DataIdentifierRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDynamicallyDefineDataIdentifier.DataIdentifierRef' is readonly.");
         }
         if (propertyName == "DynamicallyDefineDataIdentifierClassRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDynamicallyDefineDataIdentifier.DynamicallyDefineDataIdentifierClassRef' is readonly.");
         }
         if (propertyName == "MaxSourceElement")
         {
            // A non-string value becomes null and goes through the same facet check as a direct
            // assignment.
            MaxSourceElement = value as string;
            return true;
         }
         return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Deleting a child first deletes that child's own children, by passing null, and marks it
         // deleted before it is detached here.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null; if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null; if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
         {
            AdminData = null; if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
         {
            Introduction = null; if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null; return;
         }
         // The three references have no branch here, so passing one of them ends in this
         // exception.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #region Xml Import/Export
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base writes the inherited elements first; the elements here must follow in the same
         // order that ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The getters never return null, so the null test never filters anything; a reference is
         // left out of the output only when its target path is null or empty.
         if ((AccessPermissionRef != null) && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            AccessPermissionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((DataIdentifierRef != null) && !String.IsNullOrEmpty(DataIdentifierRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
            DataIdentifierRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((DynamicallyDefineDataIdentifierClassRef != null) && !String.IsNullOrEmpty(DynamicallyDefineDataIdentifierClassRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
            DynamicallyDefineDataIdentifierClassRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the field rather than the property; an empty string is still written as an empty
         // element, and only null suppresses it.
         if (_maxSourceElement != null)
         {
            xmlWriter.WriteStartElement("MAX-SOURCE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MaxSourceElement);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Each child is matched only if it is the current node, in schema order; an element out
         // of order is not picked up by these checks. The order must match WriteElementsAsXml so
         // that a written file reads back.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property and sets this object as parent;
            // the extra assignment stores the same instance again.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
         {
            // The reference getters create their objects on first access, so reading can fill them
            // in directly without a null check.
            AccessPermissionRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REF")
         {
            DataIdentifierRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF")
         {
            DynamicallyDefineDataIdentifierClassRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SOURCE-ELEMENT")
         {
            // An empty element such as <MAX-SOURCE-ELEMENT/> has no text node, so the property is
            // left untouched (null if never set) and only the element itself is consumed.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SOURCE-ELEMENT");
               // The setter runs the positive-integer facet check, so an out-of-range or
               // non-numeric text is reported to the validator but still stored; reading never
               // drops the value.
               MaxSourceElement = xmlReader.ReadContentAsString();
            }
            // Advances past the end tag, or past the empty element, so the reader stands on the
            // next sibling for any following check.
            xmlReader.Read();
         }
      }
      #endregion Xml Import/Export
   }
   #endregion DiagnosticDynamicallyDefineDataIdentifier

}
