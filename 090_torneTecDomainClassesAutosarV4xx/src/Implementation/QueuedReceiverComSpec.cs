/*
 * Holds the settings of a queued receiver communication spec as one node of an object tree: plain
 * values, optional values guarded by Has flags, child objects that are re-parented to this node
 * when assigned, and collections and references created on first read. Generic callers reach each
 * setting by name through GetPropertyValue and SetPropertyValue, whose names match the descriptors
 * listed in TypeDescriptor. AcceptVisitor walks the children down to a depth limit, and
 * DeleteChild unlinks them. The XML methods write and read the elements in one fixed order after
 * the base class has handled its part, and the reader makes a single forward pass, so both must
 * stay in step.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides an implementation of the QUEUED-RECEIVER-COM-SPEC meta-class.
	/// </summary>
	public class QueuedReceiverComSpec : AutosarObject, IQueuedReceiverComSpec
	{
		#region Member variables
		/// <summary>
		/// Created on the first read of CompositeNetworkRepresentations, with this object as owner,
		/// so the property never returns null even though the field stays null until then.
		/// </summary>
		private ICompositeNetworkRepresentationCollection _compositeNetworkRepresentations;
		/// <summary>
		/// Like _externalReplacementRef, this is filled lazily by its getter and never replaced
		/// afterwards, which is why SetPropertyValue refuses to assign it.
		/// </summary>
		private IAutosarDataPrototypeObjectRef _dataElementRef;
		private double _dataUpdatePeriod;
		/// <summary>
		/// Marks whether _dataUpdatePeriod holds an assigned value. The getter throws while this is
		/// false, even though the field keeps its last value. The other Has flags below pair with
		/// their fields in the same way.
		/// </summary>
		private bool _hasDataUpdatePeriod;
		private IAutosarDataPrototypeObjectRef _externalReplacementRef;
		private HandleOutOfRangeEnum _handleOutOfRange;
		private bool _hasHandleOutOfRange;
		private HandleOutOfRangeStatusEnum _handleOutOfRangeStatus;
		private bool _hasHandleOutOfRangeStatus;
		/// <summary>
		/// Child objects like this one are owned. The property setter makes this object their
		/// ParentElement, and DeleteChild clears the slot.
		/// </summary>
		private IPositiveIntegerValueVariationPoint _maxDeltaCounterInit;
		/// <summary>
		/// Kept as text rather than a number. A null value means no MAX-NO-NEW-OR-REPEATED-DATA
		/// element is written.
		/// </summary>
		private string _maxNoNewOrRepeatedData;
		private ISwDataDefProps _networkRepresentation;
		private ReceiverIntentEnum _receiverIntent;
		private bool _hasReceiverIntent;
		private IReceptionComSpecProps _receptionProps;
		private IVariableAccess _replaceWith;
		private string _syncCounterInit;
		private IReceiverComSpec_TransformationComSpecPropssCollection _transformationComSpecPropss;
		private IBooleanValueVariationPoint _usesEndToEndProtection;
		private string _queueLength;
		#endregion // Member variables

		#region Object lifecycle
		/// <summary>
		/// <see cref="AutosarObject.CompareTo(object)"/>
		/// </summary>
		public override int CompareTo(object obj)
	    {
			// A non-null object of another type falls back to the base ordering. A null argument
			// sorts this object after it by returning 1.
			IQueuedReceiverComSpec otherTyped = obj as IQueuedReceiverComSpec;
			if (otherTyped == null)
			{
				if (obj == null)
				{
					return 1;
				}

				return base.CompareTo(obj);
			}

			// Two queued receiver specs are ordered first by their data element references, and
			// this side's getter creates its reference on demand. The base ordering decides only
			// when the references compare equal.
			int result = ((IComparable) this.DataElementRef).CompareTo(((IReceiverComSpec) otherTyped).DataElementRef);
			if (result != 0)
			{
				return result;
			}

			return base.CompareTo(obj);
		}

		/// <summary>
		/// <see cref="AutosarObject.AutosarObject()"/>
		/// </summary>
		public QueuedReceiverComSpec()
		{
		}

		/// <summary>
		/// <see cref="AutosarObject.AutosarObject(IAutosarObjectBase)"/>
		/// </summary>
		public QueuedReceiverComSpec(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion // Object lifecycle

		#region Properties
		/// <summary>
		/// Association to all communication attributes if the software-component is
		/// integrated on an abstraction level where the type of network communication is
		/// not defined.
		/// </summary>
		public ICompositeNetworkRepresentationCollection CompositeNetworkRepresentations
		{
			get
			{
				// Because creation is lazy, merely reading the property allocates an empty
				// collection owned by this object. The indexer, AcceptVisitor and the XML writer
				// all read it this way.
				if (_compositeNetworkRepresentations == null)
				{
					_compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection(this);
				}

				return _compositeNetworkRepresentations;
			}
		}

		/// <summary>
		/// Reference to the VariableDataPrototype that is defined within the corresponding
		/// SenderReceiverInterface.
		/// </summary>
		public IAutosarDataPrototypeObjectRef DataElementRef
		{
			get
			{
				// The reference object exists even when it points nowhere. The XML writer treats
				// an empty TargetPath as unset.
				if (_dataElementRef == null)
				{
					_dataElementRef = new AutosarDataPrototypeObjectRef(this);
				}

				return _dataElementRef;
			}
		}

		/// <summary>
		/// Defines the minimum time between the cyclical updates to the receiver.
		/// </summary>
		public double DataUpdatePeriod
		{
			get
			{
				// An unset optional value is reported by exception rather than by a default, so
				// callers check HasDataUpdatePeriod first. GetPropertyValue does this and returns
				// null instead.
				if (!this.HasDataUpdatePeriod)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedReceiverComSpec.DataUpdatePeriod' failed. A value must be assigned first.");
				}

				return _dataUpdatePeriod;
			}
			set
			{
				_dataUpdatePeriod = value;
				// Assigning any value marks the property as set, including 0.0. Only setting
				// HasDataUpdatePeriod to false unsets it.
				this.HasDataUpdatePeriod = true;
			}
		}

		/// <summary>
		/// Checks whether a value is assigned to 'DataUpdatePeriod'.
		/// </summary>
		public bool HasDataUpdatePeriod
		{
			get
			{
				return _hasDataUpdatePeriod;
			}
			set
			{
				// Setting this to false unsets the value without clearing the field. Setting it to
				// true directly exposes whatever the field holds, which is 0.0 on a new object.
				_hasDataUpdatePeriod = value;
			}
		}

		/// <summary>
		/// Reference to an external VariableDataPrototype that can replace this one. The
		/// other VariableDataPrototype must have identical data type and semantics.
		/// </summary>
		public IAutosarDataPrototypeObjectRef ExternalReplacementRef
		{
			get
			{
				if (_externalReplacementRef == null)
				{
					_externalReplacementRef = new AutosarDataPrototypeObjectRef(this);
				}

				return _externalReplacementRef;
			}
		}

		/// <summary>
		/// Defines how an out-of- range signal's value is handled by the receiver in
		/// dependency of the ComSpec.
		/// </summary>
		public HandleOutOfRangeEnum HandleOutOfRange
		{
			get
			{
				// This uses the same guard as DataUpdatePeriod: an unset value throws instead of
				// yielding the enum's default member.
				if (!this.HasHandleOutOfRange)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedReceiverComSpec.HandleOutOfRange' failed. A value must be assigned first.");
				}

				return _handleOutOfRange;
			}
			set
			{
				_handleOutOfRange = value;
				this.HasHandleOutOfRange = true;
			}
		}

		/// <summary>
		/// Checks whether a value is assigned to 'HandleOutOfRange'.
		/// </summary>
		public bool HasHandleOutOfRange
		{
			get
			{
				return _hasHandleOutOfRange;
			}
			set
			{
				_hasHandleOutOfRange = value;
			}
		}

		/// <summary>
		/// Defines the handling of out-of-range values after the specified number of
		/// receipt. Not applicable for Mode-Switch / Mode Declaration Groups as data.
		/// </summary>
		public HandleOutOfRangeStatusEnum HandleOutOfRangeStatus
		{
			get
			{
				if (!this.HasHandleOutOfRangeStatus)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedReceiverComSpec.HandleOutOfRangeStatus' failed. A value must be assigned first.");
				}

				return _handleOutOfRangeStatus;
			}
			set
			{
				_handleOutOfRangeStatus = value;
				this.HasHandleOutOfRangeStatus = true;
			}
		}

		/// <summary>
		/// Checks whether a value is assigned to 'HandleOutOfRangeStatus'.
		/// </summary>
		public bool HasHandleOutOfRangeStatus
		{
			get
			{
				return _hasHandleOutOfRangeStatus;
			}
			set
			{
				_hasHandleOutOfRangeStatus = value;
			}
		}

		/// <summary>
		/// Specifies the initialization value for MaxDeltaCounter. This MaxDeltaCounter
		/// defines the maximum allowed range between two counter values of two messages,
		/// used for the alive counter calculation.
		/// </summary>
		public IPositiveIntegerValueVariationPoint MaxDeltaCounterInit
		{
			get { return _maxDeltaCounterInit; }
			set
			{
				_maxDeltaCounterInit = value;
				// Only a non-null value is re-parented. Assigning null just empties the slot.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Defines the maximum allowed number of consecutive invalid/not available data the
		/// receiver can compensate.
		/// </summary>
		public string MaxNoNewOrRepeatedData
		{
			get { return _maxNoNewOrRepeatedData; }
			set
			{
				// A value that fails the positive-integer check is only reported to the validator
				// and is still stored. Without a referrable ancestor the path is just "/.../".
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxNoNewOrRepeatedData", value, null));
				}
				_maxNoNewOrRepeatedData = value;
			}
		}

		/// <summary>
		/// Network-specific attributes for the internal behavior of the software-component.
		/// These attributes describe the general communication characteristics of a
		/// software-component that are, to a large extent, independent of a concrete
		/// communication view on network level.
		/// </summary>
		public ISwDataDefProps NetworkRepresentation
		{
			get { return _networkRepresentation; }
			set
			{
				_networkRepresentation = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// This element is used to distinguish the delivery on receiver side according to an
		/// operation invocation or a data request.
		/// </summary>
		public ReceiverIntentEnum ReceiverIntent
		{
			get
			{
				if (!this.HasReceiverIntent)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedReceiverComSpec.ReceiverIntent' failed. A value must be assigned first.");
				}

				return _receiverIntent;
			}
			set
			{
				_receiverIntent = value;
				this.HasReceiverIntent = true;
			}
		}

		/// <summary>
		/// Checks whether a value is assigned to 'ReceiverIntent'.
		/// </summary>
		public bool HasReceiverIntent
		{
			get
			{
				return _hasReceiverIntent;
			}
			set
			{
				_hasReceiverIntent = value;
			}
		}

		/// <summary>
		/// <see cref="IReceiverComSpec.ReceptionProps"/>
		/// </summary>
		public IReceptionComSpecProps ReceptionProps
		{
			get { return _receptionProps; }
			set
			{
				_receptionProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// The variable access that replaces the data element in this context.
		/// </summary>
		public IVariableAccess ReplaceWith
		{
			get { return _replaceWith; }
			set
			{
				_replaceWith = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Initial value of the synchronization counter.
		/// </summary>
		public string SyncCounterInit
		{
			get { return _syncCounterInit; }
			set
			{
				// The same report-and-store rule applies as for MaxNoNewOrRepeatedData. The check
				// also runs for values coming from XML import and SetPropertyValue, since both go
				// through this setter.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SyncCounterInit", value, null));
				}
				_syncCounterInit = value;
			}
		}

		/// <summary>
		/// Optional attributes for specific SW-Transformers.
		/// </summary>
		public IReceiverComSpec_TransformationComSpecPropssCollection TransformationComSpecPropss
		{
			get
			{
				if (_transformationComSpecPropss == null)
				{
					_transformationComSpecPropss = new ReceiverComSpec_TransformationComSpecPropssCollection(this);
				}

				return _transformationComSpecPropss;
			}
		}

		/// <summary>
		/// Tells whether the VariableDataPrototype uses End-to-End Protection.
		/// </summary>
		public IBooleanValueVariationPoint UsesEndToEndProtection
		{
			get { return _usesEndToEndProtection; }
			set
			{
				_usesEndToEndProtection = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Number of data elements that can be queued on the receiver side.
		/// </summary>
		public string QueueLength
		{
			get { return _queueLength; }
			set
			{
				// QueueLength is the one property this class adds beyond the inherited receiver
				// settings, and it follows the same validation rule.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "QueueLength", value, null));
				}
				_queueLength = value;
			}
		}

		/// <summary>
		/// See <see cref="IAutosarObject.this[string]" />.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookups run in a fixed order and return the first match. ReplaceWith is checked
				// by its own short name, then the composite network representations, then the
				// contents of NetworkRepresentation, then the transformation properties.
				// References, ReceptionProps and the value variation points are not searched.
				if (this.ReplaceWith != null)
				{
					if (this.ReplaceWith.ShortName == shortName)
					{
						return this.ReplaceWith;
					}
				}

				// Reading the collection here creates it if it was never touched, so a lookup can
				// allocate empty collections.
				IAutosarReferrableObject result = this.CompositeNetworkRepresentations[shortName];
				if (result != null)
				{
					return result;
				}

				if (this.NetworkRepresentation != null)
				{
					// NetworkRepresentation is searched through its own indexer, so a match may
					// lie inside it rather than being NetworkRepresentation itself.
					result = this.NetworkRepresentation[shortName];
					if (result != null)
					{
						return result;
					}
				}

				result = this.TransformationComSpecPropss[shortName];
				if (result != null)
				{
					return result;
				}

				// null means no child has that short name; it is not an error.
				return null;
			}
		}
		#endregion // Properties

		#region Creation Methods
		/// <summary>
		/// <see cref="IQueuedReceiverComSpec.CreateMaxDeltaCounterInit" />
		/// </summary>
		public IPositiveIntegerValueVariationPoint CreateMaxDeltaCounterInit()
		{
		    // Assigning through the property setter makes this object the new child's parent. Any
		    // previous value is dropped from the slot, and the object returned is the one now
		    // stored.
		    this.MaxDeltaCounterInit = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
		    return this.MaxDeltaCounterInit;
		}

		/// <summary>
		/// <see cref="IQueuedReceiverComSpec.CreateNetworkRepresentation" />
		/// </summary>
		public ISwDataDefProps CreateNetworkRepresentation()
		{
		    this.NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps();
		    return this.NetworkRepresentation;
		}

		/// <summary>
		/// <see cref="IQueuedReceiverComSpec.CreateReceptionProps" />
		/// </summary>
		public IReceptionComSpecProps CreateReceptionProps()
		{
		    this.ReceptionProps = V4xxMain.Factory.CreateReceptionComSpecProps();
		    return this.ReceptionProps;
		}

		/// <summary>
		/// <see cref="IQueuedReceiverComSpec.CreateReplaceWith" />
		/// </summary>
		public IVariableAccess CreateReplaceWith(string shortName = null)
		{
		    // The optional shortName is passed to the factory. ReadElementsFromXml calls this with
		    // the default null, and the name then comes from the XML content.
		    this.ReplaceWith = V4xxMain.Factory.CreateVariableAccess(shortName);
		    return this.ReplaceWith;
		}

		/// <summary>
		/// <see cref="IQueuedReceiverComSpec.CreateUsesEndToEndProtection" />
		/// </summary>
		public IBooleanValueVariationPoint CreateUsesEndToEndProtection()
		{
		    this.UsesEndToEndProtection = V4xxMain.Factory.CreateBooleanValueVariationPoint();
		    return this.UsesEndToEndProtection;
		}
		#endregion // Creation Methods

		#region Methods
		/// <summary>
		/// <see cref="IAutosarObjectBase.AcceptVisitor(IVisitor, string)"/>
		/// </summary>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree, and the visitor is not
			// called for it.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);

			// The level is raised once for all children and lowered at the end, so siblings are
			// visited at the same depth. With MaxLevel 0, only this object is visited: the level
			// becomes 1, every check below fails, and the level returns to 0.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are skipped, so the visitor never receives a collection with
				// no items. Each child receives its property name as its role.
				if (this.CompositeNetworkRepresentations.Count > 0)
				{
					((IAutosarObjectBase) this.CompositeNetworkRepresentations).AcceptVisitor(visitor, "CompositeNetworkRepresentations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The reference getter creates the reference when needed, so this branch runs on
				// every visit, even for a reference without a target.
				if (this.DataElementRef != null)
				{
					((IAutosarObjectBase) this.DataElementRef).AcceptVisitor(visitor, "DataElementRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ExternalReplacementRef != null)
				{
					((IAutosarObjectBase) this.ExternalReplacementRef).AcceptVisitor(visitor, "ExternalReplacementRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.MaxDeltaCounterInit != null)
				{
					((IAutosarObjectBase) this.MaxDeltaCounterInit).AcceptVisitor(visitor, "MaxDeltaCounterInit");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.NetworkRepresentation != null)
				{
					((IAutosarObjectBase) this.NetworkRepresentation).AcceptVisitor(visitor, "NetworkRepresentation");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ReceptionProps != null)
				{
					((IAutosarObjectBase) this.ReceptionProps).AcceptVisitor(visitor, "ReceptionProps");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ReplaceWith != null)
				{
					((IAutosarObjectBase) this.ReplaceWith).AcceptVisitor(visitor, "ReplaceWith");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.TransformationComSpecPropss.Count > 0)
				{
					((IAutosarObjectBase) this.TransformationComSpecPropss).AcceptVisitor(visitor, "TransformationComSpecPropss");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.UsesEndToEndProtection != null)
				{
					((IAutosarObjectBase) this.UsesEndToEndProtection).AcceptVisitor(visitor, "UsesEndToEndProtection");
				}
			}
			// This restores the caller's depth, keeping CurrentLevel balanced for the parent's
			// remaining children.
			visitor.CurrentLevel--;
		}
		#endregion // Methods

		#region V4xx specific member

		#region TypeDescriptor
		/// <summary>
		/// Shared by all instances and built by the TypeDescriptor getter on first use. Later calls
		/// return the same object.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// <see cref="IAutosarObjectBase.TypeDescriptor" />
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (QueuedReceiverComSpec));
					_typeDescriptor.XsdName = "QUEUED-RECEIVER-COM-SPEC";
					_typeDescriptor.QualifiedName = "QueuedReceiverComSpec";
					_typeDescriptor.Description = "Communication attributes specific to queued receiving.";
					// The base descriptor and the realized interface descriptors link this type
					// into the hierarchy that generic code walks.
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IQueuedReceiverComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The fifteen inherited receiver properties reuse the descriptors of the
					// receiver com spec interface. Their names must match the strings handled in
					// GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["CompositeNetworkRepresentations"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ExternalReplacementRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleOutOfRange"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleOutOfRangeStatus"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["MaxDeltaCounterInit"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["MaxNoNewOrRepeatedData"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ReceiverIntent"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ReceptionProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["ReplaceWith"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["SyncCounterInit"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["TransformationComSpecPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["UsesEndToEndProtection"]);

					// QueueLength, the only property of this class's own, takes its descriptor
					// from the queued receiver interface.
					_typeDescriptor.PropertyDescriptors.Add(IQueuedReceiverComSpecHelper.TypeDescriptor.PropertyDescriptors["QueueLength"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// <see cref="IAutosarObjectBase.GetTypeDescriptor" />
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// <see cref="IAutosarObjectBase.GetPropertyValue" />
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so only names it does not know are matched
			// below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "CompositeNetworkRepresentations")
			{
				found = true;
				{
					return this.CompositeNetworkRepresentations;
				}
			}
			if (propertyName == "DataElementRef")
			{
				found = true;
				{
					return this.DataElementRef;
				}
			}
			// Optional values report found = true even when unset, and then return null instead of
			// throwing. For example, a fresh object asked for "DataUpdatePeriod" yields found true
			// and null, while an unknown name yields found false.
			if (propertyName == "DataUpdatePeriod")
			{
				found = true;
				if (this.HasDataUpdatePeriod)
				{
					{
						// The double is returned boxed. SetPropertyValue expects the same boxed
						// type back.
						return this.DataUpdatePeriod;
					}
				}
				return null;
			}
			if (propertyName == "ExternalReplacementRef")
			{
				found = true;
				{
					return this.ExternalReplacementRef;
				}
			}
			if (propertyName == "HandleOutOfRange")
			{
				found = true;
				if (this.HasHandleOutOfRange)
				{
					{
						return this.HandleOutOfRange;
					}
				}
				return null;
			}
			if (propertyName == "HandleOutOfRangeStatus")
			{
				found = true;
				if (this.HasHandleOutOfRangeStatus)
				{
					{
						return this.HandleOutOfRangeStatus;
					}
				}
				return null;
			}
			if (propertyName == "MaxDeltaCounterInit")
			{
				found = true;
				{
					return this.MaxDeltaCounterInit;
				}
			}
			if (propertyName == "MaxNoNewOrRepeatedData")
			{
				found = true;
				{
					return this.MaxNoNewOrRepeatedData;
				}
			}
			if (propertyName == "NetworkRepresentation")
			{
				found = true;
				{
					return this.NetworkRepresentation;
				}
			}
			if (propertyName == "ReceiverIntent")
			{
				found = true;
				if (this.HasReceiverIntent)
				{
					{
						return this.ReceiverIntent;
					}
				}
				return null;
			}
			if (propertyName == "ReceptionProps")
			{
				found = true;
				{
					return this.ReceptionProps;
				}
			}
			if (propertyName == "ReplaceWith")
			{
				found = true;
				{
					return this.ReplaceWith;
				}
			}
			if (propertyName == "SyncCounterInit")
			{
				found = true;
				{
					return this.SyncCounterInit;
				}
			}
			if (propertyName == "TransformationComSpecPropss")
			{
				found = true;
				{
					return this.TransformationComSpecPropss;
				}
			}
			if (propertyName == "UsesEndToEndProtection")
			{
				found = true;
				{
					return this.UsesEndToEndProtection;
				}
			}

			if (propertyName == "QueueLength")
			{
				found = true;
				{
					return this.QueueLength;
				}
			}

			// Resetting found makes the result unambiguous for names this class does not own.
			found = false;
			return null;
		}

		/// <summary>
		/// <see cref="IAutosarObjectBase.SetPropertyValue" />
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles its own names first. When it returns true, all matching below
			// is skipped.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "CompositeNetworkRepresentations")
			{
				// The collection is emptied before the new value is enumerated. The value must
				// enumerate ICompositeNetworkRepresentation items, and each item is added in
				// order.
				this.CompositeNetworkRepresentations.Clear();
				System.Collections.Generic.IEnumerator<ICompositeNetworkRepresentation> enumerator = (value as System.Collections.Generic.IEnumerable<ICompositeNetworkRepresentation>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ICompositeNetworkRepresentation item = enumerator.Current;
					this.CompositeNetworkRepresentations.Add(item);
				}
				return true;
			}
			if (propertyName == "DataElementRef")
			{
				// References are fixed objects created by their getters. Callers change the target
				// through the returned reference instead of replacing it.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'QueuedReceiverComSpec.DataElementRef' is readonly.");
			}
			if (propertyName == "DataUpdatePeriod")
			{
				// null unsets the optional value by clearing its flag. Any other value is unboxed,
				// so it must be exactly a boxed double; a boxed int, for example, raises
				// InvalidCastException.
				if (value == null)
				{
					this.HasDataUpdatePeriod = false;
					return true;
				}

				this.DataUpdatePeriod = (double) value;
				return true;
			}
			if (propertyName == "ExternalReplacementRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'QueuedReceiverComSpec.ExternalReplacementRef' is readonly.");
			}
			if (propertyName == "HandleOutOfRange")
			{
				if (value == null)
				{
					this.HasHandleOutOfRange = false;
					return true;
				}

				this.HandleOutOfRange = (HandleOutOfRangeEnum) value;
				return true;
			}
			if (propertyName == "HandleOutOfRangeStatus")
			{
				if (value == null)
				{
					this.HasHandleOutOfRangeStatus = false;
					return true;
				}

				this.HandleOutOfRangeStatus = (HandleOutOfRangeStatusEnum) value;
				return true;
			}
			if (propertyName == "MaxDeltaCounterInit")
			{
				// The as cast turns a value of the wrong type into null, which clears the slot
				// instead of failing.
				this.MaxDeltaCounterInit = value as IPositiveIntegerValueVariationPoint;
				return true;
			}
			if (propertyName == "MaxNoNewOrRepeatedData")
			{
				// A non-string value becomes null and is then checked and stored like any other
				// text.
				this.MaxNoNewOrRepeatedData = value as string;
				return true;
			}
			if (propertyName == "NetworkRepresentation")
			{
				this.NetworkRepresentation = value as ISwDataDefProps;
				return true;
			}
			if (propertyName == "ReceiverIntent")
			{
				if (value == null)
				{
					this.HasReceiverIntent = false;
					return true;
				}

				this.ReceiverIntent = (ReceiverIntentEnum) value;
				return true;
			}
			if (propertyName == "ReceptionProps")
			{
				this.ReceptionProps = value as IReceptionComSpecProps;
				return true;
			}
			if (propertyName == "ReplaceWith")
			{
				this.ReplaceWith = value as IVariableAccess;
				return true;
			}
			if (propertyName == "SyncCounterInit")
			{
				this.SyncCounterInit = value as string;
				return true;
			}
			if (propertyName == "TransformationComSpecPropss")
			{
				this.TransformationComSpecPropss.Clear();
				System.Collections.Generic.IEnumerator<IReceiverComSpec_TransformationComSpecProps> enumerator = (value as System.Collections.Generic.IEnumerable<IReceiverComSpec_TransformationComSpecProps>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IReceiverComSpec_TransformationComSpecProps item = enumerator.Current;
					this.TransformationComSpecPropss.Add(item);
				}
				return true;
			}
			if (propertyName == "UsesEndToEndProtection")
			{
				this.UsesEndToEndProtection = value as IBooleanValueVariationPoint;
				return true;
			}

			if (propertyName == "QueueLength")
			{
				this.QueueLength = value as string;
				return true;
			}

			// false tells the caller that neither this class nor its base knows the name.
			return false;
		}
		#endregion // TypeDescriptor

		#region Xml-Import/-Export
		/// <summary>
		/// <see cref="AutosarObject.DeleteChild(IAutosarObjectBase)" />
		/// </summary>
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own subtree is cleared and it is flagged as deleted before it is
			// unlinked here. A null argument instead clears every child slot below.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || this.CompositeNetworkRepresentations.Contains(objectToBeDeleted as ICompositeNetworkRepresentation))
			{
				((IAutosarObjectBase) this.CompositeNetworkRepresentations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Single child slots are matched by reference identity, not by equality.
			if ((objectToBeDeleted == null) || (this.MaxDeltaCounterInit == objectToBeDeleted))
			{
				this.MaxDeltaCounterInit = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.NetworkRepresentation == objectToBeDeleted))
			{
				this.NetworkRepresentation = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.ReceptionProps == objectToBeDeleted))
			{
				this.ReceptionProps = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.ReplaceWith == objectToBeDeleted))
			{
				this.ReplaceWith = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || this.TransformationComSpecPropss.Contains(objectToBeDeleted as IReceiverComSpec_TransformationComSpecProps))
			{
				((IAutosarObjectBase) this.TransformationComSpecPropss).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.UsesEndToEndProtection == objectToBeDeleted))
			{
				this.UsesEndToEndProtection = null;
				return;
			}

			// This is reached only for a non-null object found in no slot, and by then that object
			// has already been cleared and flagged as deleted above. The two references are not
			// child slots here, so passing either one also ends here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// <see cref="IXmlFormat.WriteAsXml(XmlWriter)"/>
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first. The rest are written in the order ReadElementsFromXml
			// tests for, because the reader matches each name only once in a single forward pass
			// and would not pick up an element placed out of order.
			base.WriteElementsAsXml(xmlWriter);
			// An empty collection writes no wrapper element at all, which the reader treats the
			// same as a missing one.
			if (this.CompositeNetworkRepresentations.Count > 0)
			{
				xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ICompositeNetworkRepresentation item in this.CompositeNetworkRepresentations)
				{
					// Each item is cast to the concrete class before writing. The item element
					// name is written here, and the item itself writes only its content.
					torneTec.DomainClasses.Autosar.V4xx.Implementation.CompositeNetworkRepresentation itemTyped = (torneTec.DomainClasses.Autosar.V4xx.Implementation.CompositeNetworkRepresentation) item;
					xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
					itemTyped.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			if (this.DataElementRef != null)
			{
				// A reference with a null or empty TargetPath is omitted, so a lazily created but
				// unused reference leaves no trace in the output.
				if (!string.IsNullOrEmpty(this.DataElementRef.TargetPath))
				{
					xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					this.DataElementRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this.HasDataUpdatePeriod)
			{
				xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
				// The double is formatted by DomainClassHelpers, while reading uses
				// XmlReader.ReadContentAsDouble.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.DataUpdatePeriod));
				xmlWriter.WriteEndElement();
			}
			if (this.ExternalReplacementRef != null)
			{
				if (!string.IsNullOrEmpty(this.ExternalReplacementRef.TargetPath))
				{
					xmlWriter.WriteStartElement("EXTERNAL-REPLACEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					this.ExternalReplacementRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this.HasHandleOutOfRange)
			{
				xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens in XML, and
				// ReadElementsFromXml reverses this. A member named A_B is written as A-B and
				// parsed back as A_B.
				xmlWriter.WriteString(this.HandleOutOfRange.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this.HasHandleOutOfRangeStatus)
			{
				xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE-STATUS", XmlFormatHelpers.ArNamespaceUrl);
				// This enum's name is written unchanged, and the reader parses it unchanged as
				// well.
				xmlWriter.WriteString(this.HandleOutOfRangeStatus.ToString());
				xmlWriter.WriteEndElement();
			}
			if (this.MaxDeltaCounterInit != null)
			{
				xmlWriter.WriteStartElement("MAX-DELTA-COUNTER-INIT", XmlFormatHelpers.ArNamespaceUrl);
				this.MaxDeltaCounterInit.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A null string means no element is written. An empty string still writes an element
			// with no content.
			if (_maxNoNewOrRepeatedData != null)
			{
				xmlWriter.WriteStartElement("MAX-NO-NEW-OR-REPEATED-DATA", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxNoNewOrRepeatedData);
				xmlWriter.WriteEndElement();
			}
			if (this.NetworkRepresentation != null)
			{
				xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
				this.NetworkRepresentation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HasReceiverIntent)
			{
				xmlWriter.WriteStartElement("RECEIVER-INTENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ReceiverIntent.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this.ReceptionProps != null)
			{
				xmlWriter.WriteStartElement("RECEPTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				this.ReceptionProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ReplaceWith != null)
			{
				xmlWriter.WriteStartElement("REPLACE-WITH", XmlFormatHelpers.ArNamespaceUrl);
				this.ReplaceWith.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_syncCounterInit != null)
			{
				xmlWriter.WriteStartElement("SYNC-COUNTER-INIT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SyncCounterInit);
				xmlWriter.WriteEndElement();
			}
			if (this.TransformationComSpecPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				// Items are written in collection order, each under the element name of its
				// concrete kind.
				var enumerator = this.TransformationComSpecPropss.GetEnumerator();
				bool enumeratorStatus = enumerator.MoveNext();
				// The outer loop repeats while items remain, and each pass writes a run of
				// end-to-end items followed by a run of user-defined ones. For items [E, U, E],
				// the first pass writes E and U and the second writes the last E; once MoveNext
				// has returned false, the loop does not repeat.
				while (enumeratorStatus)
				{
					// This is cleared at the start of each pass, so a current item of neither kind
					// leaves it false and writing stops at that item.
					enumeratorStatus = false;
					while (enumerator.Current is IEndToEndTransformationComSpecProps)
					{
						IEndToEndTransformationComSpecProps itemTyped = (IEndToEndTransformationComSpecProps) enumerator.Current;
						xmlWriter.WriteStartElement("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat) itemTyped).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						enumeratorStatus = enumerator.MoveNext();
					}

					while (enumerator.Current is IUserDefinedTransformationComSpecProps)
					{
						IUserDefinedTransformationComSpecProps itemTyped = (IUserDefinedTransformationComSpecProps) enumerator.Current;
						xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat) itemTyped).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						enumeratorStatus = enumerator.MoveNext();
					}
				}

				xmlWriter.WriteEndElement();
			}
			if (this.UsesEndToEndProtection != null)
			{
				xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.ArNamespaceUrl);
				this.UsesEndToEndProtection.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// QUEUE-LENGTH belongs to the queued receiver itself, so it is written after all
			// inherited receiver elements, and the reader expects it last as well.
			if (_queueLength != null)
			{
				xmlWriter.WriteStartElement("QUEUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.QueueLength);
				xmlWriter.WriteEndElement();
			}

		}

		/// <summary>
		/// <see cref="IXmlFormat.ReadFromXml(XmlReader)"/>
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class consumes its own leading elements and leaves the reader on the next
			// node. Each block below handles one optional element, and only if the reader stands
			// on it.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS"))
			{
				// An empty wrapper element has no end tag, so only the trailing Read is needed to
				// move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each item element creates a new entry through AddNew, which then reads
						// its own content. The Read after it steps past the item's end tag before
						// the next test.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION"))
						{
							((IXmlFormat) this.CompositeNetworkRepresentations.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}

						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS"))
						{
							break;
						}

						// Any node that is neither an item nor the wrapper's end is handed to
						// HandleUnexpectedXmlNode with the wrapper name.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPOSITE-NETWORK-REPRESENTATIONS");
					}
				}
				// This moves past the wrapper's end tag, or past the wrapper itself when it was
				// empty.
				xmlReader.Read();
			}
			// The reference reads into the object held by its getter, so repeated imports reuse
			// the same reference instance.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-ELEMENT-REF"))
			{
				((IXmlFormat) this.DataElementRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-UPDATE-PERIOD"))
			{
				// For a text element, the reader steps onto the text node, checks it, and reads
				// the content, which leaves it on the end tag; the trailing Read then moves past.
				// An empty element sets nothing, so HasDataUpdatePeriod keeps its previous state.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-UPDATE-PERIOD");
					// Text that is not a valid XML Schema double makes ReadContentAsDouble throw.
					// Assigning through the setter also marks the value as set.
					this.DataUpdatePeriod = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXTERNAL-REPLACEMENT-REF"))
			{
				((IXmlFormat) this.ExternalReplacementRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HANDLE-OUT-OF-RANGE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-OUT-OF-RANGE");
					HandleOutOfRangeEnum handleOutOfRangeOut;
					// Hyphens are turned back into underscores before parsing. When parsing fails,
					// the property keeps its previous state.
					if (XmlFormatUtilities.TryParseEnum<HandleOutOfRangeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out handleOutOfRangeOut, this, "HandleOutOfRange"))
					{
						this.HandleOutOfRange = handleOutOfRangeOut;
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HANDLE-OUT-OF-RANGE-STATUS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-OUT-OF-RANGE-STATUS");
					HandleOutOfRangeStatusEnum handleOutOfRangeStatusOut;
					if (XmlFormatUtilities.TryParseEnum<HandleOutOfRangeStatusEnum>(xmlReader.ReadContentAsString(), out handleOutOfRangeStatusOut, this, "HandleOutOfRangeStatus"))
					{
						this.HandleOutOfRangeStatus = handleOutOfRangeStatusOut;
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-DELTA-COUNTER-INIT"))
			{
				// A fresh child replaces any existing one before it reads itself, so importing
				// into a filled object does not merge old and new values.
				this.MaxDeltaCounterInit = this.CreateMaxDeltaCounterInit();
				((IXmlFormat) this.MaxDeltaCounterInit).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX-NO-NEW-OR-REPEATED-DATA"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NO-NEW-OR-REPEATED-DATA");
					// The text goes through the property setter, so values failing the
					// positive-integer check are reported during import and still kept.
					this.MaxNoNewOrRepeatedData = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NETWORK-REPRESENTATION"))
			{
				this.NetworkRepresentation = this.CreateNetworkRepresentation();
				((IXmlFormat) this.NetworkRepresentation).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECEIVER-INTENT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RECEIVER-INTENT");
					ReceiverIntentEnum receiverIntentOut;
					if (XmlFormatUtilities.TryParseEnum<ReceiverIntentEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out receiverIntentOut, this, "ReceiverIntent"))
					{
						this.ReceiverIntent = receiverIntentOut;
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECEPTION-PROPS"))
			{
				this.ReceptionProps = this.CreateReceptionProps();
				((IXmlFormat) this.ReceptionProps).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REPLACE-WITH"))
			{
				// The replacement access is created without a short name, and reading its content
				// fills that in.
				this.ReplaceWith = this.CreateReplaceWith();
				((IXmlFormat) this.ReplaceWith).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNC-COUNTER-INIT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-COUNTER-INIT");
					this.SyncCounterInit = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// The two item kinds may appear in any order and any mix. Each element
						// name selects the matching factory method on the collection.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS"))
						{
							((IXmlFormat) this.TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS"))
						{
							((IXmlFormat) this.TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}

						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS"))
						{
							break;
						}

						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMATION-COM-SPEC-PROPSS");
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "USES-END-TO-END-PROTECTION"))
			{
				this.UsesEndToEndProtection = this.CreateUsesEndToEndProtection();
				((IXmlFormat) this.UsesEndToEndProtection).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "QUEUE-LENGTH"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "QUEUE-LENGTH");
					// QUEUE-LENGTH is read last, matching the writer, which puts it after every
					// inherited element.
					this.QueueLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion // Xml-Import/-Export
		#endregion // V4xx specific member
	}
}
