/*
 * Models the grant that permits offering a service: an identifiable object with an optional
 * variation point and two references, one to a design and one to a service instance. The element
 * supports short-name lookup of child objects, a visitor walk limited by depth, get and set of
 * properties by name, deletion of contained children, and XML read and write. Each of these
 * methods handles the inherited parts first, through the base class or an explicit chain, and then
 * this class's own three properties in the same order: VariationPoint, DesignRef,
 * ServiceInstanceRef. Reading expects that order in the XML. One static type descriptor is built
 * on first use and shared by every instance.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // [Class] ComOfferServiceGrant
   //_LifeCycleStatus: candidate
   /// <summary>
   /// This meta-class represents the ability to grant the offering of a service.
   /// </summary>
   public class ComOfferServiceGrant :
      AutosarIdentifiableObject,
      global::torneTec.DomainClasses.Autosar.V4xx.IComOfferServiceGrant,
      IXmlFormat, IAutosarObject
   {

   #region Constructors ...

      /// <summary>
      /// Creates an element with no parent and no short name.
      /// </summary>
      public ComOfferServiceGrant() : base() {}

      /// <summary>
      /// The parent is passed to the base, which links this element into its container.
      /// </summary>
      public ComOfferServiceGrant(IAutosarObjectBase parent) :
                                  base(parent){}

      /// <summary>
      /// Creates an element with the given short name and no parent.
      /// </summary>
      public ComOfferServiceGrant(string shortName) : base(shortName) {}

   #endregion Constructors ...

   #region Properties ... 
      /// <summary>
      /// Describes the constraint for variations and if this is just one of possibly multiple alternatives.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
            // Assigning a non-null point makes this element its parent. Assigning null only clears
            // the field and does not change the previous point.
            set {
            _variationPoint = value;
            if (value != null) value.ParentElement = this; 
         }
      }
      /// <summary>
      /// Backing field. It stays null until a point is assigned or created, and null means no
      /// variation point.
      /// </summary>
      private IVariationPoint _variationPoint;

      /// <summary>
      /// Reference to an Adaptive Platform Design.
      /// </summary>
      public IComOfferServiceGrantDesignObjectRef DesignRef
      {
         get
         {
            // The reference is created on first read with this element as its parent, so the
            // getter never returns null. There is no setter, and the same object is reused
            // afterwards.
            if (_designRef == null)
               _designRef = new ComOfferServiceGrantDesignObjectRef(this);
            return _designRef;
         }
      }
      /// <summary>
      /// Null until DesignRef is first read.
      /// </summary>
      private IComOfferServiceGrantDesignObjectRef _designRef;

      /// <summary>
      /// Reference to a service instance which is offered to this service instance.
      /// </summary>
      public IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
      {
         get
         {
            // Created lazily in the same way as DesignRef, so this getter also never returns null.
            if (_serviceInstanceRef == null)
               _serviceInstanceRef = new AdaptivePlatformServiceInstanceObjectRef(this);
            return _serviceInstanceRef;
         }
      }
      /// <summary>
      /// Null until ServiceInstanceRef is first read.
      /// </summary>
      private IAdaptivePlatformServiceInstanceObjectRef _serviceInstanceRef;

      #endregion Properties ...

   #region Indexers ...

      /// <summary>
      /// Searches the contained parts in a fixed order (Desc, AdminData, Introduction, Annotations,
      /// VariationPoint) and returns the first non-null match. It returns null if none matches. The
      /// two references and LongName are not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get 
         {
            IAutosarReferrableObject arObject;
            if (Desc != null)
            {
               arObject = Desc[shortName];
               if (arObject != null)
                  return arObject;
            }
            if (AdminData != null)
            {
               arObject = AdminData[shortName];
               if (arObject != null)
                  return arObject;
            }
            if (Introduction != null)
            {
               arObject = Introduction[shortName];
               if (arObject != null)
                  return arObject;
            }
            arObject = Annotations[shortName];
            if (arObject != null)
               return arObject;
            if (VariationPoint != null)
            {
               arObject = VariationPoint[shortName];
               if (arObject != null)
                  return arObject;
            }
            return null; 
         }
      }
   #endregion Indexers ...

   #region Methods ...
      /// <summary>
      /// Gets a new point from the factory and assigns it through the property so its parent link
      /// is set. Any existing point is replaced.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      #region Visitor

      /// <exclude/>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is skipped entirely, so neither it nor any of its children is
         // visited.
         if (IsDeleted) { return; }
         visitor.Visit(this, role);

         // The level is raised before the children are visited, so each check below compares the
         // children's depth. For example, with CurrentLevel 0 and MaxLevel 0, this element is
         // visited and the level becomes 1. Every check then fails and no child is visited. The
         // decrement at the end restores the level for the caller.
         visitor.CurrentLevel ++;

         // visit children
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Collections are visited only when they hold entries, and single parts only when they
            // are set.
            if (ShortNameFragments.Count > 0) 
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null) 
               LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null) 
               Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null) 
               AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null) 
               Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0) 
               Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (VariationPoint != null) 
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Reading DesignRef here creates the reference if it does not exist yet, so this
            // branch is always taken.
            if (DesignRef != null) 
               DesignRef.AcceptVisitor(visitor, "DesignRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ServiceInstanceRef != null) 
               ServiceInstanceRef.AcceptVisitor(visitor, "ServiceInstanceRef");
         }

         visitor.CurrentLevel --;
      }

      #endregion // Visitor

#region Type Descriptor ...

      public static ITypeDescriptor TypeDescriptor
      {
         get 
         {
            // Built once and cached in a static field, so all instances return the same descriptor
            // object.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ComOfferServiceGrant));

               _typeDescriptor.XsdName = "COM-OFFER-SERVICE-GRANT";
               _typeDescriptor.QualifiedName = "ComOfferServiceGrant";
               _typeDescriptor.Description = "This meta-class represents the ability to grant the offering of a service. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.RecommendedPackage = "Grants";
               // Links to the base descriptor, so inherited properties are described there and not
               // repeated here.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IComOfferServiceGrantHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // The property descriptors are taken by name from the interface helper descriptors
               // rather than built here. Each name must exist in that helper's collection.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IComOfferServiceGrantHelper.TypeDescriptor.PropertyDescriptors["DesignRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IComOfferServiceGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
            }

            return _typeDescriptor; 
         }
      }
      private static ITypeDescriptor _typeDescriptor; 

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion Type Descriptor ...

      #region IAutosarProperties Implementation ...

      /// <override></override>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are checked first and take precedence. Only names the base did not find
         // reach the switch below.
         object valueObj = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return valueObj;
         switch (propertyName)
         {
            case "VariationPoint": 
               found = true;
               return VariationPoint; 
            case "DesignRef": 
               found = true;
               return DesignRef; 
            case "ServiceInstanceRef": 
               found = true;
               return ServiceInstanceRef; 
         }
         // An unknown name leaves found set to false and returns null.
         found = false;
         return null;
      }

      /// <override></override>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base gets the first chance to handle the name, and a true result means it did.
         if (base.SetPropertyValue(propertyName, value))
            return true;
         switch (propertyName)
         {
            // A value that is not an IVariationPoint becomes null through the cast, which clears
            // the point, and the call still returns true.
            case "VariationPoint": VariationPoint = value as IVariationPoint; return true;
            // The reference properties have no setter, so setting them by name throws instead of
            // returning false.
            case "DesignRef": throw new AutosarArgumentOutOfRangeException("Object reference property 'ComOfferServiceGrant.DesignRef' is readonly.");
            case "ServiceInstanceRef": throw new AutosarArgumentOutOfRangeException("Object reference property 'ComOfferServiceGrant.ServiceInstanceRef' is readonly.");
            // False tells the caller that the name is not a property of this class.
            default: return false;
         }
      }

      #endregion IAutosarProperties

      #region IAutosarObject ...

      /// <summary>
      /// Deletes a contained object.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null) 
         {
            // The child gets a null call of its own before it is flagged. In this class a null
            // argument flags nothing and runs every branch below.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // Each branch also accepts null, and a null argument runs every one of them. A
         // non-null object that matches no branch throws.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         // Single-valued parts are compared by reference and cleared by assigning null. DesignRef
         // and ServiceInstanceRef have no branch, so passing either of them reaches the throw.
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            { LongName = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            { Desc = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            { AdminData = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            { Introduction = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         // This is the last check, so the throw below covers every non-null object that no earlier
         // branch matched.
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            VariationPoint = null;
         else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion IAutosarObject

   #endregion Methods ...

   #region IXmlFormat Implementation...

      /// <override></override>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Inherited elements are written first so this class's elements follow them in the
         // output.
         base.WriteElementsAsXml(xmlWriter);

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // A reference is written only when its TargetPath is non-empty. An unused lazily created
         // reference therefore produces no DESIGN-REF element.
         if ((DesignRef != null) && (!string.IsNullOrEmpty(DesignRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
            DesignRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((ServiceInstanceRef != null) && (!string.IsNullOrEmpty(ServiceInstanceRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ServiceInstanceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      #region IXmlFormat Methods ...

      /// <override></override>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base has read the inherited elements, each check below looks at the reader's
         // current node. An element in a different position is not picked up by these checks.
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the new point, so this assignment stores the
            // same object again.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Advances the reader by one node before the next element check.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF")
         {
            // The getter supplies the existing reference or creates one, which is then filled from
            // the XML.
            DesignRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
         {
            // Filled in the same way as DesignRef, through the lazily created reference.
            ServiceInstanceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion IXmlFormat Methods ...

      #endregion IXmlFormat Implementation ...
   }
}
