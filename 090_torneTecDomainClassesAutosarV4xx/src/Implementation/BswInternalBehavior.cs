/*
 * Models one BSW internal behavior as 28 child collections, each built on first access, and runs
 * the generic model operations over them: lookup of a referrable child by short name,
 * depth-limited visitor traversal, get and set of a collection by property name, deletion of one
 * or all children, and XML writing and reading. Each operation lets AutosarIdentifiableObject
 * handle the inherited parts first. Every property getter allocates its collection, so these
 * operations leave each collection they touch non-null. The XML writer and reader must keep their
 * wrapper elements in the same order, because the reader tests each wrapper once and never goes
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Every collection property has only a getter, so callers change contents through the returned
	/// collection or through SetPropertyValue. Once a collection instance has been created, it
	/// stays the same object for the life of this behavior, because no shown code assigns a backing
	/// field except its own getter.
	/// </summary>
	public class BswInternalBehavior : AutosarIdentifiableObject, IBswInternalBehavior
	{
		#region Member Variables

		/// <summary>
		/// Backing fields for the collection properties below; each stays null until its getter
		/// first runs. Two pairs share an element type: the two parameter prototype fields and the
		/// two variable prototype fields. For those, the element interface alone does not tell
		/// which role an element plays; the property name and the XML wrapper element do.
		/// </summary>
		IParameterDataPrototypeCollection _constantMemorys;
		IConstantSpecificationMappingSetObjectRefCollection _constantValueMappingRefs;
		IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;
		IExclusiveAreaCollection _exclusiveAreas;
		IExclusiveAreaNestingOrderCollection _exclusiveAreaNestingOrders;
		IVariableDataPrototypeCollection _staticMemorys;
		IVariableDataPrototypeCollection _arTypedPerInstanceMemorys;
		IBswPerInstanceMemoryPolicyCollection _bswPerInstanceMemoryPolicys;
		IBswClientPolicyCollection _clientPolicys;
		IBswExclusiveAreaPolicyCollection _exclusiveAreaPolicys;
		IIncludedDataTypeSetCollection _includedDataTypeSets;
		IIncludedModeDeclarationGroupSetCollection _includedModeDeclarationGroupSets;
		IBswInternalTriggeringPointPolicyCollection _internalTriggeringPointPolicys;
		IBswParameterPolicyCollection _parameterPolicys;
		IBswReleasedTriggerPolicyCollection _releasedTriggerPolicys;
		IBswDataSendPolicyCollection _sendPolicys;
		IVariationPointProxyCollection _variationPointProxys;
		IBswInternalTriggeringPointCollection _internalTriggeringPoints;
		IBswInternalBehavior_EntitysCollection _entitys;
		IBswInternalBehavior_EventsCollection _events;
		IBswTriggerDirectImplementationCollection _triggerDirectImplementations;
		IBswModeSenderPolicyCollection _modeSenderPolicys;
		IBswModeReceiverPolicyCollection _modeReceiverPolicys;
		IBswServiceDependencyCollection _serviceDependencys;
		IParameterDataPrototypeCollection _perInstanceParameters;
		IBswSchedulerNamePrefixCollection _schedulerNamePrefixs;
		IBswQueuedDataReceptionPolicyCollection _receptionPolicys;
		IBswDistinguishedPartitionCollection _distinguishedPartitions;
		/// <summary>
		/// Shared by all instances: holds the descriptor that the static TypeDescriptor getter
		/// fills on its first read and returns unchanged on every later read.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors

		/// <summary>
		/// Parameterless constructor. No collection is created here; all of them appear lazily, so
		/// a fresh instance has no child objects until something reads a property.
		/// </summary>
		public BswInternalBehavior() : base()
		{
		}

		/// <summary>
		/// Passes the owning model object to the base class. Collections created later take this
		/// instance, not parent, as their owner.
		/// </summary>
		public BswInternalBehavior(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Passes the short name to the base class; the child collections still start out
		/// uncreated.
		/// </summary>
		public BswInternalBehavior(string shortName) : base(shortName)
		{
		}

		#endregion

		#region Methods, Properties, Indexer

		/// <summary>
		/// Each collection getter follows the same pattern. On the first read it builds the
		/// collection with this object as its owner and caches it, so the property is never null
		/// and every later read returns the same instance. Reading a property, even just to check
		/// Count, therefore allocates an empty collection if none existed.
		/// </summary>
		public IParameterDataPrototypeCollection ConstantMemorys
		{
			get
			{
				if ( _constantMemorys == null )
					_constantMemorys = new ParameterDataPrototypeCollection(this);
				return _constantMemorys;
			}
		}
		
		/// <summary>
		/// ConstantValueMappingRefs and DataTypeMappingRefs, together with the two included-set
		/// collections, are the only collections the short-name indexer skips. The visitor,
		/// property, delete and XML paths handle them like the rest.
		/// </summary>
		public IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs
		{
			get
			{
				if ( _constantValueMappingRefs == null )
					_constantValueMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
				return _constantValueMappingRefs;
			}
		}
		
		public IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
		{
			get
			{
				if ( _dataTypeMappingRefs == null )
					_dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
				return _dataTypeMappingRefs;
			}
		}
		
		public IExclusiveAreaCollection ExclusiveAreas
		{
			get
			{
				if ( _exclusiveAreas == null )
					_exclusiveAreas = new ExclusiveAreaCollection(this);
				return _exclusiveAreas;
			}
		}
		
		public IExclusiveAreaNestingOrderCollection ExclusiveAreaNestingOrders
		{
			get
			{
				if ( _exclusiveAreaNestingOrders == null )
					_exclusiveAreaNestingOrders = new ExclusiveAreaNestingOrderCollection(this);
				return _exclusiveAreaNestingOrders;
			}
		}
		
		/// <summary>
		/// StaticMemorys and ArTypedPerInstanceMemorys are two separate
		/// VariableDataPrototypeCollection instances, so an element's role comes from which of the
		/// two holds it. Both write VARIABLE-DATA-PROTOTYPE items, so in XML only the wrapper
		/// element keeps them apart.
		/// </summary>
		public IVariableDataPrototypeCollection StaticMemorys
		{
			get
			{
				if ( _staticMemorys == null )
					_staticMemorys = new VariableDataPrototypeCollection(this);
				return _staticMemorys;
			}
		}
		
		public IVariableDataPrototypeCollection ArTypedPerInstanceMemorys
		{
			get
			{
				if ( _arTypedPerInstanceMemorys == null )
					_arTypedPerInstanceMemorys = new VariableDataPrototypeCollection(this);
				return _arTypedPerInstanceMemorys;
			}
		}
		
		public IBswPerInstanceMemoryPolicyCollection BswPerInstanceMemoryPolicys
		{
			get
			{
				if ( _bswPerInstanceMemoryPolicys == null )
					_bswPerInstanceMemoryPolicys = new BswPerInstanceMemoryPolicyCollection(this);
				return _bswPerInstanceMemoryPolicys;
			}
		}
		
		public IBswClientPolicyCollection ClientPolicys
		{
			get
			{
				if ( _clientPolicys == null )
					_clientPolicys = new BswClientPolicyCollection(this);
				return _clientPolicys;
			}
		}
		
		public IBswExclusiveAreaPolicyCollection ExclusiveAreaPolicys
		{
			get
			{
				if ( _exclusiveAreaPolicys == null )
					_exclusiveAreaPolicys = new BswExclusiveAreaPolicyCollection(this);
				return _exclusiveAreaPolicys;
			}
		}
		
		/// <summary>
		/// IncludedDataTypeSets and IncludedModeDeclarationGroupSets are not searched by the
		/// short-name indexer; names inside them never resolve through this object's indexer.
		/// </summary>
		public IIncludedDataTypeSetCollection IncludedDataTypeSets
		{
			get
			{
				if ( _includedDataTypeSets == null )
					_includedDataTypeSets = new IncludedDataTypeSetCollection(this);
				return _includedDataTypeSets;
			}
		}
		
		public IIncludedModeDeclarationGroupSetCollection IncludedModeDeclarationGroupSets
		{
			get
			{
				if ( _includedModeDeclarationGroupSets == null )
					_includedModeDeclarationGroupSets = new IncludedModeDeclarationGroupSetCollection(this);
				return _includedModeDeclarationGroupSets;
			}
		}
		
		public IBswInternalTriggeringPointPolicyCollection InternalTriggeringPointPolicys
		{
			get
			{
				if ( _internalTriggeringPointPolicys == null )
					_internalTriggeringPointPolicys = new BswInternalTriggeringPointPolicyCollection(this);
				return _internalTriggeringPointPolicys;
			}
		}
		
		public IBswParameterPolicyCollection ParameterPolicys
		{
			get
			{
				if ( _parameterPolicys == null )
					_parameterPolicys = new BswParameterPolicyCollection(this);
				return _parameterPolicys;
			}
		}
		
		public IBswReleasedTriggerPolicyCollection ReleasedTriggerPolicys
		{
			get
			{
				if ( _releasedTriggerPolicys == null )
					_releasedTriggerPolicys = new BswReleasedTriggerPolicyCollection(this);
				return _releasedTriggerPolicys;
			}
		}
		
		public IBswDataSendPolicyCollection SendPolicys
		{
			get
			{
				if ( _sendPolicys == null )
					_sendPolicys = new BswDataSendPolicyCollection(this);
				return _sendPolicys;
			}
		}
		
		public IVariationPointProxyCollection VariationPointProxys
		{
			get
			{
				if ( _variationPointProxys == null )
					_variationPointProxys = new VariationPointProxyCollection(this);
				return _variationPointProxys;
			}
		}
		
		public IBswInternalTriggeringPointCollection InternalTriggeringPoints
		{
			get
			{
				if ( _internalTriggeringPoints == null )
					_internalTriggeringPoints = new BswInternalTriggeringPointCollection(this);
				return _internalTriggeringPoints;
			}
		}
		
		/// <summary>
		/// Holds entities of several kinds under one interface. The XML writer chooses
		/// BSW-CALLED-ENTITY, BSW-INTERRUPT-ENTITY or BSW-SCHEDULABLE-ENTITY by testing each
		/// element's interface, and the reader calls a matching typed AddNew method for each of
		/// those names.
		/// </summary>
		public IBswInternalBehavior_EntitysCollection Entitys
		{
			get
			{
				if ( _entitys == null )
					_entitys = new BswInternalBehavior_EntitysCollection(this);
				return _entitys;
			}
		}
		
		/// <summary>
		/// Holds events of twelve kinds under one interface. The writer picks the item name by
		/// testing each event's interface, and the reader maps each of the twelve item names to its
		/// own typed AddNew method.
		/// </summary>
		public IBswInternalBehavior_EventsCollection Events
		{
			get
			{
				if ( _events == null )
					_events = new BswInternalBehavior_EventsCollection(this);
				return _events;
			}
		}
		
		public IBswTriggerDirectImplementationCollection TriggerDirectImplementations
		{
			get
			{
				if ( _triggerDirectImplementations == null )
					_triggerDirectImplementations = new BswTriggerDirectImplementationCollection(this);
				return _triggerDirectImplementations;
			}
		}
		
		public IBswModeSenderPolicyCollection ModeSenderPolicys
		{
			get
			{
				if ( _modeSenderPolicys == null )
					_modeSenderPolicys = new BswModeSenderPolicyCollection(this);
				return _modeSenderPolicys;
			}
		}
		
		public IBswModeReceiverPolicyCollection ModeReceiverPolicys
		{
			get
			{
				if ( _modeReceiverPolicys == null )
					_modeReceiverPolicys = new BswModeReceiverPolicyCollection(this);
				return _modeReceiverPolicys;
			}
		}
		
		public IBswServiceDependencyCollection ServiceDependencys
		{
			get
			{
				if ( _serviceDependencys == null )
					_serviceDependencys = new BswServiceDependencyCollection(this);
				return _serviceDependencys;
			}
		}
		
		/// <summary>
		/// Same collection type as ConstantMemorys; the two are kept apart only by property name
		/// and by their XML wrappers, both of which contain PARAMETER-DATA-PROTOTYPE items. The
		/// indexer searches ConstantMemorys first, so a short name present in both resolves to the
		/// constant memory.
		/// </summary>
		public IParameterDataPrototypeCollection PerInstanceParameters
		{
			get
			{
				if ( _perInstanceParameters == null )
					_perInstanceParameters = new ParameterDataPrototypeCollection(this);
				return _perInstanceParameters;
			}
		}
		
		public IBswSchedulerNamePrefixCollection SchedulerNamePrefixs
		{
			get
			{
				if ( _schedulerNamePrefixs == null )
					_schedulerNamePrefixs = new BswSchedulerNamePrefixCollection(this);
				return _schedulerNamePrefixs;
			}
		}
		
		public IBswQueuedDataReceptionPolicyCollection ReceptionPolicys
		{
			get
			{
				if ( _receptionPolicys == null )
					_receptionPolicys = new BswQueuedDataReceptionPolicyCollection(this);
				return _receptionPolicys;
			}
		}
		
		public IBswDistinguishedPartitionCollection DistinguishedPartitions
		{
			get
			{
				if ( _distinguishedPartitions == null )
					_distinguishedPartitions = new BswDistinguishedPartitionCollection(this);
				return _distinguishedPartitions;
			}
		}

		/// <summary>
		/// Finds a referrable child by short name: it asks each searched part in a fixed order and
		/// returns the first non-null hit, without calling the base indexer. The order decides
		/// duplicates. If "Init" names both an entity and a client policy, the entity is returned,
		/// because Entitys is tested before ClientPolicys. A name found nowhere yields null rather
		/// than an exception.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				
				{
					// Each lookup goes through the property getter, so a search creates every
					// searched collection that did not exist yet, even when the name is not found.
					IAutosarReferrableObject resultObject = ConstantMemorys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ExclusiveAreas[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ExclusiveAreaNestingOrders[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = StaticMemorys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ArTypedPerInstanceMemorys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = VariationPointProxys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = InternalTriggeringPoints[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					// Entitys and Events are searched as whole collections, whatever the concrete
					// kind of each entity or event.
					IAutosarReferrableObject resultObject = Entitys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = Events[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = PerInstanceParameters[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = SchedulerNamePrefixs[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = DistinguishedPartitions[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				// Desc, AdminData and Introduction are single inherited parts that may be unset,
				// so each is searched only when present. This class's own collections need no such
				// test, because their getters never return null.
				if ( Desc != null )
					
				{
					IAutosarReferrableObject resultObject = Desc[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				if ( AdminData != null )
					
				{
					IAutosarReferrableObject resultObject = AdminData[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				if ( Introduction != null )
					
				{
					IAutosarReferrableObject resultObject = Introduction[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					// Annotations is searched without a null test, just as AcceptVisitor and
					// DeleteChild use it directly.
					IAutosarReferrableObject resultObject = Annotations[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					// The policy, trigger-implementation and dependency collections come after the
					// inherited parts. A short name used both by one of these and by something
					// inside Desc, AdminData, Introduction or Annotations therefore resolves to
					// the inherited part.
					IAutosarReferrableObject resultObject = BswPerInstanceMemoryPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ClientPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ExclusiveAreaPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = InternalTriggeringPointPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ParameterPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ReleasedTriggerPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = SendPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = TriggerDirectImplementations[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ModeSenderPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ModeReceiverPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ServiceDependencys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				
				{
					IAutosarReferrableObject resultObject = ReceptionPolicys[shortName];
					if (resultObject != null) return resultObject;
			
				}
				// Reached only when none of the 24 searched collections and none of the present
				// inherited parts knows the name.
				return null;
			}
		}


		/// <summary>
		/// Visits this object, then hands the visitor to each non-empty child part with its
		/// property name as the role: inherited parts first, then the collections in declaration
		/// order. CurrentLevel is raised by one around the children and checked against MaxLevel
		/// before each one, so MaxLevel bounds the depth. Example: entering with CurrentLevel 2 and
		/// MaxLevel 2, this object is visited, the level becomes 3, every test 3 &lt;= 2 fails, no
		/// child is visited, and the level returns to 2.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is neither visited nor descended into, and the level counter stays
			// untouched, because the return comes before the increment.
			if (IsDeleted)
				return;
			// The role passed in by the parent is reported for this object; the children receive
			// their own property names as roles.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are skipped, so a visitor never receives a collection that has
				// no elements. Reading the property here also creates it if it was missing.
				ICollection<IShortNameFragment> collection = ShortNameFragments;
				if (collection.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			// The depth test is repeated before every child against the current value of
			// CurrentLevel, rather than taken once for the whole method.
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
				ICollection<IAnnotation> collection = Annotations;
				if (collection.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IParameterDataPrototype> collection = ConstantMemorys;
				if (collection.Count > 0)
				{
					ConstantMemorys.AcceptVisitor(visitor, "ConstantMemorys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IConstantSpecificationMappingSetObjectRef> collection = ConstantValueMappingRefs;
				if (collection.Count > 0)
				{
					ConstantValueMappingRefs.AcceptVisitor(visitor, "ConstantValueMappingRefs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IDataTypeMappingSetObjectRef> collection = DataTypeMappingRefs;
				if (collection.Count > 0)
				{
					DataTypeMappingRefs.AcceptVisitor(visitor, "DataTypeMappingRefs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IExclusiveArea> collection = ExclusiveAreas;
				if (collection.Count > 0)
				{
					ExclusiveAreas.AcceptVisitor(visitor, "ExclusiveAreas");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IExclusiveAreaNestingOrder> collection = ExclusiveAreaNestingOrders;
				if (collection.Count > 0)
				{
					ExclusiveAreaNestingOrders.AcceptVisitor(visitor, "ExclusiveAreaNestingOrders");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IVariableDataPrototype> collection = StaticMemorys;
				if (collection.Count > 0)
				{
					StaticMemorys.AcceptVisitor(visitor, "StaticMemorys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IVariableDataPrototype> collection = ArTypedPerInstanceMemorys;
				if (collection.Count > 0)
				{
					ArTypedPerInstanceMemorys.AcceptVisitor(visitor, "ArTypedPerInstanceMemorys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswPerInstanceMemoryPolicy> collection = BswPerInstanceMemoryPolicys;
				if (collection.Count > 0)
				{
					BswPerInstanceMemoryPolicys.AcceptVisitor(visitor, "BswPerInstanceMemoryPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswClientPolicy> collection = ClientPolicys;
				if (collection.Count > 0)
				{
					ClientPolicys.AcceptVisitor(visitor, "ClientPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswExclusiveAreaPolicy> collection = ExclusiveAreaPolicys;
				if (collection.Count > 0)
				{
					ExclusiveAreaPolicys.AcceptVisitor(visitor, "ExclusiveAreaPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IIncludedDataTypeSet> collection = IncludedDataTypeSets;
				if (collection.Count > 0)
				{
					IncludedDataTypeSets.AcceptVisitor(visitor, "IncludedDataTypeSets");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IIncludedModeDeclarationGroupSet> collection = IncludedModeDeclarationGroupSets;
				if (collection.Count > 0)
				{
					IncludedModeDeclarationGroupSets.AcceptVisitor(visitor, "IncludedModeDeclarationGroupSets");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswInternalTriggeringPointPolicy> collection = InternalTriggeringPointPolicys;
				if (collection.Count > 0)
				{
					InternalTriggeringPointPolicys.AcceptVisitor(visitor, "InternalTriggeringPointPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswParameterPolicy> collection = ParameterPolicys;
				if (collection.Count > 0)
				{
					ParameterPolicys.AcceptVisitor(visitor, "ParameterPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswReleasedTriggerPolicy> collection = ReleasedTriggerPolicys;
				if (collection.Count > 0)
				{
					ReleasedTriggerPolicys.AcceptVisitor(visitor, "ReleasedTriggerPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswDataSendPolicy> collection = SendPolicys;
				if (collection.Count > 0)
				{
					SendPolicys.AcceptVisitor(visitor, "SendPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IVariationPointProxy> collection = VariationPointProxys;
				if (collection.Count > 0)
				{
					VariationPointProxys.AcceptVisitor(visitor, "VariationPointProxys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswInternalTriggeringPoint> collection = InternalTriggeringPoints;
				if (collection.Count > 0)
				{
					InternalTriggeringPoints.AcceptVisitor(visitor, "InternalTriggeringPoints");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswInternalBehavior_Entity> collection = Entitys;
				if (collection.Count > 0)
				{
					Entitys.AcceptVisitor(visitor, "Entitys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswInternalBehavior_Event> collection = Events;
				if (collection.Count > 0)
				{
					Events.AcceptVisitor(visitor, "Events");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswTriggerDirectImplementation> collection = TriggerDirectImplementations;
				if (collection.Count > 0)
				{
					TriggerDirectImplementations.AcceptVisitor(visitor, "TriggerDirectImplementations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswModeSenderPolicy> collection = ModeSenderPolicys;
				if (collection.Count > 0)
				{
					ModeSenderPolicys.AcceptVisitor(visitor, "ModeSenderPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswModeReceiverPolicy> collection = ModeReceiverPolicys;
				if (collection.Count > 0)
				{
					ModeReceiverPolicys.AcceptVisitor(visitor, "ModeReceiverPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswServiceDependency> collection = ServiceDependencys;
				if (collection.Count > 0)
				{
					ServiceDependencys.AcceptVisitor(visitor, "ServiceDependencys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IParameterDataPrototype> collection = PerInstanceParameters;
				if (collection.Count > 0)
				{
					PerInstanceParameters.AcceptVisitor(visitor, "PerInstanceParameters");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswSchedulerNamePrefix> collection = SchedulerNamePrefixs;
				if (collection.Count > 0)
				{
					SchedulerNamePrefixs.AcceptVisitor(visitor, "SchedulerNamePrefixs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswQueuedDataReceptionPolicy> collection = ReceptionPolicys;
				if (collection.Count > 0)
				{
					ReceptionPolicys.AcceptVisitor(visitor, "ReceptionPolicys");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				ICollection<IBswDistinguishedPartition> collection = DistinguishedPartitions;
				if (collection.Count > 0)
				{
					DistinguishedPartitions.AcceptVisitor(visitor, "DistinguishedPartitions");
				}
			}
			// Undoes the increment made after Visit, so on return the visitor's CurrentLevel
			// equals its value on entry, provided the children leave it as they found it.
			visitor.CurrentLevel--;
		}
		
		#endregion


		#region TypeDescriptor
		/// <summary>
		/// On first read, builds and caches the metadata for this class: the XSD element name, the
		/// base type's descriptor, the realized interfaces and one property descriptor per
		/// collection. The keyword new hides the base class's static TypeDescriptor; instance code
		/// reaches this one through the GetTypeDescriptor override.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read fills the descriptor; every later read returns the cached
				// object as it is.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (BswInternalBehavior));
					// BSW-INTERNAL-BEHAVIOR is the XML element name for this class. The wrapper
					// and item names in WriteElementsAsXml and ReadElementsFromXml are separate
					// literals and do not come from this descriptor.
					_typeDescriptor.XsdName = "BSW-INTERNAL-BEHAVIOR";
					_typeDescriptor.QualifiedName = "BswInternalBehavior";
					_typeDescriptor.Description = "Specifies the behavior of a BSW module or a BSW cluster w.r.t. the code entities visible by the BSW Scheduler. It is possible to have several different BswInternalBehaviors referring to the same BswModuleDescription.";
					// Links this descriptor to the base class's own descriptor; the inherited
					// properties are not added to PropertyDescriptors below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Each realized interface contributes its helper's descriptor. The last entry,
					// the generic object helper, is written with its full namespace.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers by property name
					// rather than built here. The first six come from IInternalBehaviorHelper and
					// the remaining twenty-two from IBswInternalBehaviorHelper, in the same order
					// as the properties are declared.
					_typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ConstantMemorys"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ConstantValueMappingRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["DataTypeMappingRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreas"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaNestingOrders"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["StaticMemorys"]);
					// From here on the names are looked up in IBswInternalBehaviorHelper's
					// descriptor; each string must match a key in that helper's
					// PropertyDescriptors.
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ArTypedPerInstanceMemorys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["BswPerInstanceMemoryPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ClientPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["IncludedDataTypeSets"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["IncludedModeDeclarationGroupSets"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["InternalTriggeringPointPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ParameterPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ReleasedTriggerPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["SendPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["VariationPointProxys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["InternalTriggeringPoints"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["Entitys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["Events"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["TriggerDirectImplementations"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ModeSenderPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ModeReceiverPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ServiceDependencys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["PerInstanceParameters"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["SchedulerNamePrefixs"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ReceptionPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["DistinguishedPartitions"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Returns the static descriptor, so code holding a base-typed reference gets the
		/// BswInternalBehavior metadata through this virtual call instead of the hidden base
		/// static.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		/// <summary>
		/// Returns a property by name, with found reporting whether the name was recognized. The
		/// base class is asked first. Only on a miss are this class's 28 names compared, using C#
		/// string equality, which is ordinal and case-sensitive, so "events" does not match
		/// "Events". Each hit returns the live collection, created if needed, not a snapshot.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;
			// When the base recognizes the name, its result is returned as is, so a base property
			// with the same name as one below would take precedence.
			result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			
			if (propertyName == "ConstantMemorys")
			{
				found = true;
				// Setting found before returning is what tells the caller that a null-free result
				// came from this class rather than from a miss.
				return ConstantMemorys;
			}
			
			if (propertyName == "ConstantValueMappingRefs")
			{
				found = true;
				return ConstantValueMappingRefs;
			}
			
			if (propertyName == "DataTypeMappingRefs")
			{
				found = true;
				return DataTypeMappingRefs;
			}
			
			if (propertyName == "ExclusiveAreas")
			{
				found = true;
				return ExclusiveAreas;
			}
			
			if (propertyName == "ExclusiveAreaNestingOrders")
			{
				found = true;
				return ExclusiveAreaNestingOrders;
			}
			
			if (propertyName == "StaticMemorys")
			{
				found = true;
				return StaticMemorys;
			}
			
			if (propertyName == "ArTypedPerInstanceMemorys")
			{
				found = true;
				return ArTypedPerInstanceMemorys;
			}
			
			if (propertyName == "BswPerInstanceMemoryPolicys")
			{
				found = true;
				return BswPerInstanceMemoryPolicys;
			}
			
			if (propertyName == "ClientPolicys")
			{
				found = true;
				return ClientPolicys;
			}
			
			if (propertyName == "ExclusiveAreaPolicys")
			{
				found = true;
				return ExclusiveAreaPolicys;
			}
			
			if (propertyName == "IncludedDataTypeSets")
			{
				found = true;
				return IncludedDataTypeSets;
			}
			
			if (propertyName == "IncludedModeDeclarationGroupSets")
			{
				found = true;
				return IncludedModeDeclarationGroupSets;
			}
			
			if (propertyName == "InternalTriggeringPointPolicys")
			{
				found = true;
				return InternalTriggeringPointPolicys;
			}
			
			if (propertyName == "ParameterPolicys")
			{
				found = true;
				return ParameterPolicys;
			}
			
			if (propertyName == "ReleasedTriggerPolicys")
			{
				found = true;
				return ReleasedTriggerPolicys;
			}
			
			if (propertyName == "SendPolicys")
			{
				found = true;
				return SendPolicys;
			}
			
			if (propertyName == "VariationPointProxys")
			{
				found = true;
				return VariationPointProxys;
			}
			
			if (propertyName == "InternalTriggeringPoints")
			{
				found = true;
				return InternalTriggeringPoints;
			}
			
			if (propertyName == "Entitys")
			{
				found = true;
				return Entitys;
			}
			
			if (propertyName == "Events")
			{
				found = true;
				return Events;
			}
			
			if (propertyName == "TriggerDirectImplementations")
			{
				found = true;
				return TriggerDirectImplementations;
			}
			
			if (propertyName == "ModeSenderPolicys")
			{
				found = true;
				return ModeSenderPolicys;
			}
			
			if (propertyName == "ModeReceiverPolicys")
			{
				found = true;
				return ModeReceiverPolicys;
			}
			
			if (propertyName == "ServiceDependencys")
			{
				found = true;
				return ServiceDependencys;
			}
			
			if (propertyName == "PerInstanceParameters")
			{
				found = true;
				return PerInstanceParameters;
			}
			
			if (propertyName == "SchedulerNamePrefixs")
			{
				found = true;
				return SchedulerNamePrefixs;
			}
			
			if (propertyName == "ReceptionPolicys")
			{
				found = true;
				return ReceptionPolicys;
			}
			
			if (propertyName == "DistinguishedPartitions")
			{
				found = true;
				return DistinguishedPartitions;
			}
			// No name matched. found is set to false explicitly, matching the value the base call
			// left in it on this path.
			found = false;
			return null;
		}
		/// <summary>
		/// Replaces the contents of the collection named propertyName with the elements of value
		/// and returns true, or returns false for an unknown name. The base class gets the first
		/// chance. The matching collection is then cleared and refilled in value's enumeration
		/// order, so setting ExclusiveAreas to a list of two areas leaves exactly those two, in
		/// that order. The collection object itself is kept, so references obtained earlier from
		/// the getter see the new contents.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// A name the base handles never reaches the comparisons below.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			
			if (propertyName == "ConstantMemorys")
			{
				// Clearing first makes the operation a replacement, not a merge: elements
				// previously in the collection are dropped before any new one is added.
				ConstantMemorys.Clear();
				// value must be enumerable with this collection's element type. Otherwise the as
				// cast yields null, and GetEnumerator throws NullReferenceException after the
				// collection has already been cleared.
				IEnumerator<IParameterDataPrototype> enumerator = (value as IEnumerable<IParameterDataPrototype>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IParameterDataPrototype innerObject = enumerator.Current;
					ConstantMemorys.Add(innerObject);
				}
				// True tells the caller the name was handled here.
				return true;
			}
			
			if (propertyName == "ConstantValueMappingRefs")
			{
				ConstantValueMappingRefs.Clear();
				IEnumerator<IConstantSpecificationMappingSetObjectRef> enumerator = (value as IEnumerable<IConstantSpecificationMappingSetObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IConstantSpecificationMappingSetObjectRef innerObject = enumerator.Current;
					ConstantValueMappingRefs.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "DataTypeMappingRefs")
			{
				DataTypeMappingRefs.Clear();
				IEnumerator<IDataTypeMappingSetObjectRef> enumerator = (value as IEnumerable<IDataTypeMappingSetObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IDataTypeMappingSetObjectRef innerObject = enumerator.Current;
					DataTypeMappingRefs.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ExclusiveAreas")
			{
				ExclusiveAreas.Clear();
				IEnumerator<IExclusiveArea> enumerator = (value as IEnumerable<IExclusiveArea>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IExclusiveArea innerObject = enumerator.Current;
					ExclusiveAreas.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ExclusiveAreaNestingOrders")
			{
				ExclusiveAreaNestingOrders.Clear();
				IEnumerator<IExclusiveAreaNestingOrder> enumerator = (value as IEnumerable<IExclusiveAreaNestingOrder>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IExclusiveAreaNestingOrder innerObject = enumerator.Current;
					ExclusiveAreaNestingOrders.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "StaticMemorys")
			{
				StaticMemorys.Clear();
				IEnumerator<IVariableDataPrototype> enumerator = (value as IEnumerable<IVariableDataPrototype>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IVariableDataPrototype innerObject = enumerator.Current;
					StaticMemorys.Add(innerObject);
				}
				return true;
			}
			
			// ArTypedPerInstanceMemorys takes the same element type as StaticMemorys; only the
			// property name decides which of the two collections is replaced.
			if (propertyName == "ArTypedPerInstanceMemorys")
			{
				ArTypedPerInstanceMemorys.Clear();
				IEnumerator<IVariableDataPrototype> enumerator = (value as IEnumerable<IVariableDataPrototype>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IVariableDataPrototype innerObject = enumerator.Current;
					ArTypedPerInstanceMemorys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "BswPerInstanceMemoryPolicys")
			{
				BswPerInstanceMemoryPolicys.Clear();
				IEnumerator<IBswPerInstanceMemoryPolicy> enumerator = (value as IEnumerable<IBswPerInstanceMemoryPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswPerInstanceMemoryPolicy innerObject = enumerator.Current;
					BswPerInstanceMemoryPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ClientPolicys")
			{
				ClientPolicys.Clear();
				IEnumerator<IBswClientPolicy> enumerator = (value as IEnumerable<IBswClientPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswClientPolicy innerObject = enumerator.Current;
					ClientPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ExclusiveAreaPolicys")
			{
				ExclusiveAreaPolicys.Clear();
				IEnumerator<IBswExclusiveAreaPolicy> enumerator = (value as IEnumerable<IBswExclusiveAreaPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswExclusiveAreaPolicy innerObject = enumerator.Current;
					ExclusiveAreaPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "IncludedDataTypeSets")
			{
				IncludedDataTypeSets.Clear();
				IEnumerator<IIncludedDataTypeSet> enumerator = (value as IEnumerable<IIncludedDataTypeSet>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IIncludedDataTypeSet innerObject = enumerator.Current;
					IncludedDataTypeSets.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "IncludedModeDeclarationGroupSets")
			{
				IncludedModeDeclarationGroupSets.Clear();
				IEnumerator<IIncludedModeDeclarationGroupSet> enumerator = (value as IEnumerable<IIncludedModeDeclarationGroupSet>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IIncludedModeDeclarationGroupSet innerObject = enumerator.Current;
					IncludedModeDeclarationGroupSets.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "InternalTriggeringPointPolicys")
			{
				InternalTriggeringPointPolicys.Clear();
				IEnumerator<IBswInternalTriggeringPointPolicy> enumerator = (value as IEnumerable<IBswInternalTriggeringPointPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswInternalTriggeringPointPolicy innerObject = enumerator.Current;
					InternalTriggeringPointPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ParameterPolicys")
			{
				ParameterPolicys.Clear();
				IEnumerator<IBswParameterPolicy> enumerator = (value as IEnumerable<IBswParameterPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswParameterPolicy innerObject = enumerator.Current;
					ParameterPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ReleasedTriggerPolicys")
			{
				ReleasedTriggerPolicys.Clear();
				IEnumerator<IBswReleasedTriggerPolicy> enumerator = (value as IEnumerable<IBswReleasedTriggerPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswReleasedTriggerPolicy innerObject = enumerator.Current;
					ReleasedTriggerPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "SendPolicys")
			{
				SendPolicys.Clear();
				IEnumerator<IBswDataSendPolicy> enumerator = (value as IEnumerable<IBswDataSendPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswDataSendPolicy innerObject = enumerator.Current;
					SendPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "VariationPointProxys")
			{
				VariationPointProxys.Clear();
				IEnumerator<IVariationPointProxy> enumerator = (value as IEnumerable<IVariationPointProxy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IVariationPointProxy innerObject = enumerator.Current;
					VariationPointProxys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "InternalTriggeringPoints")
			{
				InternalTriggeringPoints.Clear();
				IEnumerator<IBswInternalTriggeringPoint> enumerator = (value as IEnumerable<IBswInternalTriggeringPoint>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswInternalTriggeringPoint innerObject = enumerator.Current;
					InternalTriggeringPoints.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "Entitys")
			{
				Entitys.Clear();
				IEnumerator<IBswInternalBehavior_Entity> enumerator = (value as IEnumerable<IBswInternalBehavior_Entity>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswInternalBehavior_Entity innerObject = enumerator.Current;
					Entitys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "Events")
			{
				Events.Clear();
				IEnumerator<IBswInternalBehavior_Event> enumerator = (value as IEnumerable<IBswInternalBehavior_Event>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswInternalBehavior_Event innerObject = enumerator.Current;
					Events.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "TriggerDirectImplementations")
			{
				TriggerDirectImplementations.Clear();
				IEnumerator<IBswTriggerDirectImplementation> enumerator = (value as IEnumerable<IBswTriggerDirectImplementation>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswTriggerDirectImplementation innerObject = enumerator.Current;
					TriggerDirectImplementations.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ModeSenderPolicys")
			{
				ModeSenderPolicys.Clear();
				IEnumerator<IBswModeSenderPolicy> enumerator = (value as IEnumerable<IBswModeSenderPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswModeSenderPolicy innerObject = enumerator.Current;
					ModeSenderPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ModeReceiverPolicys")
			{
				ModeReceiverPolicys.Clear();
				IEnumerator<IBswModeReceiverPolicy> enumerator = (value as IEnumerable<IBswModeReceiverPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswModeReceiverPolicy innerObject = enumerator.Current;
					ModeReceiverPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ServiceDependencys")
			{
				ServiceDependencys.Clear();
				IEnumerator<IBswServiceDependency> enumerator = (value as IEnumerable<IBswServiceDependency>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswServiceDependency innerObject = enumerator.Current;
					ServiceDependencys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "PerInstanceParameters")
			{
				PerInstanceParameters.Clear();
				IEnumerator<IParameterDataPrototype> enumerator = (value as IEnumerable<IParameterDataPrototype>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IParameterDataPrototype innerObject = enumerator.Current;
					PerInstanceParameters.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "SchedulerNamePrefixs")
			{
				SchedulerNamePrefixs.Clear();
				IEnumerator<IBswSchedulerNamePrefix> enumerator = (value as IEnumerable<IBswSchedulerNamePrefix>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswSchedulerNamePrefix innerObject = enumerator.Current;
					SchedulerNamePrefixs.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "ReceptionPolicys")
			{
				ReceptionPolicys.Clear();
				IEnumerator<IBswQueuedDataReceptionPolicy> enumerator = (value as IEnumerable<IBswQueuedDataReceptionPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswQueuedDataReceptionPolicy innerObject = enumerator.Current;
					ReceptionPolicys.Add(innerObject);
				}
				return true;
			}
			
			if (propertyName == "DistinguishedPartitions")
			{
				DistinguishedPartitions.Clear();
				IEnumerator<IBswDistinguishedPartition> enumerator = (value as IEnumerable<IBswDistinguishedPartition>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IBswDistinguishedPartition innerObject = enumerator.Current;
					DistinguishedPartitions.Add(innerObject);
				}
				return true;
			}
			// False reports that neither the base nor this class knows the name; this class
			// changed nothing in that case.
			return false;
		}
		/// <summary>
		/// Removes one child from whichever slot holds it, or empties every slot when given null.
		/// For a non-null object, the slots are tested in a fixed order, the first one that holds
		/// it is cleared, and the method returns. If no slot holds it, ArgumentOutOfRangeException
		/// is thrown. Single-valued parts are cleared by assigning null; collections are cleared by
		/// calling their own DeleteChild with the same argument.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted	 != null)
			{
				// Before the owner is searched, the object's whole subtree is deleted by calling
				// its DeleteChild with null. The object is then flagged IsDeleted, the same flag
				// this class's AcceptVisitor tests to skip an object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// For a specific object, the first matching slot ends the search; for null,
				// execution falls through to the next slot.
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				// Single-valued parts are matched by comparing them with the object and released
				// by assigning null.
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// Collection slots are matched with Contains on the object cast to the element type.
			// An object of another type becomes null through the as cast before Contains runs.
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ConstantMemorys.Contains(objectToBeDeleted as IParameterDataPrototype)))
			{
				ConstantMemorys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ExclusiveAreas.Contains(objectToBeDeleted as IExclusiveArea)))
			{
				ExclusiveAreas.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ExclusiveAreaNestingOrders.Contains(objectToBeDeleted as IExclusiveAreaNestingOrder)))
			{
				ExclusiveAreaNestingOrders.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// StaticMemorys is tested before ArTypedPerInstanceMemorys. Both hold
			// IVariableDataPrototype, so an object present in both is removed only from
			// StaticMemorys.
			if ((objectToBeDeleted == null) || (StaticMemorys.Contains(objectToBeDeleted as IVariableDataPrototype)))
			{
				StaticMemorys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ArTypedPerInstanceMemorys.Contains(objectToBeDeleted as IVariableDataPrototype)))
			{
				ArTypedPerInstanceMemorys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (BswPerInstanceMemoryPolicys.Contains(objectToBeDeleted as IBswPerInstanceMemoryPolicy)))
			{
				BswPerInstanceMemoryPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ClientPolicys.Contains(objectToBeDeleted as IBswClientPolicy)))
			{
				ClientPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ExclusiveAreaPolicys.Contains(objectToBeDeleted as IBswExclusiveAreaPolicy)))
			{
				ExclusiveAreaPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (IncludedDataTypeSets.Contains(objectToBeDeleted as IIncludedDataTypeSet)))
			{
				IncludedDataTypeSets.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (IncludedModeDeclarationGroupSets.Contains(objectToBeDeleted as IIncludedModeDeclarationGroupSet)))
			{
				IncludedModeDeclarationGroupSets.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (InternalTriggeringPointPolicys.Contains(objectToBeDeleted as IBswInternalTriggeringPointPolicy)))
			{
				InternalTriggeringPointPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ParameterPolicys.Contains(objectToBeDeleted as IBswParameterPolicy)))
			{
				ParameterPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ReleasedTriggerPolicys.Contains(objectToBeDeleted as IBswReleasedTriggerPolicy)))
			{
				ReleasedTriggerPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (SendPolicys.Contains(objectToBeDeleted as IBswDataSendPolicy)))
			{
				SendPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (VariationPointProxys.Contains(objectToBeDeleted as IVariationPointProxy)))
			{
				VariationPointProxys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (InternalTriggeringPoints.Contains(objectToBeDeleted as IBswInternalTriggeringPoint)))
			{
				InternalTriggeringPoints.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Entitys.Contains(objectToBeDeleted as IBswInternalBehavior_Entity)))
			{
				Entitys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Events.Contains(objectToBeDeleted as IBswInternalBehavior_Event)))
			{
				Events.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (TriggerDirectImplementations.Contains(objectToBeDeleted as IBswTriggerDirectImplementation)))
			{
				TriggerDirectImplementations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ModeSenderPolicys.Contains(objectToBeDeleted as IBswModeSenderPolicy)))
			{
				ModeSenderPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ModeReceiverPolicys.Contains(objectToBeDeleted as IBswModeReceiverPolicy)))
			{
				ModeReceiverPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ServiceDependencys.Contains(objectToBeDeleted as IBswServiceDependency)))
			{
				ServiceDependencys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The two mapping-ref collections are tested here, after ServiceDependencys, not in
			// their declaration position. This order only matters when an object is held by more
			// than one slot.
			if ((objectToBeDeleted == null) || (ConstantValueMappingRefs.Contains(objectToBeDeleted as IConstantSpecificationMappingSetObjectRef)))
			{
				ConstantValueMappingRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (DataTypeMappingRefs.Contains(objectToBeDeleted as IDataTypeMappingSetObjectRef)))
			{
				DataTypeMappingRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// ConstantMemorys, tested earlier, takes precedence over PerInstanceParameters for an
			// object held by both, since they share the IParameterDataPrototype element type.
			if ((objectToBeDeleted == null) || (PerInstanceParameters.Contains(objectToBeDeleted as IParameterDataPrototype)))
			{
				PerInstanceParameters.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (SchedulerNamePrefixs.Contains(objectToBeDeleted as IBswSchedulerNamePrefix)))
			{
				SchedulerNamePrefixs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ReceptionPolicys.Contains(objectToBeDeleted as IBswQueuedDataReceptionPolicy)))
			{
				ReceptionPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (DistinguishedPartitions.Contains(objectToBeDeleted as IBswDistinguishedPartition)))
			{
				DistinguishedPartitions.DeleteChild(objectToBeDeleted);
				// The last slot returns unconditionally, which ends the null case after every slot
				// has been emptied.
				return;
			}
			// Only a non-null object that no slot holds gets here; the subtree deletion and
			// IsDeleted flag above have already been applied to it.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes this class's child elements after the inherited ones. Each non-empty collection
		/// becomes a plural wrapper element holding one item element per entry, in the collection's
		/// enumeration order. Empty collections produce no wrapper at all, which the reader accepts
		/// because every wrapper is optional there. The wrapper order here must match the order
		/// tested in ReadElementsFromXml.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes the inherited elements first, so this class's wrappers always follow
			// them, where the reader looks for them after its own base call.
			base.WriteElementsAsXml(xmlWriter);

			// Testing Count through the getter creates the collection if it is missing; the
			// wrapper is opened only when there is at least one element.
			if (ConstantMemorys.Count > 0)
			{
				// Every element is written in the namespace given by
				// XmlFormatHelpers.ArNamespaceUrl, while the reader matches only local names.
				xmlWriter.WriteStartElement("CONSTANT-MEMORYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IParameterDataPrototype> enumerator = ConstantMemorys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// Each element is cast to the concrete class. An entry that implements the
					// interface through another class makes the cast throw InvalidCastException,
					// ending the write part way through the document.
					ParameterDataPrototype element = (ParameterDataPrototype)enumerator.Current;
					// The item tag is opened and closed here around WriteAsXml, so the element
					// itself writes only its content inside that tag.
					xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ConstantValueMappingRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
				// Reference entries are enumerated through an explicit IEnumerable cast and
				// written through the interface, with no cast to a concrete class.
				IEnumerator<IConstantSpecificationMappingSetObjectRef> enumerator = ((IEnumerable<IConstantSpecificationMappingSetObjectRef>)ConstantValueMappingRefs).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IConstantSpecificationMappingSetObjectRef element = enumerator.Current;
					xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (DataTypeMappingRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IDataTypeMappingSetObjectRef> enumerator = ((IEnumerable<IDataTypeMappingSetObjectRef>)DataTypeMappingRefs).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IDataTypeMappingSetObjectRef element = enumerator.Current;
					xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ExclusiveAreas.Count > 0)
			{
				xmlWriter.WriteStartElement("EXCLUSIVE-AREAS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IExclusiveArea> enumerator = ExclusiveAreas.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ExclusiveArea element = (ExclusiveArea)enumerator.Current;
					xmlWriter.WriteStartElement("EXCLUSIVE-AREA", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ExclusiveAreaNestingOrders.Count > 0)
			{
				xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDERS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IExclusiveAreaNestingOrder> enumerator = ExclusiveAreaNestingOrders.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ExclusiveAreaNestingOrder element = (ExclusiveAreaNestingOrder)enumerator.Current;
					xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (StaticMemorys.Count > 0)
			{
				xmlWriter.WriteStartElement("STATIC-MEMORYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IVariableDataPrototype> enumerator = StaticMemorys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					VariableDataPrototype element = (VariableDataPrototype)enumerator.Current;
					// The item name VARIABLE-DATA-PROTOTYPE is the same as in
					// AR-TYPED-PER-INSTANCE-MEMORYS; the wrapper is what tells the reader which
					// collection receives the item.
					xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ArTypedPerInstanceMemorys.Count > 0)
			{
				xmlWriter.WriteStartElement("AR-TYPED-PER-INSTANCE-MEMORYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IVariableDataPrototype> enumerator = ArTypedPerInstanceMemorys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					VariableDataPrototype element = (VariableDataPrototype)enumerator.Current;
					xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (BswPerInstanceMemoryPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BSW-PER-INSTANCE-MEMORY-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswPerInstanceMemoryPolicy> enumerator = BswPerInstanceMemoryPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswPerInstanceMemoryPolicy element = (BswPerInstanceMemoryPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-PER-INSTANCE-MEMORY-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ClientPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("CLIENT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswClientPolicy> enumerator = ClientPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswClientPolicy element = (BswClientPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-CLIENT-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ExclusiveAreaPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("EXCLUSIVE-AREA-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswExclusiveAreaPolicy> enumerator = ExclusiveAreaPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswExclusiveAreaPolicy element = (BswExclusiveAreaPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-EXCLUSIVE-AREA-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (IncludedDataTypeSets.Count > 0)
			{
				xmlWriter.WriteStartElement("INCLUDED-DATA-TYPE-SETS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IIncludedDataTypeSet> enumerator = IncludedDataTypeSets.GetEnumerator();
				while (enumerator.MoveNext())
				{
					IncludedDataTypeSet element = (IncludedDataTypeSet)enumerator.Current;
					xmlWriter.WriteStartElement("INCLUDED-DATA-TYPE-SET", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (IncludedModeDeclarationGroupSets.Count > 0)
			{
				xmlWriter.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SETS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IIncludedModeDeclarationGroupSet> enumerator = IncludedModeDeclarationGroupSets.GetEnumerator();
				while (enumerator.MoveNext())
				{
					IncludedModeDeclarationGroupSet element = (IncludedModeDeclarationGroupSet)enumerator.Current;
					xmlWriter.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SET", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (InternalTriggeringPointPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("INTERNAL-TRIGGERING-POINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswInternalTriggeringPointPolicy> enumerator = InternalTriggeringPointPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswInternalTriggeringPointPolicy element = (BswInternalTriggeringPointPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ParameterPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("PARAMETER-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswParameterPolicy> enumerator = ParameterPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswParameterPolicy element = (BswParameterPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-PARAMETER-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ReleasedTriggerPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("RELEASED-TRIGGER-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswReleasedTriggerPolicy> enumerator = ReleasedTriggerPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswReleasedTriggerPolicy element = (BswReleasedTriggerPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-RELEASED-TRIGGER-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (SendPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("SEND-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswDataSendPolicy> enumerator = SendPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswDataSendPolicy element = (BswDataSendPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-DATA-SEND-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (VariationPointProxys.Count > 0)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT-PROXYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IVariationPointProxy> enumerator = VariationPointProxys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					VariationPointProxy element = (VariationPointProxy)enumerator.Current;
					xmlWriter.WriteStartElement("VARIATION-POINT-PROXY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (InternalTriggeringPoints.Count > 0)
			{
				xmlWriter.WriteStartElement("INTERNAL-TRIGGERING-POINTS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswInternalTriggeringPoint> enumerator = InternalTriggeringPoints.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswInternalTriggeringPoint element = (BswInternalTriggeringPoint)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// Entities are written in enumeration order, with the item name chosen by interface.
			// Each inner loop writes a consecutive run of one kind and advances the enumerator,
			// and the outer loop repeats while the latest advance found another element. Example:
			// for entities called, schedulable, called, the first pass writes the called entity,
			// skips the interrupt loop and writes the schedulable one; a second pass writes the
			// last called entity.
			if (Entitys.Count > 0)
			{
				xmlWriter.WriteStartElement("ENTITYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswInternalBehavior_Entity> enumerator = Entitys.GetEnumerator();
				bool move = enumerator.MoveNext();
				while (move)
				{
					// move is reset at the start of each pass. A pass in which no inner loop
					// advances then ends the outer loop instead of repeating forever on the same
					// element.
					move = false;
					// A new entity kind needs its own loop here and its own branch in
					// ReadElementsFromXml. An element that matches none of the loops stops the
					// writing of this collection at that element.
					while (enumerator.Current is IBswCalledEntity)
					{
						IBswCalledEntity element = (IBswCalledEntity)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-CALLED-ENTITY", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						// move records whether this advance found another element, and the
						// following loop tests the new Current.
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswInterruptEntity)
					{
						IBswInterruptEntity element = (IBswInterruptEntity)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-INTERRUPT-ENTITY", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswSchedulableEntity)
					{
						IBswSchedulableEntity element = (IBswSchedulableEntity)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-SCHEDULABLE-ENTITY", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			
			// Events use the same run-by-kind scheme as entities, with twelve kinds tested in a
			// fixed order in each pass. Each kind's item name must match a branch in
			// ReadElementsFromXml for the event to be read back.
			if (Events.Count > 0)
			{
				xmlWriter.WriteStartElement("EVENTS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswInternalBehavior_Event> enumerator = Events.GetEnumerator();
				bool move = enumerator.MoveNext();
				while (move)
				{
					move = false;
					while (enumerator.Current is IBswAsynchronousServerCallReturnsEvent)
					{
						IBswAsynchronousServerCallReturnsEvent element = (IBswAsynchronousServerCallReturnsEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswBackgroundEvent)
					{
						IBswBackgroundEvent element = (IBswBackgroundEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-BACKGROUND-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswDataReceivedEvent)
					{
						IBswDataReceivedEvent element = (IBswDataReceivedEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-DATA-RECEIVED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswExternalTriggerOccurredEvent)
					{
						IBswExternalTriggerOccurredEvent element = (IBswExternalTriggerOccurredEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswInternalTriggerOccurredEvent)
					{
						IBswInternalTriggerOccurredEvent element = (IBswInternalTriggerOccurredEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGER-OCCURRED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswInterruptEvent)
					{
						IBswInterruptEvent element = (IBswInterruptEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-INTERRUPT-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswModeManagerErrorEvent)
					{
						IBswModeManagerErrorEvent element = (IBswModeManagerErrorEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-MODE-MANAGER-ERROR-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswModeSwitchEvent)
					{
						IBswModeSwitchEvent element = (IBswModeSwitchEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-MODE-SWITCH-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswModeSwitchedAckEvent)
					{
						IBswModeSwitchedAckEvent element = (IBswModeSwitchedAckEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-MODE-SWITCHED-ACK-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswOperationInvokedEvent)
					{
						IBswOperationInvokedEvent element = (IBswOperationInvokedEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-OPERATION-INVOKED-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					while (enumerator.Current is IBswOsTaskExecutionEvent)
					{
						IBswOsTaskExecutionEvent element = (IBswOsTaskExecutionEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-OS-TASK-EXECUTION-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
					// BSW-TIMING-EVENT is the last kind tested. After its loop, a new pass starts
					// only if the latest advance in this pass found another element.
					while (enumerator.Current is IBswTimingEvent)
					{
						IBswTimingEvent element = (IBswTimingEvent)enumerator.Current;
						xmlWriter.WriteStartElement("BSW-TIMING-EVENT", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			
			// From here on each collection again holds a single kind and uses the plain loop with
			// a concrete-class cast.
			if (TriggerDirectImplementations.Count > 0)
			{
				xmlWriter.WriteStartElement("TRIGGER-DIRECT-IMPLEMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswTriggerDirectImplementation> enumerator = TriggerDirectImplementations.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswTriggerDirectImplementation element = (BswTriggerDirectImplementation)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-TRIGGER-DIRECT-IMPLEMENTATION", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ModeSenderPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("MODE-SENDER-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswModeSenderPolicy> enumerator = ModeSenderPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswModeSenderPolicy element = (BswModeSenderPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-MODE-SENDER-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ModeReceiverPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("MODE-RECEIVER-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswModeReceiverPolicy> enumerator = ModeReceiverPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswModeReceiverPolicy element = (BswModeReceiverPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-MODE-RECEIVER-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ServiceDependencys.Count > 0)
			{
				xmlWriter.WriteStartElement("SERVICE-DEPENDENCYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswServiceDependency> enumerator = ServiceDependencys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswServiceDependency element = (BswServiceDependency)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-SERVICE-DEPENDENCY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// PER-INSTANCE-PARAMETERS reuses the PARAMETER-DATA-PROTOTYPE item name of
			// CONSTANT-MEMORYS; only the wrapper distinguishes the two.
			if (PerInstanceParameters.Count > 0)
			{
				xmlWriter.WriteStartElement("PER-INSTANCE-PARAMETERS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IParameterDataPrototype> enumerator = PerInstanceParameters.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ParameterDataPrototype element = (ParameterDataPrototype)enumerator.Current;
					xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (SchedulerNamePrefixs.Count > 0)
			{
				xmlWriter.WriteStartElement("SCHEDULER-NAME-PREFIXS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswSchedulerNamePrefix> enumerator = SchedulerNamePrefixs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswSchedulerNamePrefix element = (BswSchedulerNamePrefix)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-SCHEDULER-NAME-PREFIX", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (ReceptionPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("RECEPTION-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswQueuedDataReceptionPolicy> enumerator = ReceptionPolicys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswQueuedDataReceptionPolicy element = (BswQueuedDataReceptionPolicy)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-QUEUED-DATA-RECEPTION-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// DistinguishedPartitions is written last, and it is also the last wrapper
			// ReadElementsFromXml tests.
			if (DistinguishedPartitions.Count > 0)
			{
				xmlWriter.WriteStartElement("DISTINGUISHED-PARTITIONS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IBswDistinguishedPartition> enumerator = DistinguishedPartitions.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswDistinguishedPartition element = (BswDistinguishedPartition)enumerator.Current;
					xmlWriter.WriteStartElement("BSW-DISTINGUISHED-PARTITION", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads this class's wrappers after the base has consumed the inherited elements. Each
		/// wrapper is optional and is tested exactly once, in the order WriteElementsAsXml writes
		/// them, and the reader is left on the node after each consumed wrapper. A wrapper that
		/// arrives out of this order is not consumed here; for example, EVENTS before ENTITYS
		/// leaves the reader on ENTITYS for the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The wrapper tests below start at whatever node the base call leaves the reader on.
			base.ReadElementsFromXml(xmlReader);

			// A wrapper is recognized by local name only, so neither its prefix nor its namespace
			// is checked.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-MEMORYS")
			{
				// A self-closing wrapper such as <CONSTANT-MEMORYS/> has no content and no end
				// tag, so the item loop is skipped and only the Read after the block moves past
				// it.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// The loop has no exit except the wrapper's end tag. Any other node goes to
					// HandleUnexpectedXmlNode, which must move the reader on or throw, since
					// nothing else on that path advances it.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")
						{
							((IXmlFormat)ConstantMemorys.AddNew(null)).ReadFromXml(xmlReader);
							// A new element is obtained from AddNew and filled by ReadFromXml
							// while the reader is on the item's start tag. This Read then moves
							// past the position ReadFromXml leaves the reader on.
							xmlReader.Read();
							continue;
						}
						// On the wrapper's end tag the loop stops, and the Read after the block
						// moves past that end tag.
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSTANT-MEMORYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTANT-MEMORYS");
					}
				}
				// Runs for both empty and non-empty wrappers, leaving the reader on the node after
				// the wrapper for the next test.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REF")
						{
							((IXmlFormat)ConstantValueMappingRefs.AddNew()).ReadFromXml(xmlReader);
							// Collections whose AddNew takes no argument are called that way; the
							// others receive null as their argument. The read-then-advance steps
							// are the same for both.
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTANT-VALUE-MAPPING-REFS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")
						{
							((IXmlFormat)DataTypeMappingRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TYPE-MAPPING-REFS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREAS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA")
						{
							((IXmlFormat)ExclusiveAreas.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXCLUSIVE-AREAS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREAS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDERS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER")
						{
							((IXmlFormat)ExclusiveAreaNestingOrders.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDERS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREA-NESTING-ORDERS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-MEMORYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						// STATIC-MEMORYS and AR-TYPED-PER-INSTANCE-MEMORYS both contain
						// VARIABLE-DATA-PROTOTYPE items; the enclosing wrapper block decides which
						// collection receives them.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
						{
							((IXmlFormat)StaticMemorys.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "STATIC-MEMORYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATIC-MEMORYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-TYPED-PER-INSTANCE-MEMORYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
						{
							((IXmlFormat)ArTypedPerInstanceMemorys.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AR-TYPED-PER-INSTANCE-MEMORYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AR-TYPED-PER-INSTANCE-MEMORYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-PER-INSTANCE-MEMORY-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-PER-INSTANCE-MEMORY-POLICY")
						{
							((IXmlFormat)BswPerInstanceMemoryPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BSW-PER-INSTANCE-MEMORY-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BSW-PER-INSTANCE-MEMORY-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-CLIENT-POLICY")
						{
							((IXmlFormat)ClientPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLIENT-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLIENT-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-EXCLUSIVE-AREA-POLICY")
						{
							((IXmlFormat)ExclusiveAreaPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXCLUSIVE-AREA-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREA-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-DATA-TYPE-SETS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-DATA-TYPE-SET")
						{
							((IXmlFormat)IncludedDataTypeSets.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INCLUDED-DATA-TYPE-SETS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDED-DATA-TYPE-SETS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-MODE-DECLARATION-GROUP-SETS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-MODE-DECLARATION-GROUP-SET")
						{
							((IXmlFormat)IncludedModeDeclarationGroupSets.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INCLUDED-MODE-DECLARATION-GROUP-SETS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDED-MODE-DECLARATION-GROUP-SETS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-TRIGGERING-POINT-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-POLICY")
						{
							((IXmlFormat)InternalTriggeringPointPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INTERNAL-TRIGGERING-POINT-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-TRIGGERING-POINT-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-PARAMETER-POLICY")
						{
							((IXmlFormat)ParameterPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PARAMETER-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETER-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELEASED-TRIGGER-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-RELEASED-TRIGGER-POLICY")
						{
							((IXmlFormat)ReleasedTriggerPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RELEASED-TRIGGER-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RELEASED-TRIGGER-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEND-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-DATA-SEND-POLICY")
						{
							((IXmlFormat)SendPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SEND-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEND-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT-PROXYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT-PROXY")
						{
							((IXmlFormat)VariationPointProxys.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VARIATION-POINT-PROXYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VARIATION-POINT-PROXYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-TRIGGERING-POINTS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT")
						{
							((IXmlFormat)InternalTriggeringPoints.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INTERNAL-TRIGGERING-POINTS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-TRIGGERING-POINTS");
					}
				}
				xmlReader.Read();
			}
			
			// Inside ENTITYS the item name selects the typed AddNew method, so each entity's
			// concrete kind is fixed by its element name before its content is read. Items of
			// different kinds may be interleaved in any order.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTITYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-CALLED-ENTITY")
						{
							((IXmlFormat)Entitys.AddNewBswCalledEntity(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERRUPT-ENTITY")
						{
							((IXmlFormat)Entitys.AddNewBswInterruptEntity(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-SCHEDULABLE-ENTITY")
						{
							((IXmlFormat)Entitys.AddNewBswSchedulableEntity(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						// An item name outside the three entity kinds goes to
						// HandleUnexpectedXmlNode, like any other unexpected node.
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ENTITYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ENTITYS");
					}
				}
				xmlReader.Read();
			}
			
			// Events are dispatched the same way over twelve item names, which must stay in step
			// with the names the writer emits for each event interface.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENTS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT")
						{
							((IXmlFormat)Events.AddNewBswAsynchronousServerCallReturnsEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-BACKGROUND-EVENT")
						{
							((IXmlFormat)Events.AddNewBswBackgroundEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-DATA-RECEIVED-EVENT")
						{
							((IXmlFormat)Events.AddNewBswDataReceivedEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT")
						{
							((IXmlFormat)Events.AddNewBswExternalTriggerOccurredEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT")
						{
							((IXmlFormat)Events.AddNewBswInternalTriggerOccurredEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERRUPT-EVENT")
						{
							((IXmlFormat)Events.AddNewBswInterruptEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODE-MANAGER-ERROR-EVENT")
						{
							((IXmlFormat)Events.AddNewBswModeManagerErrorEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODE-SWITCH-EVENT")
						{
							((IXmlFormat)Events.AddNewBswModeSwitchEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODE-SWITCHED-ACK-EVENT")
						{
							((IXmlFormat)Events.AddNewBswModeSwitchedAckEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-OPERATION-INVOKED-EVENT")
						{
							((IXmlFormat)Events.AddNewBswOperationInvokedEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-OS-TASK-EXECUTION-EVENT")
						{
							((IXmlFormat)Events.AddNewBswOsTaskExecutionEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-TIMING-EVENT")
						{
							((IXmlFormat)Events.AddNewBswTimingEvent(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						// The EVENTS end tag is checked only after all twelve item names have
						// failed to match.
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENTS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENTS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-DIRECT-IMPLEMENTATIONS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-TRIGGER-DIRECT-IMPLEMENTATION")
						{
							((IXmlFormat)TriggerDirectImplementations.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRIGGER-DIRECT-IMPLEMENTATIONS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGER-DIRECT-IMPLEMENTATIONS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SENDER-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODE-SENDER-POLICY")
						{
							((IXmlFormat)ModeSenderPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODE-SENDER-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-SENDER-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-RECEIVER-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODE-RECEIVER-POLICY")
						{
							((IXmlFormat)ModeReceiverPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODE-RECEIVER-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-RECEIVER-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-DEPENDENCYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-SERVICE-DEPENDENCY")
						{
							((IXmlFormat)ServiceDependencys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-DEPENDENCYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-DEPENDENCYS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PER-INSTANCE-PARAMETERS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						// PARAMETER-DATA-PROTOTYPE items here go to PerInstanceParameters, while
						// the same item name inside CONSTANT-MEMORYS goes to ConstantMemorys.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")
						{
							((IXmlFormat)PerInstanceParameters.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PER-INSTANCE-PARAMETERS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PER-INSTANCE-PARAMETERS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCHEDULER-NAME-PREFIXS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-SCHEDULER-NAME-PREFIX")
						{
							((IXmlFormat)SchedulerNamePrefixs.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SCHEDULER-NAME-PREFIXS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SCHEDULER-NAME-PREFIXS");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEPTION-POLICYS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-QUEUED-DATA-RECEPTION-POLICY")
						{
							((IXmlFormat)ReceptionPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RECEPTION-POLICYS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECEPTION-POLICYS");
					}
				}
				xmlReader.Read();
			}
			
			// Last wrapper tested. After it the method returns with the reader on whatever node
			// follows, for the caller to handle.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISTINGUISHED-PARTITIONS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-DISTINGUISHED-PARTITION")
						{
							((IXmlFormat)DistinguishedPartitions.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISTINGUISHED-PARTITIONS")
							break;
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISTINGUISHED-PARTITIONS");
					}
				}
				xmlReader.Read();
			}
		}
	}
}
