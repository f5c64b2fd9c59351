using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Domain class implementation for class CanNmNode
	/// </summary>
	public class CanNmNode : AutosarIdentifiableObject, ICanNmNode, Foundation.IAutosarObject, Foundation.IAutosarObjectBase, System.IComparable, Foundation.IXmlFormat, INmNode, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint, INmCluster_NmNode
	{
	#region Fields

		private ICommunicationControllerObjectRef _controllerRef;
		private IMachineDesignObjectRef _machineRef;
		private string _nmCoordCluster;
		private NmCoordinatorRoleEnum _nmCoordinatorRole;
		private bool _hasNmCoordinatorRole;
		private INmEcuObjectRef _nmIfEcuRef;
		private string _nmNodeId;
		private string _nmPassiveModeEnabled;
		private NmVariantEnum _nmVariant;
		private bool _hasNmVariant;
		private INmPduObjectRefCollection _rxNmPduRefs;
		private INmPduObjectRefCollection _txNmPduRefs;
		private IVariationPoint _variationPoint;
		private string _allNmMessagesKeepAwake;
		private ICanXlNmNodeProps _canXlNmProps;
		private string _nmCarWakeUpFilterEnabled;
		private string _nmCarWakeUpRxEnabled;
		private double _nmMsgCycleOffset;
		private bool _hasNmMsgCycleOffset;
		private double _nmMsgReducedTime;
		private bool _hasNmMsgReducedTime;
		private ICanNmRangeConfig _nmRangeConfig;

	#endregion
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmNode"/> class.
		/// </summary>
		public CanNmNode()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmNode"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public CanNmNode(Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmNode"/> class.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		public CanNmNode(string shortName)
			: base(shortName)
		{
		}

	#endregion
	#region Properties

		/// <summary>
		/// Gets the controller reference.
		/// </summary>
		public ICommunicationControllerObjectRef ControllerRef
		{
			get
			{
				// The reference is created on first access, so this getter never returns null and
				// every access to it allocates the object.
				if ((_controllerRef == null))
				{
					_controllerRef = new CommunicationControllerObjectRef(this);
				}
				return _controllerRef;
			}
		}

		/// <summary>
		/// Gets the machine reference.
		/// </summary>
		public IMachineDesignObjectRef MachineRef
		{
			get
			{
				if ((_machineRef == null))
				{
					_machineRef = new MachineDesignObjectRef(this);
				}
				return _machineRef;
			}
		}

		/// <summary>
		/// NM coordination cluster to which the NM-Coordinator belongs to. This attribute
		/// shall only be used on ECUs of type NM-
		/// Coordinator. If NM-Coordinator is an ECU, NM-Coordinator may support multiple NM
		/// Clusters. There is at most one instance
		/// of CAN-NM-NODE on NM-Coordinator per channel connected to an NM cluster as
		/// identified by its channel name
		/// NM-Nodes coordinating different clusters may have the same NmNodeId. However,
		/// coordinator nodes (or the corresponding NM
		/// clusters) must be interconnected in order to avoid inconsistent network state
		/// which is also the reason why every sleeping
		/// NM cluster has to be configured relative to one specific awake node.
		/// {atp.ConfigurationClass} NM [ON-NM-ECU] (CONFIGTYPE 'PRE-COMPILE', 'POST-
		/// BUILD', 'LINK', 'POST-BUILD')
		/// {atp.ConfigurationVariant} NM-VARIANT == FULL
		/// {atp.Status} draft
		/// </summary>
		public string NmCoordCluster
		{
			get
			{
				return _nmCoordCluster;
			}
			set
			{
				// A value that fails validation is reported to the validator but is stored anyway;
				// validation never rejects the value.
				if ((!DomainClassHelpers.CheckPositiveIntegerFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCoordCluster", value, null));
				}
				_nmCoordCluster = value;
			}
		}

		/// <summary>
		/// Coordinator role of a CanNmNode on an NM-Coordinator
		/// There is at most one instance of CAN-NM-NODE on an NM-Coordinator.
		/// </summary>
		/// <exception cref="Foundation.AutosarPropertyValueNotSetException">Property was not set.</exception>
		public NmCoordinatorRoleEnum NmCoordinatorRole
		{
			get
			{
				// Reading an optional value before it has been set throws. Callers should test
				// HasNmCoordinatorRole first, as GetPropertyValue and WriteElementsAsXml do.
				if ((!HasNmCoordinatorRole))
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'CanNmNode.NmCoordinatorRole\' failed. A value must be assigned first.");
				}
				return _nmCoordinatorRole;
			}
			set
			{
				_nmCoordinatorRole = value;
				// Setting any value marks the property as present, and setting
				// HasNmCoordinatorRole to false is the only way to clear it.
				HasNmCoordinatorRole = true;
			}
		}

		/// <summary>
		/// Tests if optional property NmCoordinatorRole exists.
		/// </summary>
		public bool HasNmCoordinatorRole
		{
			get
			{
				return _hasNmCoordinatorRole;
			}
			set
			{
				_hasNmCoordinatorRole = value;
			}
		}

		/// <summary>
		/// Gets the NM If-Ecu reference.
		/// </summary>
		public INmEcuObjectRef NmIfEcuRef
		{
			get
			{
				if ((_nmIfEcuRef == null))
				{
					_nmIfEcuRef = new NmEcuObjectRef(this);
				}
				return _nmIfEcuRef;
			}
		}

		/// <summary>
		/// Network node identifier of the node.
		/// {atp.Status} draft
		/// </summary>
		public string NmNodeId
		{
			get
			{
				return _nmNodeId;
			}
			set
			{
				// Only integer facets are checked here, while NmCoordCluster requires a positive
				// integer.
				if ((!DomainClassHelpers.CheckIntegerFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmNodeId", value, null));
				}
				_nmNodeId = value;
			}
		}

		/// <summary>
		/// This attribute specifies whether the node is allow the communication to passively
		/// support network.
		/// true passive mode
		/// false not passive mode
		/// {atp.Status} draft
		/// </summary>
		public string NmPassiveModeEnabled
		{
			get
			{
				return _nmPassiveModeEnabled;
			}
			set
			{
				if ((!DomainClassHelpers.CheckBooleanFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmPassiveModeEnabled", value, null));
				}
				_nmPassiveModeEnabled = value;
			}
		}

		/// <summary>
		/// Used variant of AUTOSAR CanNm.
		/// An NM-Variant may be defined for an NM ECU. If the variant of an NM-Coordinator
		/// is fixed, only an instance of
		/// BSW-MODULE-ENTRY may be used. NM-VARIANT may only be used in the context of
		/// the definition of NM clusters.
		/// {atp.ConfigurationClass} NM [ON-NM-ECU] (CONFIGTYPE 'PRE-COMPILE', 'POST-
		/// BUILD', 'LINK', 'POST-BUILD')
		/// {atp.Status} draft
		/// </summary>
		/// <exception cref="Foundation.AutosarPropertyValueNotSetException">Property was not set.</exception>
		public NmVariantEnum NmVariant
		{
			get
			{
				if ((!HasNmVariant))
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'CanNmNode.NmVariant\' failed. A value must be assigned first.");
				}
				return _nmVariant;
			}
			set
			{
				_nmVariant = value;
				HasNmVariant = true;
			}
		}

		/// <summary>
		/// Tests if optional property NmVariant exists.
		/// </summary>
		public bool HasNmVariant
		{
			get
			{
				return _hasNmVariant;
			}
			set
			{
				_hasNmVariant = value;
			}
		}

		/// <summary>
		/// Gets the reception PDU reference set.
		/// </summary>
		public INmPduObjectRefCollection RxNmPduRefs
		{
			get
			{
				if ((_rxNmPduRefs == null))
				{
					_rxNmPduRefs = new NmPduObjectRefCollection(this);
				}
				return _rxNmPduRefs;
			}
		}

		/// <summary>
		/// Gets the transmit PDU reference set.
		/// </summary>
		public INmPduObjectRefCollection TxNmPduRefs
		{
			get
			{
				if ((_txNmPduRefs == null))
				{
					_txNmPduRefs = new NmPduObjectRefCollection(this);
				}
				return _txNmPduRefs;
			}
		}

		/// <summary>
		/// A variation point proxy is used if an Identifiable is enclosed within a variation
		/// point.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The child is given this node as its parent so that the path resolution and
				// deletion that start from the child reach this node.
				_variationPoint = value;
				if ((value != null))
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Defines whether NM messages shall be sent such that all nodes on the network stay
		/// awake as long as this NMnode does.
		/// true All messages as defined by CanNmActiveReqMsgCycletime and
		/// CanNmRepeatReqMsgCycletime shall be sent.
		/// false Message transmission is as defined by CanNmActiveReqMsgCycletime and
		/// CanNmRepeatReqMsgCycletime.
		/// {atp.ConfigurationClass} NM [ON-NM-ECU] (CONFIGTYPE 'PRE-COMPILE', 'POST-
		/// BUILD', 'LINK', 'POST-BUILD')
		/// {atp.Status} draft
		/// </summary>
		public string AllNmMessagesKeepAwake
		{
			get
			{
				return _allNmMessagesKeepAwake;
			}
			set
			{
				if ((!DomainClassHelpers.CheckBooleanFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AllNmMessagesKeepAwake", value, null));
				}
				_allNmMessagesKeepAwake = value;
			}
		}

		/// <summary>
		/// CAN XL specific NM Node attributes.
		/// {atp.Status} draft
		/// </summary>
		public ICanXlNmNodeProps CanXlNmProps
		{
			get
			{
				return _canXlNmProps;
			}
			set
			{
				_canXlNmProps = value;
				if ((value != null))
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Defines whether the NM Node shall only wake-up in case a CAN Id other than
		/// defined in CanNmRxWakeUpFilterMask and CanNmRxWakeUpFilterCode is received.
		/// true CAN Id filter shall be used
		/// false CAN Id filter shall not be used
		/// {atp.ConfigurationClass} NM [ON-NM-ECU] (CONFIGTYPE 'PRE-COMPILE', 'POST-
		/// BUILD', 'LINK', 'POST-BUILD')
		/// {atp.Status} draft
		/// </summary>
		public string NmCarWakeUpFilterEnabled
		{
			get
			{
				return _nmCarWakeUpFilterEnabled;
			}
			set
			{
				if ((!DomainClassHelpers.CheckBooleanFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCarWakeUpFilterEnabled", value, null));
				}
				_nmCarWakeUpFilterEnabled = value;
			}
		}

		/// <summary>
		/// Defines whether the node is awakened by received Nm PDUs.
		/// true NM node is awakened by received NM PDU.
		/// false NM node is not awakened by received NM PDU.
		/// {atp.ConfigurationClass} NM [ON-NM-ECU] (CONFIGTYPE 'PRE-COMPILE', 'POST-
		/// BUILD', 'LINK', 'POST-BUILD')
		/// {atp.Status} draft
		/// </summary>
		public string NmCarWakeUpRxEnabled
		{
			get
			{
				return _nmCarWakeUpRxEnabled;
			}
			set
			{
				if ((!DomainClassHelpers.CheckBooleanFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NmCarWakeUpRxEnabled", value, null));
				}
				_nmCarWakeUpRxEnabled = value;
			}
		}

		/// <summary>
		/// Defines whether the node start its timer for deciding about a sleep ready
		/// situation as soon as the last NM PDU was transmitted or reduces the time to a
		/// defined value.
		/// {atp.ConfigurationClass} NM [ON-NM-ECU] (CONFIGTYPE 'PRE-COMPILE', 'POST-
		/// BUILD', 'LINK', 'POST-BUILD')
		/// {atp.Status} draft
		/// {atp.Unit} sec
		/// </summary>
		/// <exception cref="Foundation.AutosarPropertyValueNotSetException">Property was not set.</exception>
		public double NmMsgCycleOffset
		{
			get
			{
				if ((!HasNmMsgCycleOffset))
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'CanNmNode.NmMsgCycleOffset\' failed. A value must be assigned first.");
				}
				return _nmMsgCycleOffset;
			}
			set
			{
				_nmMsgCycleOffset = value;
				HasNmMsgCycleOffset = true;
			}
		}

		/// <summary>
		/// Tests if optional property NmMsgCycleOffset exists.
		/// </summary>
		public bool HasNmMsgCycleOffset
		{
			get
			{
				return _hasNmMsgCycleOffset;
			}
			set
			{
				_hasNmMsgCycleOffset = value;
			}
		}

		/// <summary>
		/// This attribute defines the additional time when the NM PDU transmissions are
		/// stopped (time when NM PDU transmission is stopped = CanNmMsgCycleOffset +
		/// CanNmMsgReducedTime).
		/// {atp.ConfigurationClass} NM [VARIATION-POINT] (CONFIGTYPE 'POST-BUILD',
		/// 'POST-BUILD')
		/// {atp.Status} draft
		/// {atp.Unit} sec
		/// </summary>
		/// <exception cref="Foundation.AutosarPropertyValueNotSetException">Property was not set.</exception>
		public double NmMsgReducedTime
		{
			get
			{
				if ((!HasNmMsgReducedTime))
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'CanNmNode.NmMsgReducedTime\' failed. A value must be assigned first.");
				}
				return _nmMsgReducedTime;
			}
			set
			{
				_nmMsgReducedTime = value;
				HasNmMsgReducedTime = true;
			}
		}

		/// <summary>
		/// Tests if optional property NmMsgReducedTime exists.
		/// </summary>
		public bool HasNmMsgReducedTime
		{
			get
			{
				return _hasNmMsgReducedTime;
			}
			set
			{
				_hasNmMsgReducedTime = value;
			}
		}

		public ICanNmRangeConfig NmRangeConfig
		{
			get
			{
				return _nmRangeConfig;
			}
			set
			{
				_nmRangeConfig = value;
				if ((value != null))
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the <see cref="Foundation.IAutosarReferrableObject"/> with the specified short name.
		/// </summary>
		public override Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				Foundation.IAutosarReferrableObject r;
				// Lookup order is Desc, AdminData, Introduction, Annotations, then VariationPoint,
				// and the first non-null match wins. The PDU references and the other children are
				// not searched.
				if ((Desc != null))
				{
					r = Desc[shortName];
					if ((r != null))
					{
						return r;
					}
				}
				if ((AdminData != null))
				{
					r = AdminData[shortName];
					if ((r != null))
					{
						return r;
					}
				}
				if ((Introduction != null))
				{
					r = Introduction[shortName];
					if ((r != null))
					{
						return r;
					}
				}
				// Annotations has no null check here, unlike the properties before it.
				r = Annotations[shortName];
				if ((r != null))
				{
					return r;
				}
				if ((VariationPoint != null))
				{
					r = VariationPoint[shortName];
					if ((r != null))
					{
						return r;
					}
				}
				return null;
			}
		}

	#endregion
	#region Methods

		/// <summary>
		/// Creates the child object of containment property VariationPoint.
		/// </summary>
		/// <returns>The created object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// The factory object goes through the property setter, which sets its ParentElement to
			// this node; any VariationPoint already present is replaced without being deleted.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Creates the child object of containment property CanXlNmProps.
		/// </summary>
		/// <returns>The created object.</returns>
		public ICanXlNmNodeProps CreateCanXlNmProps()
		{
			this.CanXlNmProps = V4xxMain.Factory.CreateCanXlNmNodeProps();
			return this.CanXlNmProps;
		}

		/// <summary>
		/// Creates the child object of containment property NmRangeConfig.
		/// </summary>
		/// <returns>The created object.</returns>
		public ICanNmRangeConfig CreateNmRangeConfig()
		{
			this.NmRangeConfig = V4xxMain.Factory.CreateCanNmRangeConfig();
			return this.NmRangeConfig;
		}

		#region Visitor support

		/// <summary>
		/// Calls VisitXXX on a specific visitor implementation.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">A string that describes the relation to the parent element.</param>
		public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
		{
			// Deleted nodes and everything below them are skipped entirely.
			if (IsDeleted)
			{
				return;
			}
			// non abstract
			visitor.Visit(this, role);
			// Each child is visited only while the depth stays within MaxLevel. The level is
			// raised once for every child and lowered again at the end, so the visitor's depth
			// comes back unchanged.
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((ShortNameFragments.Count > 0))
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((LongName != null))
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((Desc != null))
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((AdminData != null))
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((Introduction != null))
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((Annotations.Count > 0))
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				// The reference getters never return null, so these references are always visited,
				// including when their TargetPath is empty.
				if ((ControllerRef != null))
				{
					ControllerRef.AcceptVisitor(visitor, "ControllerRef");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((MachineRef != null))
				{
					MachineRef.AcceptVisitor(visitor, "MachineRef");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((NmIfEcuRef != null))
				{
					NmIfEcuRef.AcceptVisitor(visitor, "NmIfEcuRef");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((RxNmPduRefs.Count > 0))
				{
					RxNmPduRefs.AcceptVisitor(visitor, "RxNmPduRefs");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((TxNmPduRefs.Count > 0))
				{
					TxNmPduRefs.AcceptVisitor(visitor, "TxNmPduRefs");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((VariationPoint != null))
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((CanXlNmProps != null))
				{
					CanXlNmProps.AcceptVisitor(visitor, "CanXlNmProps");
				}
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				if ((NmRangeConfig != null))
				{
					NmRangeConfig.AcceptVisitor(visitor, "NmRangeConfig");
				}
			}
			visitor.CurrentLevel--;
		}

	#endregion
	#endregion
	#region TypeDescriptor

		public static new Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily without any locking. If two threads reach this at
				// the same time, both can build it, and the shared static may briefly be seen with
				// its lists still partly filled.
				if ((_typeDescriptor == null))
				{
					// non abstract
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CanNmNode));
					_typeDescriptor.XsdName = "CAN-NM-NODE";
					_typeDescriptor.QualifiedName = "CanNmNode";
					_typeDescriptor.Description = "CAN specific NM Node attributes.";
					// Property descriptors are taken from the interface helper descriptors by
					// name, so a property renamed there will throw a key lookup error here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmNodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					#region PropertyDescriptor

					// ControllerRef
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["ControllerRef"]);
					// MachineRef
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["MachineRef"]);
					// NmCoordCluster
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCoordCluster"]);
					// NmCoordinatorRole
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCoordinatorRole"]);
					// NmIfEcuRef
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmIfEcuRef"]);
					// NmNodeId
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmNodeId"]);
					// NmPassiveModeEnabled
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmPassiveModeEnabled"]);
					// NmVariant
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["NmVariant"]);
					// RxNmPduRefs
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["RxNmPduRefs"]);
					// TxNmPduRefs
					_typeDescriptor.PropertyDescriptors.Add(INmNodeHelper.TypeDescriptor.PropertyDescriptors["TxNmPduRefs"]);
					// VariationPoint
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// AllNmMessagesKeepAwake
					_typeDescriptor.PropertyDescriptors.Add(ICanNmNodeHelper.TypeDescriptor.PropertyDescriptors["AllNmMessagesKeepAwake"]);
					// CanXlNmProps
					_typeDescriptor.PropertyDescriptors.Add(ICanNmNodeHelper.TypeDescriptor.PropertyDescriptors["CanXlNmProps"]);
					// NmCarWakeUpFilterEnabled
					_typeDescriptor.PropertyDescriptors.Add(ICanNmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpFilterEnabled"]);
					// NmCarWakeUpRxEnabled
					_typeDescriptor.PropertyDescriptors.Add(ICanNmNodeHelper.TypeDescriptor.PropertyDescriptors["NmCarWakeUpRxEnabled"]);
					// NmMsgCycleOffset
					_typeDescriptor.PropertyDescriptors.Add(ICanNmNodeHelper.TypeDescriptor.PropertyDescriptors["NmMsgCycleOffset"]);
					// NmMsgReducedTime
					_typeDescriptor.PropertyDescriptors.Add(ICanNmNodeHelper.TypeDescriptor.PropertyDescriptors["NmMsgReducedTime"]);
					// NmRangeConfig
					_typeDescriptor.PropertyDescriptors.Add(ICanNmNodeHelper.TypeDescriptor.PropertyDescriptors["NmRangeConfig"]);

					#endregion
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Determines the type descriptor for the object - overridden from
		/// <see cref="Foundation.IAutosarObject"/> for faster values returned.
		/// </summary>
		/// <returns>TypeDescriptor instance</returns>
		public override Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

	#endregion
	#region IAutosar methods

		/// <summary>
		/// Gets the value from property value with specified name - implementation of <see cref="Foundation.IAutosarObject"/>.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">if set to <c>true</c> [found].</param>
		/// <returns>The property's value</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties take priority, so a name defined in both places resolves to
			// the base value.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if ((propertyName == "ControllerRef"))
			{
				found = true;
				return ControllerRef;
			}
			if ((propertyName == "MachineRef"))
			{
				found = true;
				return MachineRef;
			}
			if ((propertyName == "NmCoordCluster"))
			{
				found = true;
				return NmCoordCluster;
			}
			if ((propertyName == "NmCoordinatorRole"))
			{
				found = true;
				// Optional value properties come back as null when they are unset, instead of the
				// getter throwing AutosarPropertyValueNotSetException.
				if (HasNmCoordinatorRole)
				{
					return NmCoordinatorRole;
				}
				return null;
			}
			if ((propertyName == "NmIfEcuRef"))
			{
				found = true;
				return NmIfEcuRef;
			}
			if ((propertyName == "NmNodeId"))
			{
				found = true;
				return NmNodeId;
			}
			if ((propertyName == "NmPassiveModeEnabled"))
			{
				found = true;
				return NmPassiveModeEnabled;
			}
			if ((propertyName == "NmVariant"))
			{
				found = true;
				if (HasNmVariant)
				{
					return NmVariant;
				}
				return null;
			}
			if ((propertyName == "RxNmPduRefs"))
			{
				found = true;
				return RxNmPduRefs;
			}
			if ((propertyName == "TxNmPduRefs"))
			{
				found = true;
				return TxNmPduRefs;
			}
			if ((propertyName == "VariationPoint"))
			{
				found = true;
				return VariationPoint;
			}
			if ((propertyName == "AllNmMessagesKeepAwake"))
			{
				found = true;
				return AllNmMessagesKeepAwake;
			}
			if ((propertyName == "CanXlNmProps"))
			{
				found = true;
				return CanXlNmProps;
			}
			if ((propertyName == "NmCarWakeUpFilterEnabled"))
			{
				found = true;
				return NmCarWakeUpFilterEnabled;
			}
			if ((propertyName == "NmCarWakeUpRxEnabled"))
			{
				found = true;
				return NmCarWakeUpRxEnabled;
			}
			if ((propertyName == "NmMsgCycleOffset"))
			{
				found = true;
				if (HasNmMsgCycleOffset)
				{
					return NmMsgCycleOffset;
				}
				return null;
			}
			if ((propertyName == "NmMsgReducedTime"))
			{
				found = true;
				if (HasNmMsgReducedTime)
				{
					return NmMsgReducedTime;
				}
				return null;
			}
			if ((propertyName == "NmRangeConfig"))
			{
				found = true;
				return NmRangeConfig;
			}
			// found is set to false so callers can tell an unknown name apart from a known
			// property whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value for property with specified name - implementation of <see cref="Foundation.IAutosarObject"/>.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns><c>true</c> if the specified value could be set, otherwise <c>false</c>. 
		/// Return <c>false</c> only if the property does not exist.</returns>
		/// <exception cref="Foundation.AutosarArgumentOutOfRangeException">The value was not plausible for the property.</exception>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles its own properties first; a property name is looked at here
			// only when the base returns false.
			if ((base.SetPropertyValue(propertyName, value) == true))
			{
				return true;
			}
			// References are created on demand by their getters and can only be changed through
			// them, so setting one by name throws instead of returning false.
			if ((propertyName == "ControllerRef"))
			{
				throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property \'CanNmNode.ControllerRef\' is readonly.");
			}
			if ((propertyName == "MachineRef"))
			{
				throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property \'CanNmNode.MachineRef\' is readonly.");
			}
			if ((propertyName == "NmCoordCluster"))
			{
				// A value that is not a string turns into null through `as`, which clears the
				// property rather than failing.
				NmCoordCluster = value as string;
				return true;
			}
			if ((propertyName == "NmCoordinatorRole"))
			{
				// A null value clears the optional value by resetting the Has flag while the
				// stored value stays put; any value that is not null must unbox to the enum
				// exactly, or the cast throws InvalidCastException.
				if ((value == null))
				{
					HasNmCoordinatorRole = false;
					return true;
				}
				NmCoordinatorRole = (NmCoordinatorRoleEnum)value;
				return true;
			}
			if ((propertyName == "NmIfEcuRef"))
			{
				throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property \'CanNmNode.NmIfEcuRef\' is readonly.");
			}
			if ((propertyName == "NmNodeId"))
			{
				NmNodeId = value as string;
				return true;
			}
			if ((propertyName == "NmPassiveModeEnabled"))
			{
				NmPassiveModeEnabled = value as string;
				return true;
			}
			if ((propertyName == "NmVariant"))
			{
				if ((value == null))
				{
					HasNmVariant = false;
					return true;
				}
				NmVariant = (NmVariantEnum)value;
				return true;
			}
			if ((propertyName == "RxNmPduRefs"))
			{
				// The set is emptied before anything is added. If the value is not an IEnumerable
				// of the reference type, the `as` gives null and the foreach throws, leaving the
				// set already empty.
				RxNmPduRefs.Clear();
				foreach (torneTec.DomainClasses.Autosar.V4xx.INmPduObjectRef item in (value as IEnumerable<torneTec.DomainClasses.Autosar.V4xx.INmPduObjectRef>))
				{
					RxNmPduRefs.Add(item);
				}
				return true;
			}
			if ((propertyName == "TxNmPduRefs"))
			{
				TxNmPduRefs.Clear();
				foreach (torneTec.DomainClasses.Autosar.V4xx.INmPduObjectRef item in (value as IEnumerable<torneTec.DomainClasses.Autosar.V4xx.INmPduObjectRef>))
				{
					TxNmPduRefs.Add(item);
				}
				return true;
			}
			if ((propertyName == "VariationPoint"))
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if ((propertyName == "AllNmMessagesKeepAwake"))
			{
				AllNmMessagesKeepAwake = value as string;
				return true;
			}
			if ((propertyName == "CanXlNmProps"))
			{
				CanXlNmProps = value as ICanXlNmNodeProps;
				return true;
			}
			if ((propertyName == "NmCarWakeUpFilterEnabled"))
			{
				NmCarWakeUpFilterEnabled = value as string;
				return true;
			}
			if ((propertyName == "NmCarWakeUpRxEnabled"))
			{
				NmCarWakeUpRxEnabled = value as string;
				return true;
			}
			if ((propertyName == "NmMsgCycleOffset"))
			{
				if ((value == null))
				{
					HasNmMsgCycleOffset = false;
					return true;
				}
				// The value must be a boxed double; a boxed int or float throws on this unboxing
				// cast.
				NmMsgCycleOffset = (double)value;
				return true;
			}
			if ((propertyName == "NmMsgReducedTime"))
			{
				if ((value == null))
				{
					HasNmMsgReducedTime = false;
					return true;
				}
				NmMsgReducedTime = (double)value;
				return true;
			}
			if ((propertyName == "NmRangeConfig"))
			{
				NmRangeConfig = value as ICanNmRangeConfig;
				return true;
			}
			return false;
		}

	#endregion
	#region Factory action

		/// <summary>
		/// Deletes this instance and enables the model to release it.
		/// </summary>
		public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			if ((objectToBeDeleted != null))
			{
				// The child is asked to delete its own children first (a null argument), and then
				// it is marked deleted, so AcceptVisitor skips it from then on even while other
				// holders still point at it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// When objectToBeDeleted is null, every branch of this chain matches its first
			// operand and runs, so every child is cleared; a non-null object goes to the first
			// container that holds it or matches it by reference.
			if (((objectToBeDeleted == null) 
						|| ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if ((objectToBeDeleted != null)) return;
			}
			{
				if (((objectToBeDeleted == null) 
							|| ((object)(LongName) == (object)(objectToBeDeleted))))
				{
					LongName = null;
					if ((objectToBeDeleted != null)) return;
				}
				{
					if (((objectToBeDeleted == null) 
								|| ((object)(Desc) == (object)(objectToBeDeleted))))
					{
						Desc = null;
						if ((objectToBeDeleted != null)) return;
					}
					{
						if (((objectToBeDeleted == null) 
									|| ((object)(AdminData) == (object)(objectToBeDeleted))))
						{
							AdminData = null;
							if ((objectToBeDeleted != null)) return;
						}
						{
							if (((objectToBeDeleted == null) 
										|| ((object)(Introduction) == (object)(objectToBeDeleted))))
							{
								Introduction = null;
								if ((objectToBeDeleted != null)) return;
							}
							{
								if (((objectToBeDeleted == null) 
											|| Annotations.Contains(objectToBeDeleted as IAnnotation)))
								{
									Annotations.DeleteChild(objectToBeDeleted);
									if ((objectToBeDeleted != null)) return;
								}
								{
									if (((objectToBeDeleted == null) 
												|| RxNmPduRefs.Contains(objectToBeDeleted as INmPduObjectRef)))
									{
										RxNmPduRefs.DeleteChild(objectToBeDeleted);
										if ((objectToBeDeleted != null)) return;
									}
									if (((objectToBeDeleted == null) 
												|| TxNmPduRefs.Contains(objectToBeDeleted as INmPduObjectRef)))
									{
										TxNmPduRefs.DeleteChild(objectToBeDeleted);
										if ((objectToBeDeleted != null)) return;
									}
									if (((objectToBeDeleted == null) 
												|| ((object)(VariationPoint) == (object)(objectToBeDeleted))))
									{
										VariationPoint = null;
										if ((objectToBeDeleted != null)) return;
									}
									{
										if (((objectToBeDeleted == null) 
													|| ((object)(CanXlNmProps) == (object)(objectToBeDeleted))))
										{
											CanXlNmProps = null;
											if ((objectToBeDeleted != null)) return;
										}
										{
											if (((objectToBeDeleted == null) 
														|| ((object)(NmRangeConfig) == (object)(objectToBeDeleted))))
											{
												NmRangeConfig = null;
											}
											else
											{
												// This is reached only when the object is neither
												// contained in a collection (the PDU reference sets
												// included) nor identical by reference to a
												// single-valued child; the single reference
												// properties are not searched here.
												throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

	#endregion
	#region XmlFormat

		/// <summary>
		/// Writes the elements as XML - overridden from IXmlFormat.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter instance</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// base
			base.WriteElementsAsXml(xmlWriter);

			// CanNmNode is no OrderedMM
			// ControllerRef
			if (((ControllerRef != null) 
						&& (!string.IsNullOrEmpty(ControllerRef.TargetPath))))
			{
				xmlWriter.WriteStartElement("CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
				ControllerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// MachineRef
			if (((MachineRef != null) 
						&& (!string.IsNullOrEmpty(MachineRef.TargetPath))))
			{
				xmlWriter.WriteStartElement("MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
				MachineRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// NmCoordCluster
			if ((_nmCoordCluster != null))
			{
				xmlWriter.WriteStartElement("NM-COORD-CLUSTER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmCoordCluster);
				xmlWriter.WriteEndElement();
			}
			// NmCoordinatorRole
			if (HasNmCoordinatorRole)
			{
				xmlWriter.WriteStartElement("NM-COORDINATOR-ROLE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmCoordinatorRole.ToString());
				xmlWriter.WriteEndElement();
			}
			// NmIfEcuRef
			if (((NmIfEcuRef != null) 
						&& (!string.IsNullOrEmpty(NmIfEcuRef.TargetPath))))
			{
				xmlWriter.WriteStartElement("NM-IF-ECU-REF", XmlFormatHelpers.ArNamespaceUrl);
				NmIfEcuRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// NmNodeId
			if ((_nmNodeId != null))
			{
				xmlWriter.WriteStartElement("NM-NODE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmNodeId);
				xmlWriter.WriteEndElement();
			}
			// NmPassiveModeEnabled
			if ((_nmPassiveModeEnabled != null))
			{
				xmlWriter.WriteStartElement("NM-PASSIVE-MODE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmPassiveModeEnabled);
				xmlWriter.WriteEndElement();
			}
			// NmVariant
			if (HasNmVariant)
			{
				xmlWriter.WriteStartElement("NM-VARIANT", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names cannot hold hyphens, so underscores are turned into hyphens
				// for the XML value; the reader does the reverse replacement, and both must change
				// together to keep the round trip intact.
				xmlWriter.WriteString(NmVariant.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// RxNmPduRefs
			if ((RxNmPduRefs.Count > 0))
			{
				xmlWriter.WriteStartElement("RX-NM-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (torneTec.DomainClasses.Autosar.V4xx.INmPduObjectRef obj in RxNmPduRefs)
				{
					xmlWriter.WriteStartElement("RX-NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// TxNmPduRefs
			if ((TxNmPduRefs.Count > 0))
			{
				xmlWriter.WriteStartElement("TX-NM-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (torneTec.DomainClasses.Autosar.V4xx.INmPduObjectRef obj in TxNmPduRefs)
				{
					xmlWriter.WriteStartElement("TX-NM-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// VariationPoint
			if ((VariationPoint != null))
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// AllNmMessagesKeepAwake
			if ((_allNmMessagesKeepAwake != null))
			{
				xmlWriter.WriteStartElement("ALL-NM-MESSAGES-KEEP-AWAKE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AllNmMessagesKeepAwake);
				xmlWriter.WriteEndElement();
			}
			// CanXlNmProps
			if ((CanXlNmProps != null))
			{
				xmlWriter.WriteStartElement("CAN-XL-NM-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				CanXlNmProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// NmCarWakeUpFilterEnabled
			if ((_nmCarWakeUpFilterEnabled != null))
			{
				xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-FILTER-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmCarWakeUpFilterEnabled);
				xmlWriter.WriteEndElement();
			}
			// NmCarWakeUpRxEnabled
			if ((_nmCarWakeUpRxEnabled != null))
			{
				xmlWriter.WriteStartElement("NM-CAR-WAKE-UP-RX-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NmCarWakeUpRxEnabled);
				xmlWriter.WriteEndElement();
			}
			// NmMsgCycleOffset
			if (HasNmMsgCycleOffset)
			{
				// Float64ToString is used so that the text round-trips through ReadContentAsDouble
				// when read back.
				xmlWriter.WriteStartElement("NM-MSG-CYCLE-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.Float64ToString(NmMsgCycleOffset));
				xmlWriter.WriteEndElement();
			}
			// NmMsgReducedTime
			if (HasNmMsgReducedTime)
			{
				xmlWriter.WriteStartElement("NM-MSG-REDUCED-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.Float64ToString(NmMsgReducedTime));
				xmlWriter.WriteEndElement();
			}
			// NmRangeConfig
			if ((NmRangeConfig != null))
			{
				xmlWriter.WriteStartElement("NM-RANGE-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
				NmRangeConfig.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements from XML - overridden from IXmlFormat.
		/// </summary>
		/// <param name="xmlReader">XmlReader instance</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// base
			base.ReadElementsFromXml(xmlReader);

			// CanNmNode is no OrderedMM
			// ControllerRef
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CONTROLLER-REF")))
			{
				ControllerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// MachineRef
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "MACHINE-REF")))
			{
				MachineRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// NmCoordCluster
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-COORD-CLUSTER")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORD-CLUSTER");
					NmCoordCluster = xmlReader.ReadContentAsString();
				}
				// This advances past the end tag, or past the self-closing element when it is
				// empty. An empty element leaves the property untouched and runs no validation.
				xmlReader.Read();
			}
			// NmCoordinatorRole
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-COORDINATOR-ROLE")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-COORDINATOR-ROLE");
					NmCoordinatorRoleEnum tryParsedValue;
					// No hyphen replacement is done for this enum, unlike NmVariant, so the XML
					// text has to match the member name exactly for parsing to succeed.
					if (Foundation.XmlFormatUtilities.TryParseEnum<NmCoordinatorRoleEnum>(xmlReader.ReadContentAsString(), out tryParsedValue, this, "NmCoordinatorRole"))
					{
						NmCoordinatorRole = tryParsedValue;
					}
				}
				xmlReader.Read();
			}
			// NmIfEcuRef
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-IF-ECU-REF")))
			{
				NmIfEcuRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// NmNodeId
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-NODE-ID")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-NODE-ID");
					NmNodeId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// NmPassiveModeEnabled
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-PASSIVE-MODE-ENABLED");
					NmPassiveModeEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// NmVariant
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-VARIANT")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-VARIANT");
					NmVariantEnum tryParsedValue;
					// This mirrors the writer: hyphens in the XML text become underscores before
					// the enum is parsed. When parsing fails, NmVariant stays unset and
					// HasNmVariant keeps its earlier value.
					if (Foundation.XmlFormatUtilities.TryParseEnum<NmVariantEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tryParsedValue, this, "NmVariant"))
					{
						NmVariant = tryParsedValue;
					}
				}
				xmlReader.Read();
			}
			// RxNmPduRefs
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "RX-NM-PDU-REFS")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					// The loop ends only at the matching end tag. Every other node must be
					// consumed, either by the Read after a child or inside
					// HandleUnexpectedXmlNode, or the loop will not move forward.
					while (!((xmlReader.NodeType == XmlNodeType.EndElement) 
									&& (xmlReader.LocalName == "RX-NM-PDU-REFS")))
					{
						if (((xmlReader.NodeType == XmlNodeType.Element) 
									&& (xmlReader.LocalName == "RX-NM-PDU-REF")))
						{
							// AddNew appends a fresh reference before it is read, so a reference
							// that fails to read still stays in the collection.
							Foundation.IXmlFormat unformated = RxNmPduRefs.AddNew();
							unformated.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RX-NM-PDU-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			// TxNmPduRefs
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "TX-NM-PDU-REFS")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					while (!((xmlReader.NodeType == XmlNodeType.EndElement) 
									&& (xmlReader.LocalName == "TX-NM-PDU-REFS")))
					{
						if (((xmlReader.NodeType == XmlNodeType.Element) 
									&& (xmlReader.LocalName == "TX-NM-PDU-REF")))
						{
							Foundation.IXmlFormat unformated = TxNmPduRefs.AddNew();
							unformated.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TX-NM-PDU-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			// VariationPoint
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "VARIATION-POINT")))
			{
				// CreateVariationPoint already assigns the property, so the assignment here sets
				// the same object again and has no further effect.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// AllNmMessagesKeepAwake
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ALL-NM-MESSAGES-KEEP-AWAKE")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALL-NM-MESSAGES-KEEP-AWAKE");
					AllNmMessagesKeepAwake = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// CanXlNmProps
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CAN-XL-NM-PROPS")))
			{
				CanXlNmProps = CreateCanXlNmProps();
				CanXlNmProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// NmCarWakeUpFilterEnabled
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-CAR-WAKE-UP-FILTER-ENABLED")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CAR-WAKE-UP-FILTER-ENABLED");
					NmCarWakeUpFilterEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// NmCarWakeUpRxEnabled
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-CAR-WAKE-UP-RX-ENABLED")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-CAR-WAKE-UP-RX-ENABLED");
					NmCarWakeUpRxEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// NmMsgCycleOffset
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-MSG-CYCLE-OFFSET")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MSG-CYCLE-OFFSET");
					// This is parsed as an xs:double with invariant formatting. Text that is not a
					// double throws from the reader rather than being reported to the validator.
					NmMsgCycleOffset = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			// NmMsgReducedTime
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-MSG-REDUCED-TIME")))
			{
				if ((!xmlReader.IsEmptyElement))
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-MSG-REDUCED-TIME");
					NmMsgReducedTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			// NmRangeConfig
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "NM-RANGE-CONFIG")))
			{
				NmRangeConfig = CreateNmRangeConfig();
				NmRangeConfig.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

	#endregion
	#region Member fields

		private static Foundation.ITypeDescriptor _typeDescriptor;

	#endregion
	}
}
