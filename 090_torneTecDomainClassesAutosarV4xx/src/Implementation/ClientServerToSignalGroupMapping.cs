/*
 * Holds one client-server-to-signal-group mapping node of an AUTOSAR object tree and moves it
 * between typed properties, a by-name property interface and XML. Single child objects live in
 * plain fields whose setters make this object their parent. The collections and the two signal
 * group references are created on first access with this object as owner, so their getters never
 * return null. GetPropertyValue, SetPropertyValue, AcceptVisitor and both XML methods hand over to
 * the base class first and then handle this type's own properties by name. WriteElementsAsXml
 * emits elements in one fixed order and ReadElementsFromXml checks for them in that same order,
 * each at most once, so the two must be changed together.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;

   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;




   /// <summary>
   /// Mapping of client server operation arguments to signals of a signal group. Arguments with a primitive datatype will be mapped via the "ClientServerPrimitiveTypeMapping" element. Arguments with composite datatypes will be mapped via the "CompositeTypeMapping" element. [LifeCycleStatus = REMOVED!!!] 
   /// </summary>
   public class ClientServerToSignalGroupMapping
      : AutosarObject, IClientServerToSignalGroupMapping, ISystemMapping_DataMapping
   {
      /// <summary>
      /// Orders mappings by their mapped operation reference when both sides have one; a tie, or a
      /// missing reference on either side, falls back to the base comparison. Example: if the two
      /// operation references compare as -1, the result is -1 and the base comparison is not
      /// consulted.
      /// </summary>
      public override int CompareTo(object obj)
      {
         // An argument that is not such a mapping makes the as-cast yield null, which routes it to
         // the branch below.
         IClientServerToSignalGroupMapping otherMapping = obj as IClientServerToSignalGroupMapping;
         if (otherMapping == null)
         {
            // A null argument gives 1, so this object sorts after null; any other object that is
            // not such a mapping is ordered by the base class.
            return (obj == null) ? 1 : base.CompareTo(obj);
         }
         // Without an operation reference on both sides there is nothing to compare here, so the
         // base comparison decides.
         if ((MappedOperationIref != null) && (otherMapping.MappedOperationIref != null))
         {
            int rel = MappedOperationIref.CompareTo(otherMapping.MappedOperationIref);
            if (rel != 0)
            {
               return rel;
            }
         }
         return base.CompareTo(obj);
      }


      /// <summary>
      /// The parameterless constructor leaves the parent unset; the other constructor passes the
      /// parent on to the base class.
      /// </summary>
      public ClientServerToSignalGroupMapping()
      {
      }

      public ClientServerToSignalGroupMapping(IAutosarObjectBase parent)
         :base(parent)
      {
      }




      /// <summary>
      /// Backing value of an optional enum property. It is only meaningful while
      /// HasCommunicationDirection is true, and clearing that flag leaves the old value in the
      /// field without exposing it.
      /// </summary>
      private CommunicationDirectionType _communicationDirection;
      public CommunicationDirectionType CommunicationDirection
      {
         get
         {
            // Reading before any assignment, or after the flag was cleared, throws instead of
            // returning the enum's default. GetPropertyValue and WriteElementsAsXml therefore test
            // HasCommunicationDirection before reading.
            if (!HasCommunicationDirection)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'ClientServerToSignalGroupMapping.CommunicationDirection' failed. A value must be assigned first.");
            }
               
            return _communicationDirection;
         }
         
         set 
         {
            _communicationDirection = value;
            // Any assignment, including the enum's default value, marks the property as set.
            HasCommunicationDirection = true;
         }
      }

      private bool _hasCommunicationDirection;
      /// <summary>
      /// Setting this to false is how the optional value is unset; SetPropertyValue does that for a
      /// null value. Setting it to true without assigning a value exposes whatever the field
      /// already holds.
      /// </summary>
      public bool HasCommunicationDirection
      { 
         get
         {
            return _hasCommunicationDirection;
         } 
         set
         {
            _hasCommunicationDirection = value;
         }
      }



      /// <summary>
      /// Collections are created on first access with this object as owner, so the getter never
      /// returns null. Reading Count, as AcceptVisitor and WriteElementsAsXml do, allocates an
      /// empty collection the first time.
      /// </summary>
      private IConsumedEventGroupObjectRefCollection _eventGroupRefs;
      public IConsumedEventGroupObjectRefCollection EventGroupRefs
      {
         get
         {
            if (_eventGroupRefs == null)
            {
               _eventGroupRefs = new ConsumedEventGroupObjectRefCollection(this);
            }
            return _eventGroupRefs;
         }
      }


      private IEventHandlerObjectRefCollection _eventHandlerRefs;
      public IEventHandlerObjectRefCollection EventHandlerRefs
      {
         get
         {
            if (_eventHandlerRefs == null)
            {
               _eventHandlerRefs = new EventHandlerObjectRefCollection(this);
            }
            return _eventHandlerRefs;
         }
      }


      /// <summary>
      /// Single child objects are plain fields. Assigning a non-null value through the setter makes
      /// this object the child's ParentElement, while assigning null only empties the field and
      /// leaves the old child untouched.
      /// </summary>
      private IDocumentationBlock _introduction;
      public IDocumentationBlock Introduction
      {
         get
         {
            return _introduction;
         }
         set
         {
            _introduction = value;
            if (value != null) { value.ParentElement = this; }
         }
      }


      private IAbstractServiceInstanceObjectRefCollection _serviceInstanceRefs;
      public IAbstractServiceInstanceObjectRefCollection ServiceInstanceRefs
      {
         get
         {
            if (_serviceInstanceRefs == null)
            {
               _serviceInstanceRefs = new AbstractServiceInstanceObjectRefCollection(this);
            }
            return _serviceInstanceRefs;
         }
      }


      private IVariationPoint _variationPoint;
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            if (value != null) { value.ParentElement = this; }
         }
      }


      private IApplicationErrorMapping _applicationError;
      public IApplicationErrorMapping ApplicationError
      {
         get
         {
            return _applicationError;
         }
         set
         {
            _applicationError = value;
            if (value != null) { value.ParentElement = this; }
         }
      }


      private IClientIdMapping _clientId;
      public IClientIdMapping ClientId
      {
         get
         {
            return _clientId;
         }
         set
         {
            _clientId = value;
            if (value != null) { value.ParentElement = this; }
         }
      }


      /// <summary>
      /// Holds both array and record composite mappings in one collection; their order is kept when
      /// they are written to XML.
      /// </summary>
      private IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection _compositeTypeMappings;
      public IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection CompositeTypeMappings
      {
         get
         {
            if (_compositeTypeMappings == null)
            {
               _compositeTypeMappings = new ClientServerToSignalGroupMapping_CompositeTypeMappingsCollection(this);
            }
            return _compositeTypeMappings;
         }
      }


      private IEmptySignalMapping _emptySignal;
      public IEmptySignalMapping EmptySignal
      {
         get
         {
            return _emptySignal;
         }
         set
         {
            _emptySignal = value;
            if (value != null) { value.ParentElement = this; }
         }
      }


      /// <summary>
      /// This reference is also the sort key used by CompareTo.
      /// </summary>
      private IOperationInSystemInstanceRef _mappedOperationIref;
      public IOperationInSystemInstanceRef MappedOperationIref
      {
         get
         {
            return _mappedOperationIref;
         }
         set
         {
            _mappedOperationIref = value;
            if (value != null) { value.ParentElement = this; }
         }
      }


      private IClientServerPrimitiveTypeMappingCollection _primitiveTypeMappings;
      public IClientServerPrimitiveTypeMappingCollection PrimitiveTypeMappings
      {
         get
         {
            if (_primitiveTypeMappings == null)
            {
               _primitiveTypeMappings = new ClientServerPrimitiveTypeMappingCollection(this);
            }
            return _primitiveTypeMappings;
         }
      }


      /// <summary>
      /// Unlike the other single children, the two group references are created on first access and
      /// have no setter. SetPropertyValue refuses to replace them, and ReadElementsFromXml fills
      /// the existing object instead of creating a new one.
      /// </summary>
      private ISystemSignalGroupObjectRef _requestGroupRef;
      public ISystemSignalGroupObjectRef RequestGroupRef
      {
         get
         {
            if (_requestGroupRef == null)
            {
               _requestGroupRef = new SystemSignalGroupObjectRef(this);
            }
            return _requestGroupRef;
         }
      }


      private ISystemSignalGroupObjectRef _responseGroupRef;
      public ISystemSignalGroupObjectRef ResponseGroupRef
      {
         get
         {
            if (_responseGroupRef == null)
            {
               _responseGroupRef = new SystemSignalGroupObjectRef(this);
            }
            return _responseGroupRef;
         }
      }


      private ISequenceCounterMapping _sequenceCounter;
      public ISequenceCounterMapping SequenceCounter
      {
         get
         {
            return _sequenceCounter;
         }
         set
         {
            _sequenceCounter = value;
            if (value != null) { value.ParentElement = this; }
         }
      }

      /// <summary>
      /// Implicit access to a referrable object by specifying its short-name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Looks up a short name in Introduction first and then in VariationPoint, and returns the
         // first non-null hit. With neither child set, or no match in either, the result is null;
         // other children and collections are not searched. Example: if only VariationPoint knows
         // the name, its result is returned.
         get
         {
            IAutosarReferrableObject rel;
            if (Introduction != null)
            {
               rel = Introduction[shortName];
               if (rel != null)
               {
                  return rel;
               }
            }
            if (VariationPoint != null)
            {
               rel = VariationPoint[shortName];
               if (rel != null)
               {
                  return rel;
               }
            }
            return null;
         }
      }


      /// <summary>
      /// Creates the Introduction property and assigns it to a newly created DocumentationBlock.
      /// </summary>
      public IDocumentationBlock CreateIntroduction()
      {
         // Each Create method builds a fresh child through the factory and assigns it through the
         // property setter, so any previous child is replaced and the new one gets this object as
         // parent. The return value is the object the property now holds.
         Introduction = V4xxMain.Factory.CreateDocumentationBlock();
         return Introduction;
      }

      /// <summary>
      /// Creates the VariationPoint property and assigns it to a newly created VariationPoint.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// Creates the ApplicationError property and assigns it to a newly created ApplicationErrorMapping.
      /// </summary>
      public IApplicationErrorMapping CreateApplicationError()
      {
         ApplicationError = V4xxMain.Factory.CreateApplicationErrorMapping();
         return ApplicationError;
      }

      /// <summary>
      /// Creates the ClientId property and assigns it to a newly created ClientIdMapping.
      /// </summary>
      public IClientIdMapping CreateClientId()
      {
         ClientId = V4xxMain.Factory.CreateClientIdMapping();
         return ClientId;
      }

      /// <summary>
      /// Creates the EmptySignal property and assigns it to a newly created EmptySignalMapping.
      /// </summary>
      public IEmptySignalMapping CreateEmptySignal()
      {
         EmptySignal = V4xxMain.Factory.CreateEmptySignalMapping();
         return EmptySignal;
      }

      /// <summary>
      /// Creates the MappedOperationIref property and assigns it to a newly created OperationInSystemInstanceRef.
      /// </summary>
      public IOperationInSystemInstanceRef CreateMappedOperationIref()
      {
         MappedOperationIref = V4xxMain.Factory.CreateOperationInSystemInstanceRef();
         return MappedOperationIref;
      }

      /// <summary>
      /// Creates the SequenceCounter property and assigns it to a newly created SequenceCounterMapping.
      /// </summary>
      public ISequenceCounterMapping CreateSequenceCounter()
      {
         SequenceCounter = V4xxMain.Factory.CreateSequenceCounterMapping();
         return SequenceCounter;
      }

      /// <summary>
      /// Accept a visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree, and the visitor does not
         // see it at all.
         if (IsDeleted)
            return;
         // The visitor sees this object at the caller's level, before any of its children.
         visitor.Visit(this, role);
         // The level is raised before the children, so they are visited one level deeper, and each
         // child is visited only while the raised level stays within MaxLevel. Example: with
         // CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1 and no child
         // is visited.
         visitor.CurrentLevel++;
         // Collections are visited only when non-empty and single children only when set; the role
         // string passed along is the property name.
         if (visitor.CurrentLevel <= visitor.MaxLevel && EventGroupRefs.Count > 0) { EventGroupRefs.AcceptVisitor(visitor, "EventGroupRefs"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && EventHandlerRefs.Count > 0) { EventHandlerRefs.AcceptVisitor(visitor, "EventHandlerRefs"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { Introduction.AcceptVisitor(visitor, "Introduction"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRefs.Count > 0) { ServiceInstanceRefs.AcceptVisitor(visitor, "ServiceInstanceRefs"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ApplicationError != null) { ApplicationError.AcceptVisitor(visitor, "ApplicationError"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ClientId != null) { ClientId.AcceptVisitor(visitor, "ClientId"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && CompositeTypeMappings.Count > 0) { CompositeTypeMappings.AcceptVisitor(visitor, "CompositeTypeMappings"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && EmptySignal != null) { EmptySignal.AcceptVisitor(visitor, "EmptySignal"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && MappedOperationIref != null) { MappedOperationIref.AcceptVisitor(visitor, "MappedOperationIref"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && PrimitiveTypeMappings.Count > 0) { PrimitiveTypeMappings.AcceptVisitor(visitor, "PrimitiveTypeMappings"); }
         // The group references are non-null here because their getters create them.
         if (visitor.CurrentLevel <= visitor.MaxLevel && RequestGroupRef != null) { RequestGroupRef.AcceptVisitor(visitor, "RequestGroupRef"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ResponseGroupRef != null) { ResponseGroupRef.AcceptVisitor(visitor, "ResponseGroupRef"); }
         if (visitor.CurrentLevel <= visitor.MaxLevel && SequenceCounter != null) { SequenceCounter.AcceptVisitor(visitor, "SequenceCounter"); }
         // Restores the level, so that siblings visited after this object see the level this
         // object saw.
         visitor.CurrentLevel--;
      }


      /// <summary>
      /// Built once on first access and then shared by every instance through GetTypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ClientServerToSignalGroupMapping));
               _typeDescriptor.XsdName = "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING";
               _typeDescriptor.QualifiedName = "ClientServerToSignalGroupMapping";
               _typeDescriptor.Description = "This mapping is deprecated and will be removed in future. It is replaced by the ClientServerToSignalMapping. Old description: Mapping of client server operation arguments to signals of a signal group. Arguments with a primitive datatype will be mapped via the \"ClientServerPrimitiveTypeMapping\" element. Arguments with composite datatypes will be mapped via the \"CompositeTypeMapping\" element. [LifeCycleStatus = REMOVED!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               // The descriptor records the XSD element name, the qualified name, the lifecycle
               // status and, below, the interfaces this class realizes.
               _typeDescriptor.LifeCycleStatus = "removed";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken by name from the descriptors of the realized
               // interfaces rather than defined here. They are listed in the same order as the
               // elements written to XML.
               _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
               _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventGroupRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventHandlerRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
               _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["ApplicationError"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["ClientId"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["CompositeTypeMappings"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["EmptySignal"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["MappedOperationIref"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["PrimitiveTypeMappings"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["RequestGroupRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["ResponseGroupRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor.PropertyDescriptors["SequenceCounter"]);
            }
            return _typeDescriptor;
         }
      }


      /// <summary>
      /// Every instance reports the shared static descriptor, so all of them describe the same
      /// property set.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
            


      /// <summary>
      /// By-name getter. The found flag tells the caller whether the name belonged to this type at
      /// all, because a null result can also mean an unset property.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object rel;

         // Base properties win: if the base class knows the name, its value is returned and this
         // type's names are never compared.
         rel = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return rel;
         }

         if (propertyName == "CommunicationDirection")
         {
            found = true;
            // An unset optional enum reads as null instead of throwing as the typed getter would;
            // a set value is returned boxed.
            if (HasCommunicationDirection)
            {
               return CommunicationDirection;
            }
            return null;
         }

         // Collection names return the live collection, created on demand, so changes made through
         // the result change this object.
         if (propertyName == "EventGroupRefs")
         {
            found = true;
            return EventGroupRefs;
         }

         if (propertyName == "EventHandlerRefs")
         {
            found = true;
            return EventHandlerRefs;
         }

         if (propertyName == "Introduction")
         {
            found = true;
            return Introduction;
         }

         if (propertyName == "ServiceInstanceRefs")
         {
            found = true;
            return ServiceInstanceRefs;
         }

         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }

         if (propertyName == "ApplicationError")
         {
            found = true;
            return ApplicationError;
         }

         if (propertyName == "ClientId")
         {
            found = true;
            return ClientId;
         }

         if (propertyName == "CompositeTypeMappings")
         {
            found = true;
            return CompositeTypeMappings;
         }

         if (propertyName == "EmptySignal")
         {
            found = true;
            return EmptySignal;
         }

         if (propertyName == "MappedOperationIref")
         {
            found = true;
            return MappedOperationIref;
         }

         if (propertyName == "PrimitiveTypeMappings")
         {
            found = true;
            return PrimitiveTypeMappings;
         }

         if (propertyName == "RequestGroupRef")
         {
            found = true;
            return RequestGroupRef;
         }

         if (propertyName == "ResponseGroupRef")
         {
            found = true;
            return ResponseGroupRef;
         }

         if (propertyName == "SequenceCounter")
         {
            found = true;
            return SequenceCounter;
         }

         // An unknown name clears found and yields null.
         found = false;
         return null;
      }
            

      /// <summary>
      /// By-name setter. It returns true when the name was handled, either by the base class or
      /// here, and false for a name neither knows.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class is asked first, so a name it handles never reaches the branches below.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true; 
         }

         if (propertyName == "CommunicationDirection")
         {
            // Null unsets the optional value. Anything else is unboxed to the enum, which throws
            // InvalidCastException for a value of another type.
            if (value == null)
            {
               HasCommunicationDirection = false;
               return true;
            }
            else
            {
               CommunicationDirection = (CommunicationDirectionType)value;
               return true;
            }
         }
         
         // Collection properties are replaced as a whole: the collection is cleared first and then
         // refilled from the enumerable, and the branch then returns true. A value that is not an
         // enumerable of the matching item type makes the foreach throw, and this happens after
         // the clear has already run.
         if (propertyName == "EventGroupRefs")
         {
            EventGroupRefs.Clear();
            foreach (IConsumedEventGroupObjectRef item in value as IEnumerable<IConsumedEventGroupObjectRef>)
            {
               EventGroupRefs.Add(item);
            }
            return true;
         }

         if (propertyName == "EventHandlerRefs")
         {
            EventHandlerRefs.Clear();
            foreach (IEventHandlerObjectRef item in value as IEnumerable<IEventHandlerObjectRef>)
            {
               EventHandlerRefs.Add(item);
            }
            return true;
         }

         // Single children are assigned with an as-cast, so a value of the wrong type assigns null
         // and still reports success. The setter then re-parents any non-null value.
         if (propertyName == "Introduction")
         {
            Introduction = value as IDocumentationBlock;
            return true;
         }

         if (propertyName == "ServiceInstanceRefs")
         {
            ServiceInstanceRefs.Clear();
            foreach (IAbstractServiceInstanceObjectRef item in value as IEnumerable<IAbstractServiceInstanceObjectRef>)
            {
               ServiceInstanceRefs.Add(item);
            }
            return true;
         }

         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }

         if (propertyName == "ApplicationError")
         {
            ApplicationError = value as IApplicationErrorMapping;
            return true;
         }

         if (propertyName == "ClientId")
         {
            ClientId = value as IClientIdMapping;
            return true;
         }

         if (propertyName == "CompositeTypeMappings")
         {
            CompositeTypeMappings.Clear();
            foreach (IClientServerToSignalGroupMapping_CompositeTypeMapping item in value as IEnumerable<IClientServerToSignalGroupMapping_CompositeTypeMapping>)
            {
               CompositeTypeMappings.Add(item);
            }
            return true;
         }

         if (propertyName == "EmptySignal")
         {
            EmptySignal = value as IEmptySignalMapping;
            return true;
         }

         if (propertyName == "MappedOperationIref")
         {
            MappedOperationIref = value as IOperationInSystemInstanceRef;
            return true;
         }

         if (propertyName == "PrimitiveTypeMappings")
         {
            PrimitiveTypeMappings.Clear();
            foreach (IClientServerPrimitiveTypeMapping item in value as IEnumerable<IClientServerPrimitiveTypeMapping>)
            {
               PrimitiveTypeMappings.Add(item);
            }
            return true;
         }

         // Both group references are fixed objects created by their getters, so a request to
         // replace either one throws an exception instead of returning false.
         if (propertyName == "RequestGroupRef")
         {
            // Can only be assigned during initialization
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerToSignalGroupMapping.RequestGroupRef' is readonly.");
         }

         if (propertyName == "ResponseGroupRef")
         {
            // Can only be assigned during initialization
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerToSignalGroupMapping.ResponseGroupRef' is readonly.");
         }

         if (propertyName == "SequenceCounter")
         {
            SequenceCounter = value as ISequenceCounterMapping;
            return true;
         }

         // False tells the caller that neither the base class nor this type knows the name.
         return false;
      }
            

      /// <summary>
      /// Detaches one child from this object, or every child when the argument is null. A given
      /// child is first told to delete its own children and is marked deleted. Only then is it
      /// removed from the field or collection that holds it, and the first branch that owns it
      /// returns.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || ApplicationError == objectToBeDeleted)
         {
            ApplicationError = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || ClientId == objectToBeDeleted)
         {
            ClientId = null;
            if (objectToBeDeleted != null) return;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || CompositeTypeMappings.Contains(objectToBeDeleted as IClientServerToSignalGroupMapping_CompositeTypeMapping))
         {
            CompositeTypeMappings.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || EmptySignal == objectToBeDeleted)
         {
            EmptySignal = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || MappedOperationIref == objectToBeDeleted)
         {
            MappedOperationIref = null;
            if (objectToBeDeleted != null) return;
         }

         // Collection members are matched with Contains after an as-cast, so an object of another
         // type never matches that collection and moves on to the next branch.
         if (objectToBeDeleted == null || PrimitiveTypeMappings.Contains(objectToBeDeleted as IClientServerPrimitiveTypeMapping))
         {
            PrimitiveTypeMappings.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || EventGroupRefs.Contains(objectToBeDeleted as IConsumedEventGroupObjectRef))
         {
            EventGroupRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || EventHandlerRefs.Contains(objectToBeDeleted as IEventHandlerObjectRef))
         {
            EventHandlerRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IAbstractServiceInstanceObjectRef))
         {
            ServiceInstanceRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         // This last branch returns in both cases, so a null argument ends here after every branch
         // has run. A non-null object that matched nothing falls through to the exception below.
         if (objectToBeDeleted == null || SequenceCounter == objectToBeDeleted)
         {
            SequenceCounter = null;
            return;
         }

         // Bad luck ...
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
            

      /// <summary>
      /// Writes this type's child elements, each wrapped in its AUTOSAR element in the fixed order
      /// ReadElementsFromXml expects. Unset optional values, null children and empty collections
      /// produce no element at all.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes its elements first, so they come before this type's in the
         // output.
         base.WriteElementsAsXml(xmlWriter);

         if (HasCommunicationDirection)
         {
            xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
            // The enum is written as the text ToString gives, which ReadElementsFromXml parses
            // back with TryParseEnum.
            xmlWriter.WriteString(CommunicationDirection.ToString());
            xmlWriter.WriteEndElement();
         }

         // Each reference collection gets a plural wrapper element with one singular element per
         // item, and each item writes its own content inside it.
         if (EventGroupRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IConsumedEventGroupObjectRef item in EventGroupRefs)
            {
               xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         if (EventHandlerRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("EVENT-HANDLER-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IEventHandlerObjectRef item in EventHandlerRefs)
            {
               xmlWriter.WriteStartElement("EVENT-HANDLER-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         if (Introduction != null)
         {
            xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
            Introduction.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (ServiceInstanceRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IAbstractServiceInstanceObjectRef item in ServiceInstanceRefs)
            {
               xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (ApplicationError != null)
         {
            xmlWriter.WriteStartElement("APPLICATION-ERROR", XmlFormatHelpers.ArNamespaceUrl);
            ApplicationError.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (ClientId != null)
         {
            xmlWriter.WriteStartElement("CLIENT-ID", XmlFormatHelpers.ArNamespaceUrl);
            ClientId.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (CompositeTypeMappings.Count > 0)
         {
            xmlWriter.WriteStartElement("COMPOSITE-TYPE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
            // Composite mappings are written with a hand-driven enumerator, so each item gets the
            // element name of its own kind: array mappings become CLIENT-SERVER-ARRAY-TYPE-MAPPING
            // and record mappings CLIENT-SERVER-RECORD-TYPE-MAPPING.
            IEnumerator<IClientServerToSignalGroupMapping_CompositeTypeMapping> myEnum = ((IEnumerable<IClientServerToSignalGroupMapping_CompositeTypeMapping>)CompositeTypeMappings).GetEnumerator();
            bool hasCurrent = myEnum.MoveNext();
            while (hasCurrent)
            {
               // The outer loop runs again only if an inner loop advanced the enumerator in this
               // pass, so alternating runs are handled. Example: for array, record, array, the
               // first pass writes the first array and then the record, and the second pass writes
               // the second array.
               hasCurrent = false;
               while (myEnum.Current is IClientServerArrayTypeMapping)
               {
                  IClientServerArrayTypeMapping item = (IClientServerArrayTypeMapping)myEnum.Current;
                  xmlWriter.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = myEnum.MoveNext();
               }
               // The second inner loop continues from the item where the first loop stopped, so a
               // record run that directly follows an array run is written in the same pass.
               while (myEnum.Current is IClientServerRecordTypeMapping)
               {
                  IClientServerRecordTypeMapping item = (IClientServerRecordTypeMapping)myEnum.Current;
                  xmlWriter.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = myEnum.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }

         if (EmptySignal != null)
         {
            xmlWriter.WriteStartElement("EMPTY-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
            EmptySignal.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (MappedOperationIref != null)
         {
            xmlWriter.WriteStartElement("MAPPED-OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
            MappedOperationIref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (PrimitiveTypeMappings.Count > 0)
         {
            xmlWriter.WriteStartElement("PRIMITIVE-TYPE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
            // The loop variable is the concrete ClientServerPrimitiveTypeMapping class, so an item
            // that implements the interface in some other way makes the foreach cast throw.
            foreach (ClientServerPrimitiveTypeMapping item in PrimitiveTypeMappings)
            {
               xmlWriter.WriteStartElement("CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // The group references always exist, so an element is written only when a target path has
         // been set; a null or empty path leaves it out.
         if (RequestGroupRef != null && !string.IsNullOrEmpty(RequestGroupRef.TargetPath))
         {
            xmlWriter.WriteStartElement("REQUEST-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
            RequestGroupRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (ResponseGroupRef != null && !string.IsNullOrEmpty(ResponseGroupRef.TargetPath))
         {
            xmlWriter.WriteStartElement("RESPONSE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
            ResponseGroupRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (SequenceCounter != null)
         {
            xmlWriter.WriteStartElement("SEQUENCE-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
            SequenceCounter.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
            

      /// <summary>
      /// Reads the child elements in the order WriteElementsAsXml writes them, starting where the
      /// base class stopped. Each element is checked once at the reader's current node, so an
      /// element that appears out of this order is not consumed here and is left at the reader for
      /// the caller.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-DIRECTION"))
         {
            // For a non-empty element the reader steps onto its text and checks that a text node
            // is there. The enum is assigned only when TryParseEnum succeeds, so text that does
            // not parse leaves the property unset.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
               CommunicationDirectionType localValue;
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out localValue, this, "CommunicationDirection"))
               {
                  CommunicationDirection = localValue;
               }
            }
            // This Read moves past the element: past the empty form directly, or past the end tag
            // reached after its content was read.
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Items are added through AddNew, which creates each one inside the collection
               // before it reads itself. The loop ends at the matching end tag, and any other node
               // goes to HandleUnexpectedXmlNode.
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REF"))
                  {
                     EventGroupRefs.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-GROUP-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUP-REFS");
                  }
               }
            }
            // Moves past the wrapper's end tag, or past the wrapper itself when it was written in
            // the empty form.
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-HANDLER-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-HANDLER-REF"))
                  {
                     EventHandlerRefs.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-HANDLER-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-HANDLER-REFS");
                  }
               }
            }
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
         {
            // Single children are created fresh, replacing any existing one, and then read their
            // own element; the following Read moves past its end.
            Introduction = CreateIntroduction();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REF"))
                  {
                     ServiceInstanceRefs.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SERVICE-INSTANCE-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
                  }
               }
            }
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ERROR"))
         {
            ApplicationError = CreateApplicationError();
            ApplicationError.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-ID"))
         {
            ClientId = CreateClientId();
            ClientId.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Composite mappings follow the same wrapper pattern as the reference collections, but
         // accept two child element names.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-TYPE-MAPPINGS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  // The element name decides which kind of composite mapping is created, mirroring
                  // the names WriteElementsAsXml picks for each item type.
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-ARRAY-TYPE-MAPPING"))
                  {
                     CompositeTypeMappings.AddNewClientServerArrayTypeMapping().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-RECORD-TYPE-MAPPING"))
                  {
                     CompositeTypeMappings.AddNewClientServerRecordTypeMapping().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "COMPOSITE-TYPE-MAPPINGS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPOSITE-TYPE-MAPPINGS");
                  }
               }
            }
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EMPTY-SIGNAL"))
         {
            EmptySignal = CreateEmptySignal();
            EmptySignal.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPED-OPERATION-IREF"))
         {
            MappedOperationIref = CreateMappedOperationIref();
            MappedOperationIref.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Primitive mappings use a single child element name and are added through AddNew, as the
         // reference collections are.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIMITIVE-TYPE-MAPPINGS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING"))
                  {
                     PrimitiveTypeMappings.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PRIMITIVE-TYPE-MAPPINGS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PRIMITIVE-TYPE-MAPPINGS");
                  }
               }
            }
            xmlReader.Read();
         }

         // The group references are read into the objects the getters already hold, since they
         // cannot be replaced.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUEST-GROUP-REF"))
         {
            RequestGroupRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESPONSE-GROUP-REF"))
         {
            ResponseGroupRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // SEQUENCE-COUNTER is the last element this type reads; whatever follows is left at the
         // reader for the caller.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEQUENCE-COUNTER"))
         {
            SequenceCounter = CreateSequenceCounter();
            SequenceCounter.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
            

   }  

}
