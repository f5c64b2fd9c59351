using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Collections.Generic;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// This meta-class contains attributes shared by all instances of the "Dynamically Define Data Identifier" diagnostic service.
   /// </summary>
   public class DiagnosticDynamicallyDefineDataIdentifierClass : AutosarIdentifiableObject, IDiagnosticDynamicallyDefineDataIdentifierClass, IDiagnosticServiceClass, IDiagnosticCommonElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
   {
      #region Private Fields
      private IVariationPoint _variationPoint;

      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

      private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;

      private bool _hasAccessPermissionValidity;

      private String _checkPerSourceId;

      private DiagnosticHandleDddiConfigurationEnum _configurationHandling;

      private bool _hasConfigurationHandling;

      private IList<DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum> _subfunctions;

      private static ITypeDescriptor _typeDescriptor;

      #endregion // Private Fields
      #region Constructors

      /// <summary>
      /// The package-default constructor.
      /// </summary>
      public DiagnosticDynamicallyDefineDataIdentifierClass() {}

      /// <summary>
      /// Initializes a new instance of the DiagnosticDynamicallyDefineDataIdentifierClass class.
      /// </summary>
      /// <param name="parent">The initial parent of the new instance.</param>
      public DiagnosticDynamicallyDefineDataIdentifierClass(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) :
         base (parent) { }

      /// <summary>
      /// Initializes a new instance of the DiagnosticDynamicallyDefineDataIdentifierClass class.
      /// </summary>
      /// <param name="shortName">The ShortName of the new instance.</param>
      public DiagnosticDynamicallyDefineDataIdentifierClass(System.String shortName) :
         base (shortName) { }

      #endregion // Constructors

      #region Public Properties

      /// <summary>
      /// Defines the element to build the differences enhancement or variant handling. Note that the variant handling only includes variation dependent elements that are derived from the IReferrable.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // The back-reference is set only for non-null values. A point that is replaced or
            // cleared keeps its old ParentElement.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Reference to the permission settings needed to perform the service.
      /// </summary>
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            if (_accessPermissionRef == null)
            {
               // Created on first access with this element as parent, so the property is never
               // null and has no setter. The generic setter throws for this name to match.
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef;
         }
      }

      /// <summary>
      /// Defines the permission settings needed to perform the sevice.
      /// Tags:atp.Status=draft
      /// </summary>
      public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
      {
         get
         {
            // Reading an unset optional value throws; callers should test
            // HasAccessPermissionValidity first, as GetPropertyValue does.
            if (!HasAccessPermissionValidity)
            {
               throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDynamicallyDefineDataIdentifierClass.AccessPermissionValidity' failed. A value must be assigned first.");
            }
            return _accessPermissionValidity;
         }
         set
         {
            _accessPermissionValidity = value;
            // Assigning any value marks the property as set. Setting the flag to false is the only
            // way to clear it; the stored value is left behind but is never read.
            HasAccessPermissionValidity = true;
         }
      }

      /// <summary>
      /// Returns true, if a value is assigned to the optional property AccessPermissionValidity, false otherwise.
      /// </summary>
      public bool HasAccessPermissionValidity
      {
         get
         {
            return _hasAccessPermissionValidity;
         }
         set
         {
            _hasAccessPermissionValidity = value;
         }
      }

      /// <summary>
      /// Defines the sourceId of the sender; required for security related services protecting high-voltage relevant applications.
      /// </summary>
      public System.String CheckPerSourceId
      {
         get
         {
            return _checkPerSourceId;
         }
         set
         {
            // An invalid value is reported to the validator but is still stored, so the setter
            // never rejects input.
            if (! DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CheckPerSourceId", value, null));
            }
            _checkPerSourceId = value;
         }
      }

      /// <summary>
      /// This needs for DynamicalyDefineDataIdentifier is necessary when changing the configuration of an ECU.
      /// Tags:atp.Status=draft
      /// </summary>
      public DiagnosticHandleDddiConfigurationEnum ConfigurationHandling
      {
         get
         {
            // Same rule as AccessPermissionValidity: check HasConfigurationHandling before
            // reading.
            if (!HasConfigurationHandling)
            {
               throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDynamicallyDefineDataIdentifierClass.ConfigurationHandling' failed. A value must be assigned first.");
            }
            return _configurationHandling;
         }
         set
         {
            _configurationHandling = value;
            HasConfigurationHandling = true;
         }
      }

      /// <summary>
      /// Returns true, if a value is assigned to the optional property ConfigurationHandling, false otherwise.
      /// </summary>
      public bool HasConfigurationHandling
      {
         get
         {
            return _hasConfigurationHandling;
         }
         set
         {
            _hasConfigurationHandling = value;
         }
      }

      /// <summary>
      /// Represents the list of supported subfunctions.
      /// </summary>
      public IList<DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum> Subfunctions
      {
         get
         {
            if (_subfunctions == null)
            {
               // Created on first access, so Subfunctions is never null and an empty list means
               // none are supported.
               _subfunctions = new List<DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum> ();
            }
            return _subfunctions;
         }
      }

      /// <summary>
      /// Gets the reference with the given short name or path.
      /// The input can be a simple short name or the short name path of an element in the model or a fragment
      /// like "~Desc" to access the element's Desc reference, in which case the ShortName has no meaning.
      /// If no reference is found "null" is returned.
      /// </summary>
      public override IAutosarReferrableObject this[System.String shortName]
      {
         get
         {
            // Children are searched in a fixed order (Desc, AdminData, Introduction, Annotations,
            // VariationPoint), and the first non-null match wins. Annotations is not null-checked,
            // unlike the others.
            IAutosarReferrableObject val;
            if (Desc != null)
            {
               val = Desc[shortName];
               if (val != null)
               {
                  return val;
               }
            }
            if (AdminData != null)
            {
               val = AdminData[shortName];
               if (val != null)
               {
                  return val;
               }
            }
            if (Introduction != null)
            {
               val = Introduction[shortName];
               if (val != null)
               {
                  return val;
               }
            }
            val = Annotations[shortName];
            if (val != null)
            {
               return val;
            }
            if (VariationPoint != null)
            {
               val = VariationPoint[shortName];
               if (val != null)
               {
                  return val;
               }
            }
            return null;
         }
      }

      #endregion // Public Properties

      #region Public Methods

      /// <summary>
      /// Appends a VariationPoint element and assigns it to the object.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      #endregion // Public Methods
      #region Visitor Pattern

      /// <summary>
      /// Calls the VisitXXX() method of the given visitor interface 
      /// and forwards it to all contained children with the next available visitor factory.
      /// </summary>
      /// <param name="visitor">The visitor which will visit this element and subsequently all children.</param>
      /// <param name="role">The role under which this element was visited.</param>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, System.String role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         // The depth counter is raised before the children are visited and lowered at the end, so
         // children are visited one level deeper than this element and are skipped once MaxLevel
         // is exceeded. Deleted elements are not visited, and neither are their children.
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
         // Always true, because the getter creates the reference, so the reference is visited even
         // when no target is set.
         if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
         {
            AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
         }
         visitor.CurrentLevel--;
      }

      #endregion // Visitor Pattern
      #region Meta-Information

      /// <summary>
      /// Gets a type descriptor describing this class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily without locking, so the first access from several threads at once may
            // build more than one descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DiagnosticDynamicallyDefineDataIdentifierClass));
               _typeDescriptor.XsdName = "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS";
               _typeDescriptor.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifierClass";
               _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Dynamically Define Data Identifier\" diagnostic service.";
               _typeDescriptor.RecommendedPackage = "DiagnosticDynamicallyDefineDataIdentifiers";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // The property descriptors are shared from the interface helpers, so their names
               // must match the strings used in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassHelper.TypeDescriptor.PropertyDescriptors["CheckPerSourceId"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassHelper.TypeDescriptor.PropertyDescriptors["ConfigurationHandling"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassHelper.TypeDescriptor.PropertyDescriptors["Subfunctions"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets a type descriptor describing this class.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion // Meta-Information
      #region Generic Set & Get

      /// <summary>
      /// Forwards a get request to the correct property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Reports back whether the property was found or not.</param>
      /// <returns>The requested property value.</returns>
      public override object GetPropertyValue(System.String propertyName, ref System.Boolean found)
      {
         // Base-class properties take precedence; only names the base does not know are resolved
         // here.
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return val;
         }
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
         if (propertyName == "AccessPermissionValidity")
         {
            found = true;
            // Unset optional enums are returned as null instead of throwing.
            if (HasAccessPermissionValidity)
            {
               return AccessPermissionValidity;
            }
            return null;
         }
         if (propertyName == "CheckPerSourceId")
         {
            found = true;
            return CheckPerSourceId;
         }
         if (propertyName == "ConfigurationHandling")
         {
            found = true;
            if (HasConfigurationHandling)
            {
               return ConfigurationHandling;
            }
            return null;
         }
         if (propertyName == "Subfunctions")
         {
            found = true;
            return Subfunctions;
         }
         // Unknown names report not-found rather than throwing.
         found = false;
         return null;
      }

      /// <summary>
      /// Forwards a set request to the correct property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The value to set.</param>
      /// <returns>True if the property was found and could be set, false otherwise.</returns>
      public override System.Boolean SetPropertyValue(System.String propertyName, System.Object value)
      {
         // The base class is asked first, so a base property with the same name would shadow any
         // handling below.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "AccessPermissionRef")
         {
            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDynamicallyDefineDataIdentifierClass.AccessPermissionRef' is readonly.");
         }
         if (propertyName == "AccessPermissionValidity")
         {
            // A null value clears the optional property instead of being cast.
            if (value == null)
            {
               HasAccessPermissionValidity = false;
               return true;
            }
            // A non-null value must be the exact enum type or this cast throws.
            AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum) value;
            return true;
         }
         if (propertyName == "CheckPerSourceId")
         {
            CheckPerSourceId = value as System.String;
            return true;
         }
         if (propertyName == "ConfigurationHandling")
         {
            if (value == null)
            {
               HasConfigurationHandling = false;
               return true;
            }
            ConfigurationHandling = (DiagnosticHandleDddiConfigurationEnum) value;
            return true;
         }
         if (propertyName == "Subfunctions")
         {
            // The list is cleared before the new entries are copied in, so the new contents
            // replace the old. A null value, or one that is not a matching enumerable, makes the
            // foreach throw after the clear, leaving the list empty.
            Subfunctions.Clear();
            foreach (DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum listEntry in value as IEnumerable<DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum>)
            {
               Subfunctions.Add(listEntry);
            }
            return true;
         }
         return false;
      }

      #endregion // Generic Set & Get
      #region Containment

      /// <summary>
      /// Deletes the given child object from the identifiable element.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // When a non-null child is given, its own children are deleted first by passing null, and
         // it is marked deleted before being detached. A null argument matches every branch below,
         // so every child is cleared and only the last branch returns.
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
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }
         // Reached only for a non-null object that is not held by this element; by then it has
         // already been marked deleted and its children cleared.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion // Containment
      #region Import/Export

      /// <summary>
      /// Writes the element's child elements to XML.
      /// </summary>
      /// <param name="xmlWriter">The XML stream writer object in use.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter) 
      {
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The reference is created on first access, so it is never null here; the real test is
         // whether a target path was assigned. An unset reference is skipped rather than written
         // as an empty element.
         if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            AccessPermissionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasAccessPermissionValidity)
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
            // Enum member names use underscores where the XML values use hyphens; the reader
            // reverses this replacement, so both directions must stay in step.
            xmlWriter.WriteString(AccessPermissionValidity.ToString ().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         // The backing field is tested so that a null value produces no element, while an empty
         // string is still written as an empty element.
         if (_checkPerSourceId != null)
         {
            xmlWriter.WriteStartElement("CHECK-PER-SOURCE-ID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(CheckPerSourceId);
            xmlWriter.WriteEndElement();
         }
         if (HasConfigurationHandling)
         {
            xmlWriter.WriteStartElement("CONFIGURATION-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ConfigurationHandling.ToString ().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if (Subfunctions.Count > 0)
         {
            xmlWriter.WriteStartElement("SUBFUNCTIONS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum value in Subfunctions)
            {
               xmlWriter.WriteStartElement("SUBFUNCTION", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(value.ToString ().Replace("_", "-"));
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the element's child elements from XML.
      /// </summary>
      /// <param name="xmlReader">The XML stream reader object in use.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader) 
      {
         // The reader is cursor-driven and order-sensitive: each optional child is consumed only
         // if it is the current element, so children must appear in the same order they are
         // written by WriteElementsAsXml. An element out of order is not matched here and is left
         // for the caller to handle.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // The assignment repeats what CreateVariationPoint already does; the new point is
            // parented to this element before it is filled from XML.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
         {
            ((IXmlFormat) AccessPermissionRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();            
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
               DiagnosticAccessPermissionValidityEnum valueDiagnosticAccessPermissionValidityEnum;
               // A value that cannot be parsed is reported through TryParseEnum and leaves the
               // property unset rather than throwing.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueDiagnosticAccessPermissionValidityEnum, this, "AccessPermissionValidity")) 
               {
                   AccessPermissionValidity = valueDiagnosticAccessPermissionValidityEnum;
               }
            }
            // For an empty element this advances past the start tag; otherwise it advances past
            // the end tag, since ReadContentAsString stops on it.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECK-PER-SOURCE-ID")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();            
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECK-PER-SOURCE-ID");
               CheckPerSourceId = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-HANDLING")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();            
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONFIGURATION-HANDLING");
               DiagnosticHandleDddiConfigurationEnum valueDiagnosticHandleDddiConfigurationEnum;
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueDiagnosticHandleDddiConfigurationEnum, this, "ConfigurationHandling")) 
               {
                   ConfigurationHandling = valueDiagnosticHandleDddiConfigurationEnum;
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUBFUNCTIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Loops until the closing SUBFUNCTIONS tag; any other node is passed to the
               // unexpected-node handler, which must advance the reader or this loop would not
               // end.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUBFUNCTION")
                  {
                     // Unlike the single-valued elements, no text-node check is made here; an
                     // empty SUBFUNCTION element adds nothing.
                     if (!xmlReader.IsEmptyElement)
                     {
                        xmlReader.Read();
                        DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum valueDiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum;
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueDiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum, this, "Subfunctions")) 
                        {
                            // Entries are appended, not replaced, so reading into an element that
                            // already has subfunctions keeps them, and duplicates are kept as well.
                            Subfunctions.Add(valueDiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum);
                        }
                     }
                     // Moves past the SUBFUNCTION end tag, which ReadContentAsString leaves as the
                     // current node.
                     xmlReader.Read();
                     continue;
                  }
                  if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUBFUNCTIONS")
                  {
                     break;
                  }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUBFUNCTIONS");
               }
            }
            // Moves past the SUBFUNCTIONS end tag, or past the start tag when the element is
            // empty.
            xmlReader.Read();
         }
      }

      #endregion // Import/Export
   }
}
