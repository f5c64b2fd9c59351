/*
 * Represents one port-interface model element in memory, and lets callers look up its children by
 * short name, walk them with a visitor, read and write them by property name, delete them, and
 * convert the element to and from XML. Object-valued children are re-parented to this instance
 * when assigned, and the two collections are created the first time they are read. Each operation
 * handles its base-class members first and then its own children in a mostly shared order:
 * VariationPoint, BlueprintPolicys, ShortNamePattern, IsService, Namespaces, ServiceKind. The XML
 * reader checks for elements in that same order, so the writer and reader must be changed
 * together. Type metadata is built once into a static descriptor that all instances share.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public  class DiagnosticDoIpTriggerVehicleAnnouncementInterface : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, IDiagnosticDoIpTriggerVehicleAnnouncementInterface
   {
      #region Member Variables
      /// <summary>
      /// Backing field for VariationPoint. The setter makes this instance the parent of each
      /// non-null value assigned to it.
      /// </summary>
      private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;
      /// <summary>
      /// Stays null until BlueprintPolicys is first read. Code in this class always goes through
      /// the property, so it never sees null.
      /// </summary>
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
      private string _shortNamePattern;
      private IBooleanValueVariationPoint _isService;
      private ISymbolPropsCollection _namespaces;
      /// <summary>
      /// Holds a meaningful value only while _hasServiceKind is true. Otherwise it holds the enum
      /// default or an older value.
      /// </summary>
      private ServiceProviderEnum _serviceKind;
      private bool _hasServiceKind;
      /// <summary>
      /// Shared by every instance and built on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion
      #region Constructors
      /// <summary>
      /// Default constructor.
      /// </summary>
      public DiagnosticDoIpTriggerVehicleAnnouncementInterface() : base()
      {
         }
      /// <summary>
      /// The parent is handled by the base constructor. This class adds no state of its own here.
      /// </summary>
      public DiagnosticDoIpTriggerVehicleAnnouncementInterface(IAutosarObjectBase parent) : base(parent)
      {
         }
      public DiagnosticDoIpTriggerVehicleAnnouncementInterface(string shortName) : base(shortName)
      {
         }
      #endregion
      #region ChoiceProperties
      #region IHasVariationPoint
      public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint; 
         }
         set
         {
            // Only a non-null new value is re-parented. The value being replaced keeps its
            // ParentElement unchanged.
            _variationPoint = value;
            if (value != null)
               ((IAutosarObjectBase) value).ParentElement = this;
         }
      
      }
      #endregion
      #region IAtpBlueprint
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         get
         {
            // Created on first access, so every caller gets a collection. This includes the
            // indexer, the visitor, DeleteChild and the XML writer, and it means even a read-only
            // pass creates the collection.
            if (_blueprintPolicys == null)
               _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
            return _blueprintPolicys; 
         }
      
      }
      
      /// <summary>
      /// Plain string with no parenting. The XML writer checks the backing field for null, so an
      /// empty string still produces an empty SHORT-NAME-PATTERN element.
      /// </summary>
      public string ShortNamePattern
      {
         get
         {
            return _shortNamePattern; 
         }
         set
         {
            _shortNamePattern = value;
         }
      
      }
      #endregion
      #region IPortInterface
      public IBooleanValueVariationPoint IsService
      {
         get
         {
            return _isService; 
         }
         set
         {
            // Same re-parenting rule as VariationPoint: only a non-null value gets this instance
            // as its parent.
            _isService = value;
            if (value != null)
               ((IAutosarObjectBase) value).ParentElement = this;
         }
      
      }
      
      public ISymbolPropsCollection Namespaces
      {
         get
         {
            // Created lazily like BlueprintPolicys. The collection is given this instance as its
            // owner.
            if (_namespaces == null)
               _namespaces = new SymbolPropsCollection(this);
            return _namespaces; 
         }
      
      }
      
      /// <summary>
      /// Optional value with a separate presence flag. Check HasServiceKind before reading, because
      /// a fresh instance throws here until a value is assigned.
      /// </summary>
      public ServiceProviderEnum ServiceKind
      {
         get
         {
            if (HasServiceKind == false)
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDoIpTriggerVehicleAnnouncementInterface.ServiceKind' failed. A value must be assigned first.");

            return _serviceKind; 
         }
         set
         {
            _serviceKind = value;
            // Assigning a value also marks it present. Clearing the flag later does not reset
            // _serviceKind.
            HasServiceKind = true;
         }
      
      }
      
      /// <summary>
      /// Setting this to true directly exposes whatever _serviceKind already holds, which is the
      /// enum default if nothing was ever assigned. Setting it to false hides the value from the
      /// getter, the reflective getter and the XML writer.
      /// </summary>
      public bool HasServiceKind
      {
         get
         {
            return _hasServiceKind; 
         }
         set
         {
            _hasServiceKind = value;
         }
      
      }
      #endregion
      #endregion
      #region IAutosarObject Members
      #region NamedChildMethods
      /// <summary>
      /// Overridden properties of type IAutosarReferrableObject.
      /// </summary>
      /// <param name="shortName">The short name of the child.</param>
      /// <returns>The child with the specified short name or null if it does not exist.</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Searches in a fixed order and returns the first match: Namespaces, Desc, AdminData,
            // Introduction, Annotations, VariationPoint, BlueprintPolicys. A short name that
            // appears in Namespaces therefore shadows the same name anywhere else. The method
            // returns null only when every source misses.
            torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject objectFound;

            objectFound = this.Namespaces[shortName];
            if (objectFound != null)
               return objectFound;

            if (this.Desc != null)
            {
               objectFound = this.Desc[shortName];
               if (objectFound != null)
                  return objectFound;
            }

            if (this.AdminData != null)
            {
               objectFound = this.AdminData[shortName];
               if (objectFound != null)
                  return objectFound;
            }

            if (this.Introduction != null)
            {
               objectFound = this.Introduction[shortName];
               if (objectFound != null)
                  return objectFound;
            }

            objectFound = this.Annotations[shortName];
            if (objectFound != null)
               return objectFound;
            if (VariationPoint != null)
            {
               objectFound = this.VariationPoint[shortName];
               if (objectFound != null)
                  return objectFound;
            }
            objectFound = this.BlueprintPolicys[shortName];
            if (objectFound != null)
               return objectFound;
            return null;
         }
      
      }
      #endregion
      #region Factory Methods for Choice Properties
      /// <summary>
      /// Creates a new instance of VariationPoint.
      /// </summary>
      /// <returns>The newly created instance.</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // Assigns through the property setter, so the new object is re-parented and replaces any
         // existing value. The factory decides the concrete type.
         VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
         }
      /// <summary>
      /// Creates a new instance of IsService.
      /// </summary>
      /// <returns>The newly created instance.</returns>
      public IBooleanValueVariationPoint CreateIsService()
      {
         // Goes through the IsService setter, so the created object gets this instance as its
         // parent before it is returned.
         IsService = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateBooleanValueVariationPoint();
         return this.IsService;
         }
      #endregion
      
      #region Accept Visitor
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         // A deleted element is skipped entirely, including all of its children.
         if (IsDeleted)
            return;
         visitor.Visit(this, role);
         // The visitor sees this element at the caller's level. Children are visited one level
         // deeper, and only while that level is within MaxLevel. Example: with CurrentLevel 0 and
         // MaxLevel 0, this element is visited, the level becomes 1, and no child is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ShortNameFragments.Count > 0)
               this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.LongName != null)
               this.LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Desc != null)
               this.Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null)
               this.AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Introduction != null)
               this.Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Annotations.Count > 0)
               this.Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // Single-valued children are visited only when set, and collections only when non-empty.
         // The role string passed to each child matches the property name.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
         {
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.BlueprintPolicys.Count > 0)
               this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
         {
            this.IsService.AcceptVisitor(visitor, "IsService");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Namespaces.Count > 0)
               this.Namespaces.AcceptVisitor(visitor, "Namespaces");
         }
         // Restores the caller's level so sibling elements are compared against the same depth. It
         // must stay paired with the increment above.
         visitor.CurrentLevel--;
         }
      #endregion
      #region TypeDescriptor Support
      /// <summary>
      /// This property is the central access point to all the meta-data available in this instance of the class.
      /// This metadata for the AUTOSAR model schema is organized in a tree of objects of type <see cref="ITypeDescriptor"/>.
      /// Each non-abstract class has an instance of TypeDescriptor and all these TypeDescriptor instances together form a tree.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Since reflection is used for the initialization of the meta-data
            // the TypeDescriptor for an entire class hierarchy is initialized on the first access
            // of a (static) TypeDescriptor of the class hierarchy.
            // The initialization of the meta-data is not done in a static constructor
            // but in this property. The reason for this is that if a static
            // constructor exists accessing the meta-data from a static constructor
            // in a different class will cause a deadlock (the check in .Net for a static
            // constructor already being executed is not thread safe).
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticDoIpTriggerVehicleAnnouncementInterface));
               // The XSD name must match the element name the XML layer uses for this class.
               _typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE";
               _typeDescriptor.QualifiedName = "DiagnosticDoIPTriggerVehicleAnnouncementInterface";
               _typeDescriptor.Description = @"This meta-class represents the ability to implement a PortInterface to implement the DoIPTriggerVehicleAnnouncement on the adaptive platform.";
               _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
               // Linking the base descriptor connects this class's metadata into the descriptor
               // tree. It also builds the base descriptor if that has not happened yet.
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Every interface this class realizes is registered, so metadata queries made
               // through any of those interfaces can reach this class.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDoIpTriggerVehicleAnnouncementInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are the shared instances owned by the interface helpers, not
               // new copies. The keys match the names handled by GetPropertyValue and
               // SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
            }
            return _typeDescriptor;
         }
      
      }
      /// <summary>
      /// Returns the type descriptor of the instance's class.
      /// </summary>
      /// <returns>The type information is returned as type <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>.</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor, so all instances report the same metadata object.
         return TypeDescriptor;
      }
      
      #endregion
      #region ReflectiveAccess
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class resolves names first through the ref flag, so any name it knows never
         // reaches the switch below.
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found) return propertyValue;
         switch (propertyName)
         {
            case "VariationPoint":
               found = true;
               return this.VariationPoint;
            case "BlueprintPolicys":
               found = true;
               return this.BlueprintPolicys;
            case "ShortNamePattern":
               found = true;
               return this.ShortNamePattern;
            case "IsService":
               found = true;
               return this.IsService;
            case "Namespaces":
               found = true;
               return this.Namespaces;
            case "ServiceKind":
               found = true;
               // An unset ServiceKind is reported as found with a null value instead of throwing,
               // as the property getter would. A set value is returned boxed.
               if (this.HasServiceKind)
                  return this.ServiceKind;
               return null;
            default:
               // Tells the caller that no class in the hierarchy knows this name.
               found = false;
               break;
         }
         return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base-class properties take precedence. A true result from the base ends the search.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "VariationPoint":
               // The as cast turns a value of the wrong type into null, which clears the property
               // instead of failing.
               VariationPoint = value as IVariationPoint;
               return true;
            case "BlueprintPolicys":
               // The collection is replaced as a whole: it is cleared and then refilled. If the
               // value is null or is not a sequence of the element type, the as cast yields null
               // and the foreach throws after the clear, leaving the collection empty.
               this.BlueprintPolicys.Clear();
               foreach (var newValue in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                  this.BlueprintPolicys.Add(newValue);
               return true;
            case "ShortNamePattern":
               ShortNamePattern = value as string;
               return true;
            case "IsService":
               IsService = value as IBooleanValueVariationPoint;
               return true;
            case "Namespaces":
               this.Namespaces.Clear();
               foreach (var newValue in (value as IEnumerable<ISymbolProps>))
                  this.Namespaces.Add(newValue);
               return true;
            case "ServiceKind":
               // A null value marks ServiceKind as unset. Any other value must unbox to
               // ServiceProviderEnum, otherwise the cast throws.
               if (value == null)
               {
                  HasServiceKind = false;
                  return true;
               }
               ServiceKind = (ServiceProviderEnum) value;
               return true;
            default:
               break;
         }
         // False means the name is unknown to this class and to its bases.
         return false;
      }
      #endregion
      #region DeleteChild
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Clears the removed object's own children first, because a null argument deletes all
            // children. The object is then flagged as deleted so visitors skip it.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Single-valued slots are matched by reference, and the first matching slot is cleared.
         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         // The as cast gives null for an object of another type, so the Contains checks on the
         // collections only match elements of the collection's own type.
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
         if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
         {
            this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
         {
            this.IsService = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
         {
            this.Namespaces.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only for a non-null object that matched no slot. By this point that object has
         // already been emptied and flagged as deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      #endregion
      #region Xml Serialization Support
      /// <summary>
      /// Writes the content of the instance as XML elements into the XML representation of its parent element.
      /// </summary>
      /// <param name="xmlWriter">The writer to be used for creating the XML data.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
      #region Write Xml Elements of Base Class
         // Base-class elements are written first. The order of the blocks below must match the
         // order in which ReadElementsFromXml checks for elements.
         base.WriteElementsAsXml(xmlWriter);
      #endregion
      #region Write Xml Element for Property: VariationPoint
         if (this.VariationPoint != null)
         {
            // Optional elements are written only when present. Each one goes into the AR namespace
            // under a fixed element name.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      #endregion
      #region Write Xml Element for Property: BlueprintPolicys
         if (this.BlueprintPolicys.Count > 0)
         {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // The collection is walked with a manual enumerator so each item is written under the
            // element name of its concrete type. Each inner loop writes a run of consecutive items
            // of one type, and the outer loop repeats while any inner loop advanced, so the
            // original order is kept. Example: List, Single, List is written in that order over
            // two outer passes.
            var enumerator = this.BlueprintPolicys.GetEnumerator();
            bool moveNext = enumerator.MoveNext();
            while (moveNext)
            {
               // Reset on each pass so the outer loop stops unless an inner loop moved forward. An
               // item of none of the three types writes nothing, so writing stops at that item.
               moveNext = false;
               while (enumerator.Current is IBlueprintPolicyList)
               {
                  var typedValue = enumerator.Current as IBlueprintPolicyList;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)typedValue).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = enumerator.MoveNext();
               }
               while (enumerator.Current is IBlueprintPolicyNotModifiable)
               {
                  var typedValue = enumerator.Current as IBlueprintPolicyNotModifiable;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)typedValue).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = enumerator.MoveNext();
               }
               while (enumerator.Current is IBlueprintPolicySingle)
               {
                  var typedValue = enumerator.Current as IBlueprintPolicySingle;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)typedValue).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = enumerator.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }
      #endregion
      #region Write Xml Element for Property: ShortNamePattern
         if (_shortNamePattern != null)
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
      #endregion
      #region Write Xml Element for Property: IsService
         if (this.IsService != null)
         {
            xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.IsService).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      #endregion
      #region Write Xml Element for Property: Namespaces
         if (this.Namespaces.Count > 0)
         {
            xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
            // Each item is cast to the concrete SymbolProps class, not only to the interface.
            foreach (SymbolProps symbolPropses in this.Namespaces)
            {
               xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
               symbolPropses.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      #endregion
      #region Write Xml Element for Property: ServiceKind
         if(HasServiceKind)
         {
            xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in the enum member name become hyphens in the XML text. Example: a
            // member named X_Y is written as X-Y, and the reader reverses this.
            xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      #endregion
               }
      /// <summary>
      /// Reads the content of the instance in XML representation from the current position of the XmlReader.
      /// The reader is positioned at the closing of the start tag or at the end of the possibly existing empty element.
      /// All expected XML elements are read as long as there are no relicts of the associated document is left. In the case of
      /// leftovers the cursor is moved to the end of the document.
      /// </summary>
      /// <param name="xmlReader">The XmlReader in read mode which delivers the content to be read.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
      #region Read Xml Elements of Base Class
         // The base reads its own elements and leaves the reader on the next sibling. Each element
         // below is checked once, in a fixed order, so an element that appears out of that order
         // is not picked up here.
         base.ReadElementsFromXml(xmlReader);
      #endregion
      #region Read Xml Element for Property: VariationPoint
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // A new child replaces any existing value before its content is read into it.
            this.VariationPoint = CreateVariationPoint();
            ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            // Moves past the child element so the next check sees the following sibling.
            xmlReader.Read();
         }
      #endregion
      #region Read Xml Element for Property: BlueprintPolicys
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
         {
            // An empty element has no content and no end tag. In that case only the final Read
            // runs, and the collection is left unchanged.
            if (!(xmlReader.IsEmptyElement))
            {
               xmlReader.Read();
               // Items are appended to the existing collection, which is not cleared first. The
               // element name selects the concrete policy type, and any other node is passed to
               // the unexpected-node handler.
               while (true)
               {
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                  {
                     ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                  {
                     ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                  {
                     ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
               }
            }
            // Steps past the end tag, or past the empty element.
            xmlReader.Read();
         }
      #endregion
      #region Read Xml Element for Property: ShortNamePattern
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
         {
            if (!(xmlReader.IsEmptyElement))
            {
               // Moves onto the text node. The check runs before ReadContentAsString consumes the
               // text, which leaves the reader on the end tag.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
               this.ShortNamePattern = xmlReader.ReadContentAsString();
            }
            // For an empty element, ShortNamePattern keeps its previous value rather than becoming
            // an empty string.
            xmlReader.Read();
         }
      #endregion
      #region Read Xml Element for Property: IsService
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
         {
            // Like VariationPoint, the new object replaces any existing IsService and is parented
            // before its content is read.
            this.IsService = CreateIsService();
            ((IXmlFormat)this.IsService).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      #endregion
      #region Read Xml Element for Property: Namespaces
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
         {
            if (!(xmlReader.IsEmptyElement))
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                  {
                     ((IXmlFormat)this.Namespaces.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
               }
            }
            xmlReader.Read();
         }
      #endregion
      #region Read Xml Element for Property: ServiceKind
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
         {
            if (!(xmlReader.IsEmptyElement))
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
               ServiceProviderEnum enumValue;
               // Hyphens are turned back into underscores to undo the writer's mapping. When
               // parsing fails, ServiceKind is not assigned and keeps its previous state.
               if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ServiceKind"))
               {
                  this.ServiceKind = enumValue;
               }
            }
            // Moves past the SERVICE-KIND end tag, or past the empty element, so the caller
            // continues at the next sibling.
            xmlReader.Read();
         }
      #endregion
               }
      #endregion
      #endregion
      }
   }
