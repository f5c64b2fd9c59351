using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Maps an application-context OsTaskProxy to an ECU-context one via two references and a string
   /// offset.
   /// </summary>
   public class AppOsTaskProxyToEcuTaskProxyMapping: 
      AutosarIdentifiableObject,
      IAppOsTaskProxyToEcuTaskProxyMapping
   {
      #region Fields

      private IOsTaskProxyObjectRef _appTaskProxyRef;
      private IOsTaskProxyObjectRef _ecuTaskProxyRef;
      private String _offset;
      private static ITypeDescriptor _typeDescriptor;

      #endregion // Fields

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the AppOsTaskProxyToEcuTaskProxyMapping class.
      /// </summary>
      public AppOsTaskProxyToEcuTaskProxyMapping()
         :base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the AppOsTaskProxyToEcuTaskProxyMapping class and sets the parent of the instance.
      /// </summary>
      /// <param name="parent">the parent, which shall aggregate the instance</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Nobody uses AUTOSAR referrable objects directly, they always would be contained in a collection.")]
      public AppOsTaskProxyToEcuTaskProxyMapping(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the AppOsTaskProxyToEcuTaskProxyMapping class and 
      /// sets the short name of the instance.
      /// </summary>
      /// <param name="shortName">the short name of the instance</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Nobody uses AUTOSAR referrable objects directly, they always would be contained in a collection.")]
      public AppOsTaskProxyToEcuTaskProxyMapping(String shortName)
         : base(shortName)
      {
      }

      #endregion // Constructors

      #region Properties

      /// <summary>
      /// Gets the app task proxy reference.
      /// </summary>
      /// <value>The reference to the OsTaskProxy created in the context of a SwComponent.</value>
      public IOsTaskProxyObjectRef AppTaskProxyRef
      {
         // Created lazily with this as parent, so the getter never returns null and the reference
         // is never replaceable.
         get
         {
            if (_appTaskProxyRef == null)
            {
               _appTaskProxyRef = new OsTaskProxyObjectRef(this);
            }
            return _appTaskProxyRef;
         }
      }

      /// <summary>
      /// Gets the ECU task proxy reference.
      /// </summary>
      /// <value>The reference to the OsTaskProxy created in the context of an Ecu.</value>
      public IOsTaskProxyObjectRef EcuTaskProxyRef
      {
         get
         {
            if (_ecuTaskProxyRef == null)
            {
               _ecuTaskProxyRef = new OsTaskProxyObjectRef(this);
            }
            return _ecuTaskProxyRef;
         }
      }

      /// <summary>
      /// Gets or sets the offset.
      /// </summary>
      /// <value>This is the offset of the EcuTaskProxy to the AppTaskProxy for defining the startOffsetTimeBase.</value>
      public String Offset
      {
         get { return _offset; }
         set
         {
            // An offset that fails the integer facet check is reported to the validator but still
            // stored. Invalid text survives to serialization.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
              FoundationMain.Validator.SubmitMessage(
                 this, 
                 FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Offset", value, null));
            }
            _offset = value;
         }
      }

      #endregion

      #region Methods

      #region Implementation

      /// <summary>
      /// Indexer which returns the child with the given short name.
      /// </summary>
      /// <param name="shortName">The short name of the child.</param>
      /// <remarks>Indexer at object level.</remarks>
      public override IAutosarReferrableObject this[String shortName]
      {
         // Searches Desc, AdminData, Introduction, then Annotations, and returns the first hit. A
         // name present in several is resolved in that order.
         get
         {
            IAutosarReferrableObject child;

            if (Desc != null)
            {
               child = Desc[shortName];
               if (child != null)
               {
                  return child;
               }
            }

            if (AdminData != null)
            {
               child = AdminData[shortName];
               if (child != null)
               {
                  return child;
               }
            }

            if (Introduction != null)
            {
               child = Introduction[shortName];
               if (child != null)
               {
                  return child;
               }
            }

            // Annotations is used without a null check, unlike the optional children above.
            child = Annotations[shortName];
            if (child != null)
            {
               return child;
            }

            return null;
         }
      }

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">Visitor which processes this object.</param>
      /// <param name="role">The role of this element towards its parent.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Nobody uses AUTOSAR referrable objects directly, they always would be contained in a collection.")]
      public override void AcceptVisitor(IVisitor visitor, String role = null)
      {
         if (IsDeleted)
         {
            return;
         }
      visitor.Visit<AppOsTaskProxyToEcuTaskProxyMapping>(this, role);
         // CurrentLevel is raised for the children and restored at the end, so MaxLevel limits
         // traversal depth. Each child is checked against the raised level.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (ShortNameFragments.Count > 0) 
            {
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null) 
            {
               ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null) 
            {
               ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null) 
            {
               ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null) 
            {
               ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (Annotations.Count > 0) 
            {
               Annotations.AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Touching the reference getters here creates empty references as a side effect of
            // visiting.
            if (AppTaskProxyRef != null) 
            {
               ((IAutosarObjectBase) AppTaskProxyRef).AcceptVisitor(visitor, "AppTaskProxyRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (EcuTaskProxyRef != null) 
            {
               ((IAutosarObjectBase) EcuTaskProxyRef).AcceptVisitor(visitor, "EcuTaskProxyRef");
            }
         }
         visitor.CurrentLevel--;
      }
      #endregion

      #endregion // Methods

      #region TypeDescriptor

      /// <summary>
      /// Gets the type descriptor with all runtime type information for this class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (AppOsTaskProxyToEcuTaskProxyMapping));
               _typeDescriptor.XsdName = "APP-OS-TASK-PROXY-TO-ECU-TASK-PROXY-MAPPING";
               _typeDescriptor.QualifiedName = "AppOsTaskProxyToEcuTaskProxyMapping";
               _typeDescriptor.Description = "This meta-class is used to map an OsTaskProxy that was created in the context of a SwComponent to an OsTaskProxy that was created in the context of an Ecu.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAppOsTaskProxyToEcuTaskProxyMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IAppOsTaskProxyToEcuTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["AppTaskProxyRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IAppOsTaskProxyToEcuTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["EcuTaskProxyRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IAppOsTaskProxyToEcuTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["Offset"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <returns>The type descriptor for this class.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #region Properties

      /// <summary>
      /// Gets the value of the property with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Returns whether the property was found.</param>
      /// <returns>The value of the specified property (might be null).</returns>
      public override Object GetPropertyValue(String propertyName, ref Boolean found)
      {
         Object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "AppTaskProxyRef")
         {
            found = true;
            return AppTaskProxyRef;
         }
         if (propertyName == "EcuTaskProxyRef")
         {
            found = true;
            return EcuTaskProxyRef;
         }
         if (propertyName == "Offset")
         {
            found = true;
            return Offset;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The new value of the property.</param>
      /// <returns>Returns whether the property with the given name was found and the value has been set.</returns>
      public override Boolean SetPropertyValue(String propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "AppTaskProxyRef")
         {
            // Both references are fixed objects owned by this mapping. Callers change their
            // targets instead.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'AppOsTaskProxyToEcuTaskProxyMapping.AppTaskProxyRef' is readonly.");
         }
         if (propertyName == "EcuTaskProxyRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'AppOsTaskProxyToEcuTaskProxyMapping.EcuTaskProxyRef' is readonly.");
         }
         if (propertyName == "Offset")
         {
            // A non-string value is stored as null and passed through the same facet validation.
            Offset = value as String;
            return true;
         }
         return false;
      }

      #endregion

      #region Access to aggregated objects

      /// <summary>
      /// Deletes the given child.
      /// </summary>
      /// <param name="objectToBeDeleted">The child which shall be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child's own children are cleared first, and it is flagged deleted before being
         // detached.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
            return;
         }
         // Reached only when a non-null object is not one of the listed children. It has already
         // been marked deleted by then.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion // Access to aggregated objects

      #region IXmlFormat

      /// <summary>
      /// Writes a child element as XML.
      /// </summary>
      /// <param name="xmlWriter">The System.Xml.XmlWriter to write to.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         
         // References without a target path are not written, so an untouched reference leaves no
         // element in the XML.
         if (AppTaskProxyRef != null && !String.IsNullOrEmpty(((AutosarObjectRef) AppTaskProxyRef).TargetPath))
         {
            xmlWriter.WriteStartElement("APP-TASK-PROXY-REF", XmlFormatHelpers.ArNamespaceUrl);
            AppTaskProxyRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (EcuTaskProxyRef != null && !String.IsNullOrEmpty(((AutosarObjectRef) EcuTaskProxyRef).TargetPath))
         {
            xmlWriter.WriteStartElement("ECU-TASK-PROXY-REF", XmlFormatHelpers.ArNamespaceUrl);
            EcuTaskProxyRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the field so that a null offset omits OFFSET, while an empty string writes an
         // empty element.
         if (_offset != null)
         {
            xmlWriter.WriteStartElement("OFFSET", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Offset);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads one or several start tags from XML till the start tag of the own element is found.
      /// </summary>
      /// <param name="xmlReader">The XML reader instance.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // The elements are checked in fixed schema order, so a file listing them in another order
         // skips the out-of-order ones.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APP-TASK-PROXY-REF")
         {
            AppTaskProxyRef.ReadFromXml(xmlReader);
            // Advances past the reference element so the next check sees the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-TASK-PROXY-REF")
         {
            EcuTaskProxyRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET")
         {
            // An empty OFFSET element leaves Offset unchanged rather than setting it to an empty
            // string.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET");
               Offset = xmlReader.ReadContentAsString();
            }
            // After the content read, this moves past the end tag, or past the element itself when
            // it is empty.
            xmlReader.Read();
         }
      }
      #endregion

      #endregion // TypeDescriptor
   }
}
