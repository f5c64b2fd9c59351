/*
 * Holds one AUTOSAR SWC-MODE-MANAGER-ERROR-EVENT element in memory and moves it to and from XML,
 * adding its own child elements to those handled by the AutosarIdentifiableObject base. The two
 * reference children and the mode collection are created empty on first read, so they never return
 * null; the variation point and the mode group reference stay null until they are set or created.
 * Name-based property access, child deletion and XML reading and writing each let the base class
 * handle its members first and then deal with this class's children in one fixed order. The type
 * descriptor is built once, on first access, and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
   /// <summary>
   /// Implementation of IAutosarElementWrapper
   /// 
   /// This event is raised when an error occurred during the handling of the referenced ModeDeclarationGroupPrototype.
   /// 
   /// Package: M2::AUTOSARTemplates::SWComponentTemplate::Components
   ///
   /// XML Element Name: SWC-MODE-MANAGER-ERROR-EVENT
   ///
   /// </summary>
   public class SwcModeManagerErrorEvent : AutosarIdentifiableObject, ISwcModeManagerErrorEvent {
      #region Fields

      /// <summary>
      /// The first three fields are filled lazily by their getters and are not reset anywhere in
      /// this class. The last two are written only by their setters, so they can be null.
      /// </summary>
      private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
      private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
      private IRunnableEntityObjectRef _startOnEventRef;
      private IVariationPoint _variationPoint;
      private IPModeGroupInAtomicSwcInstanceRef _modeGroupIref;

      /// <summary>
      /// Static, so one descriptor serves all instances. It stays null until TypeDescriptor is
      /// first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructors

      public SwcModeManagerErrorEvent() {
      }

      public SwcModeManagerErrorEvent(IAutosarObjectBase parent) : base(parent) {
      }

      public SwcModeManagerErrorEvent(string shortName) : base(shortName) {
      }
      #endregion

      #region Properties

      /// <summary>
      /// Child element / association ActivationReasonRepresentationRef of type ExecutableEntityActivationReasonObjectRef
      /// </summary>
      public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef {
         get {
            // Creating the reference on first read means this getter never returns null. Merely
            // reading the property gives this event an empty reference that it owns.
            if (_activationReasonRepresentationRef == null) {
               _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
            }

            return _activationReasonRepresentationRef;
         }
      }

      /// <summary>
      /// Child element / association DisabledModeIrefs of type RModeInAtomicSwcInstanceRef
      /// (collection wrapper)
      /// </summary>
      public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs {
         get {
            // The collection starts empty and is owned by this event. With a Count of 0 it is
            // skipped by the visitor and by the XML writer.
            if (_disabledModeIrefs == null) {
               _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
            }

            return _disabledModeIrefs;
         }
      }

      /// <summary>
      /// Child element / association StartOnEventRef of type RunnableEntityObjectRef
      /// This specifies whether an VExecutableEntity shall be activated periodically, or if the execution of the referencesd RunnableEntity shall be triggered by the arrival of a data element or operation invocation
      /// </summary>
      public IRunnableEntityObjectRef StartOnEventRef {
         get {
            if (_startOnEventRef == null) {
               _startOnEventRef = new RunnableEntityObjectRef(this);
            }

            return _startOnEventRef;
         }
      }

      /// <summary>
      /// Child element / association VariationPoint of class VariationPoint
      /// This qualifies whether an element is subject to variation.
      /// </summary>
      public IVariationPoint VariationPoint {
         get {
            return _variationPoint;
         }
         set {
            // A null value clears the field without touching the old child, so that child keeps
            // whatever ParentElement it had.
            _variationPoint = value;
            if (value != null) {
               // A new child is re-parented to this event, so a value taken from another element
               // now points here.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Child element / association ModeGroupIref of class PModeGroupInAtomicSwcInstanceRef
      /// </summary>
      public IPModeGroupInAtomicSwcInstanceRef ModeGroupIref {
         get {
            return _modeGroupIref;
         }
         set {
            _modeGroupIref = value;
            if (value != null) {
               value.ParentElement = this;
            }
         }
      }


      /// <summary>
      /// Indexer allowing retrieval of a contained object using its shortName - or null if not found.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName] {
         get {
            IAutosarReferrableObject obj;


            // The lookup goes through the children in a fixed order and the first non-null hit
            // wins. For example, if both Desc and AdminData hold "X", the object from Desc is
            // returned. The reference children, DisabledModeIrefs and ModeGroupIref are not
            // searched.
            if (Desc != null) {
               obj = Desc[shortName];
               if (obj != null) {
                  return obj;
               }
            }

            if (AdminData != null) {
               obj = AdminData[shortName];
               if (obj != null) {
                  return obj;
               }
            }

            if (Introduction != null) {
               obj = Introduction[shortName];
               if (obj != null) {
                  return obj;
               }
            }

            // Annotations is queried directly with no null check, unlike the optional children
            // above it.
            obj = Annotations[shortName];
            if (obj != null) {
               return obj;
            }

            if (VariationPoint != null) {
               obj = VariationPoint[shortName];
               if (obj != null) {
                  return obj;
               }
            }

            return null;
         }
      }

      #endregion // Properties

      #region Methods 

      #region Child Management

      /// <summary>
      /// Creates and adds an object of type IVariationPoint
      /// </summary>
      public IVariationPoint CreateVariationPoint() {
         // The factory object goes through the VariationPoint setter, so it replaces any existing
         // variation point and gets this event as its parent.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      /// <summary>
      /// Creates and adds an object of type IPModeGroupInAtomicSwcInstanceRef
      /// </summary>
      public IPModeGroupInAtomicSwcInstanceRef CreateModeGroupIref() {
         // As with CreateVariationPoint, any previous ModeGroupIref is replaced and the new one is
         // parented to this event by the setter.
         ModeGroupIref = V4xxMain.Factory.CreatePModeGroupInAtomicSwcInstanceRef();
         return ModeGroupIref;
      }


      #endregion // Child Management


      #region Visitor Implementation

      /// <summary>
      /// Called on instances of this type by a visitor.
      /// The role parameter provides the role name for the collection parent this element is contained in, or null if not available.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null) {
         // A deleted element is skipped together with its whole subtree.
         if (IsDeleted) {
            return;
         }

         // The visitor sees this event before any of its children, at the caller's current level.
         visitor.Visit(this, role);


         // Children are checked against the raised level. With CurrentLevel 0 and MaxLevel 0, the
         // level becomes 1, every check below fails, and only this event is visited.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
            LongName.AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
            Desc.AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }

         // This getter creates the reference on demand, so the condition holds and the reference
         // is always visited, even when it is empty.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null) {
            ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && DisabledModeIrefs.Count > 0) {
            DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && StartOnEventRef != null) {
            StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && ModeGroupIref != null) {
            ModeGroupIref.AcceptVisitor(visitor, "ModeGroupIref");
         }

         // Restoring the level keeps the depth correct for the siblings the caller visits next.
         // The increment above and this decrement must stay paired.
         visitor.CurrentLevel--;
      }

      #endregion // Visitor Implementation



      #region IAutosarElementWrapper implementation

      /// <summary>
      /// Gets the type descriptor describing this object.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               // The descriptor is filled only on the first call; later calls return the cached
               // instance unchanged.
               _typeDescriptor = new TypeDescriptor(typeof(SwcModeManagerErrorEvent));

               _typeDescriptor.XsdName = "SWC-MODE-MANAGER-ERROR-EVENT";
               _typeDescriptor.QualifiedName = "SwcModeManagerErrorEvent";
               _typeDescriptor.Description = "This event is raised when an error occurred during the handling of the referenced ModeDeclarationGroupPrototype.";

               // Linking the base descriptor lets inherited properties be found through the
               // descriptor chain.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // These entries record every interface the class realizes, from its own event
               // interface through the event and structure hierarchy down to the base object
               // interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcModeManagerErrorEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken by name from the interface helpers. These names
               // must match the switch labels in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwcModeManagerErrorEventHelper.TypeDescriptor.PropertyDescriptors["ModeGroupIref"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// This method returns the type descriptor object associated with this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor() {
         return TypeDescriptor;
      }

      /// <summary>
      /// This method implements property getter access by property name string.
      /// It's used to avoid reflection.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found) {
         // Base-class properties are tried first, so one of their names always resolves there and
         // never reaches the switch below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found) {
            return result;
         }

         switch (propertyName) {
            case "ActivationReasonRepresentationRef":
               found = true;
               // This returns the lazily created reference, so a match here never yields null.
               return ActivationReasonRepresentationRef;
             case "DisabledModeIrefs":
               found = true;
               return DisabledModeIrefs;
             case "StartOnEventRef":
               found = true;
               return StartOnEventRef;
             case "VariationPoint":
               found = true;
               return VariationPoint;
             case "ModeGroupIref":
               found = true;
               return ModeGroupIref;
            default:
               // For an unknown name, found is false and the result is null, which lets a caller
               // tell a missing property from a null value.
               found = false;
               return null;
         }
      }

      /// <summary>
      /// This method implements property setter access by property name string.
      /// It's used to avoid reflection.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value) {
         // The base class gets the first chance; only names it rejects are handled here.
         if (base.SetPropertyValue(propertyName, value)) {
            return true;
         }

         switch (propertyName) {
            case "ActivationReasonRepresentationRef":
               // Reference properties cannot be replaced by name. Changes go through the instance
               // returned by the getter.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcModeManagerErrorEvent.ActivationReasonRepresentationRef' is readonly.");
             case "DisabledModeIrefs":
               // The whole collection is replaced: existing entries are cleared first, then each
               // item of value is added in enumeration order.
               DisabledModeIrefs.Clear();
               foreach (IRModeInAtomicSwcInstanceRef val in value as IEnumerable<IRModeInAtomicSwcInstanceRef>) {
                  DisabledModeIrefs.Add(val);
               }
               return true;
             case "StartOnEventRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcModeManagerErrorEvent.StartOnEventRef' is readonly.");
             case "VariationPoint":
               // The "as" cast turns a value of any other type into null, which clears the
               // property while still returning true.
               this.VariationPoint = value as IVariationPoint;
               return true;
             case "ModeGroupIref":
               ModeGroupIref = value as IPModeGroupInAtomicSwcInstanceRef;
               return true;
            default:
               return false;
         }

      }

      /// <summary>
      /// This method handles child element removal.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
         // Before being detached, the target calls its own DeleteChild with null, which in this
         // class removes all of its children, and is then flagged deleted so visitors skip it.
         if (objectToBeDeleted != null) {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         // There is no branch for ActivationReasonRepresentationRef or StartOnEventRef, so passing
         // either of them ends at the exception below.
         if (objectToBeDeleted == null || DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef)) {
            DisabledModeIrefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || ModeGroupIref == objectToBeDeleted) {
            ModeGroupIref = null;
            // This branch returns even for a null argument, so deleting all children never reaches
            // the exception.
            return;
         }

         // Reached only by a non-null object that is not a child; by then that object has already
         // been flagged deleted and emptied above.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat implementation

      /// <summary>
      /// This method writes the content of this object to the given XmlWriter.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter) {
         // The base writes its inherited elements first. The order of the elements below matches
         // the order ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);

         // A reference with an empty TargetPath is left out, so the lazily created but unset
         // reference writes nothing.
         if (ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath)) {
            xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (DisabledModeIrefs.Count > 0) {
            xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
            // The loop variable is the concrete class, so every item in the collection must be an
            // RModeInAtomicSwcInstanceRef instance.
            foreach (RModeInAtomicSwcInstanceRef val in DisabledModeIrefs) {
               xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
               val.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            
            xmlWriter.WriteEndElement();
         }

         // Same rule as above: an unset StartOnEventRef, with an empty TargetPath, is not written.
         if (StartOnEventRef != null && !string.IsNullOrEmpty(StartOnEventRef.TargetPath)) {
            xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            StartOnEventRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (VariationPoint != null) {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (ModeGroupIref != null) {
            xmlWriter.WriteStartElement("MODE-GROUP-IREF", XmlFormatHelpers.ArNamespaceUrl);
            ModeGroupIref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// This method reads the content of the given XmlReader into this object.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader) {
         // The base reads the inherited elements and leaves the reader on the next node. Each
         // block below checks only the current node, so an element found out of this order is not
         // read by these blocks.
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF") {
            // The data goes into the existing lazily created reference, and the reader then
            // advances to the next node.
            ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
            
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS") {
            // For an empty element such as <DISABLED-MODE-IREFS/>, the loop is skipped and the
            // Read below moves straight past it.
            if (xmlReader.IsEmptyElement == false) {
               xmlReader.Read();
               // The loop ends only at the matching end tag. Any other node is handed to
               // HandleUnexpectedXmlNode.
               while (true) {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF") {
                     // AddNew appends to the existing entries without clearing them, so reading
                     // into an event that already holds modes adds to those modes.
                     DisabledModeIrefs.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS") {
                     break;
                  }
                  else {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
                  }
               }
            }
            // This moves past the end tag, or past the empty element, so the next block starts on
            // the following sibling.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF") {
            StartOnEventRef.ReadFromXml(xmlReader);
            
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
            // CreateVariationPoint already assigns the property, so this assignment stores the
            // same new object again. Each read replaces any earlier variation point.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-IREF") {
            // As with the variation point, a fresh ModeGroupIref replaces the old one before its
            // content is read.
            ModeGroupIref = CreateModeGroupIref();
            ModeGroupIref.ReadFromXml(xmlReader);
            
            xmlReader.Read();
         }

      }
      #endregion // IXmlFormat implementation
      #endregion // Methods 
   }
}
