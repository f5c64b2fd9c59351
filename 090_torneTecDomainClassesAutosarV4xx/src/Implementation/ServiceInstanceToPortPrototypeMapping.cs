/*
 * Represents a mapping element that ties a port prototype instance reference, a process design
 * reference, a process reference and a service instance reference together, with an optional
 * variation point. VariationPoint and PortPrototypeIref are settable children, and each one
 * assigned gets this object as its parent. The three references are created on first read and
 * cannot be replaced. The same children are handled in one fixed order by the short-name indexer,
 * the visitor, get and set by name, deletion, and XML write and read, so adding a child means
 * updating each of these. XML reading expects the elements in the order they are written.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to assign a transport layer dependent ServiceInstance to a PortPrototype. With this mapping it is possible to define how specific PortPrototypes are represented in the middleware in terms of service configuration.
   /// </summary>
   public partial class ServiceInstanceToPortPrototypeMapping : AutosarIdentifiableObject, IServiceInstanceToPortPrototypeMapping
   {
      /// <summary>
      /// Optional child. It stays null until it is assigned, created through CreateVariationPoint
      /// or read from XML.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Optional child that points at the mapped port prototype. It is null until it is assigned
      /// or created.
      /// </summary>
      private IPortPrototypeInExecutableInstanceRef _portPrototypeIref;
      /// <summary>
      /// This and the two fields below stay null until their property is first read. After that,
      /// the getter keeps returning the same instance.
      /// </summary>
      private IProcessDesignObjectRef _processDesignRef;
      private IProcessObjectRef _processRef;
      private IAdaptivePlatformServiceInstanceObjectRef _serviceInstanceRef;
      public ServiceInstanceToPortPrototypeMapping() : base() { }
      public ServiceInstanceToPortPrototypeMapping(IAutosarObjectBase parent) : base(parent) { }
      public ServiceInstanceToPortPrototypeMapping(string shortName) : base(shortName) { }
      #region Properties
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // Setting the property also links the new child back to this owner. Assigning null only
         // clears the field and leaves the old child's ParentElement as it was.
         set { _variationPoint = value; if (value != null) value.ParentElement = this; }
      }
      public IPortPrototypeInExecutableInstanceRef PortPrototypeIref
      {
         get { return _portPrototypeIref; }
         // Same parent-linking rule as VariationPoint.
         set { _portPrototypeIref = value; if (value != null) value.ParentElement = this; }
      }
      public IProcessDesignObjectRef ProcessDesignRef
      {
         // The object is created lazily with this as its parent, so the getter never returns null.
         // As a result, any read, including the null checks in AcceptVisitor or
         // WriteElementsAsXml, allocates the reference.
         get { if (_processDesignRef == null) _processDesignRef = new ProcessDesignObjectRef(this); return _processDesignRef; }
      }
      public IProcessObjectRef ProcessRef
      {
         // Same lazy creation as ProcessDesignRef.
         get { if (_processRef == null) _processRef = new ProcessObjectRef(this); return _processRef; }
      }
      public IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
      {
         // Same lazy creation as ProcessDesignRef.
         get { if (_serviceInstanceRef == null) _serviceInstanceRef = new AdaptivePlatformServiceInstanceObjectRef(this); return _serviceInstanceRef; }
      }
      #endregion // Properties

      #region Default Accessors
      /// <summary>
      /// Searches child containers for a referrable object with the given short name and returns
      /// the first match. The search order is Desc, AdminData, Introduction, Annotations, then
      /// VariationPoint. PortPrototypeIref and the three references are not searched. Annotations
      /// is used without a null check, both here and in AcceptVisitor.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject obj;
            if (Desc != null) { obj = Desc[shortName]; if (obj != null) return obj; }
            if (AdminData != null) { obj = AdminData[shortName]; if (obj != null) return obj; }
            if (Introduction != null) { obj = Introduction[shortName]; if (obj != null) return obj; }
            obj = Annotations[shortName]; if (obj != null) return obj;
            if (VariationPoint != null) { obj = VariationPoint[shortName]; if (obj != null) return obj; }
            return null;
         }
      }
      #endregion // Default Accessors

      #region Factory Methods
      /// <summary>
      /// Creates the child through V4xxMain.Factory and assigns it through the property, so the
      /// parent link is set. Any existing variation point is replaced.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      /// <summary>
      /// Works the same way as CreateVariationPoint, but for the port prototype instance reference.
      /// </summary>
      public IPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
      {
         PortPrototypeIref = V4xxMain.Factory.CreatePortPrototypeInExecutableInstanceRef();
         return PortPrototypeIref;
      }
      #endregion // Factory Methods

      #region IAutosarObject Members
      /// <summary>
      /// A deleted object is skipped along with its whole subtree. Otherwise the visitor sees this
      /// object first, and then each child is visited only while the raised level is within
      /// MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1 after the
      /// increment, so no children are visited. The decrement at the end restores the level for
      /// sibling objects.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;
         visitor.Visit(this, role);
         ++visitor.CurrentLevel;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null) PortPrototypeIref.AcceptVisitor(visitor, "PortPrototypeIref");
         // The reference getters never return null, so these last three children are always
         // visited when the depth allows it.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessDesignRef != null) ProcessDesignRef.AcceptVisitor(visitor, "ProcessDesignRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null) ProcessRef.AcceptVisitor(visitor, "ProcessRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRef != null) ServiceInstanceRef.AcceptVisitor(visitor, "ServiceInstanceRef");
         --visitor.CurrentLevel;
      }
      #endregion

      #region ITypeDescriptorAccessor Members
      /// <summary>
      /// Built once on first access and then shared by every instance through this static field.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ServiceInstanceToPortPrototypeMapping));
               _typeDescriptor.XsdName = "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING";
               _typeDescriptor.QualifiedName = "ServiceInstanceToPortPrototypeMapping";
               _typeDescriptor.Description = "This meta-class represents the ability to assign a transport layer dependent ServiceInstance to a PortPrototype. With this mapping it is possible to define how specific PortPrototypes are represented in the middleware in terms of service configuration.";
               _typeDescriptor.RecommendedPackage = "ServiceInstanceToPortPrototypeMappings";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus="valid";
               // The interfaces the type realizes are recorded so that code working from
               // descriptors can see the full interface chain.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken by name from the helper descriptors, so these
               // names must match entries that already exist there.
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion // ITypeDescriptorAccessor Members

      #region IAutosarObject Member Accessors
      /// <summary>
      /// The base class is asked first, so names it knows take precedence. For an unknown name, the
      /// method returns null and sets found to false. Reading one of the three reference names
      /// allocates that reference.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         Object obj = base.GetPropertyValue(propertyName, ref found);
         if (found)  return obj;
         if (propertyName == "VariationPoint") { found = true; return VariationPoint;}
         if (propertyName == "PortPrototypeIref") { found = true; return PortPrototypeIref;}
         if (propertyName == "ProcessDesignRef") { found = true; return ProcessDesignRef;}
         if (propertyName == "ProcessRef") { found = true; return ProcessRef;}
         if (propertyName == "ServiceInstanceRef") { found = true; return ServiceInstanceRef;}
         found = false;
         return null;
      }
      #endregion

      #region IReferrable Member Accessors
      /// <summary>
      /// The base class is asked first. The two settable children take the value through an "as"
      /// cast, so a value of the wrong type is stored as null. The three references throw because
      /// they can only be read. For an unknown name, the method returns false so the caller can
      /// tell that nothing was set.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true;}
         if (propertyName == "PortPrototypeIref") { PortPrototypeIref = value as IPortPrototypeInExecutableInstanceRef; return true;}
         if (propertyName == "ProcessDesignRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInstanceToPortPrototypeMapping.ProcessDesignRef' is readonly."); }
         if (propertyName == "ProcessRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInstanceToPortPrototypeMapping.ProcessRef' is readonly."); }
         if (propertyName == "ServiceInstanceRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInstanceToPortPrototypeMapping.ServiceInstanceRef' is readonly."); }
         return false;
      }
      #endregion

      #region IAutosarObject Methods
      /// <summary>
      /// For a non-null argument, the object's own children are deleted first, the object is
      /// flagged as deleted, and then the slot that holds it is cleared. If the object is not held
      /// by any slot, the method throws. This includes the three references, which have no branch
      /// here.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Passing null tells the child to delete all of its own children before the child
            // itself is flagged.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;}
         if (objectToBeDeleted == null || LongName == objectToBeDeleted) {LongName = null; if (objectToBeDeleted != null) return;}
         if (objectToBeDeleted == null || Desc == objectToBeDeleted) {Desc = null; if (objectToBeDeleted != null) return;}
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {AdminData = null; if (objectToBeDeleted != null) return;}
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {Introduction = null; if (objectToBeDeleted != null) return;}
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;}
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {VariationPoint = null;if (objectToBeDeleted != null) return;}
         // This branch always returns, including for null. The exception below is therefore
         // reached only by a non-null object that was not found in any earlier slot.
         if (objectToBeDeleted == null || PortPrototypeIref == objectToBeDeleted) {PortPrototypeIref = null; return;}
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion // IAutosarObject Methods

      #region IXmlFormat Methods
      /// <summary>
      /// Writes the base elements first, then the children in the order that ReadElementsFromXml
      /// expects. The optional children are written only when present. A reference is written only
      /// when it has a non-empty TargetPath, so a lazily created but empty reference produces no
      /// element.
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
         if (PortPrototypeIref != null)
         {
            xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
            PortPrototypeIref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ProcessDesignRef != null && !string.IsNullOrEmpty(ProcessDesignRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
            ProcessDesignRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
            ProcessRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ServiceInstanceRef != null && !string.IsNullOrEmpty(ServiceInstanceRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ServiceInstanceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Each check looks only at the current node, and the reader is advanced past a child after
      /// it is read. The elements must therefore follow this order. For example, if PROCESS-REF
      /// comes before PORT-PROTOTYPE-IREF, the PORT-PROTOTYPE-IREF check has already run, so that
      /// element is not consumed here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this assignment stores the
            // same object a second time.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF")
         {
            PortPrototypeIref = CreatePortPrototypeIref();
            PortPrototypeIref.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-DESIGN-REF")
         {
            // No new object is made here. The lazily created reference is filled in place, and its
            // parent stays this object.
            ProcessDesignRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
         {
            ProcessRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
         {
            ServiceInstanceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion // IXmlFormat Methods
   }
}
