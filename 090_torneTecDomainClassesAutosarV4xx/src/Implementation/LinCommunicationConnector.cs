/*
 * Holds the LIN-specific settings of a communication connector as a node in an AUTOSAR object
 * tree, and moves them to and from XML. Scalar settings are kept as raw strings that are checked
 * when assigned. A failed check is reported to the shared validator, but the value is still
 * stored. Collections and the controller reference are created on first read, so their getters
 * never return null. GetPropertyValue and SetPropertyValue give access by property name, while
 * AcceptVisitor, the short-name indexer and DeleteChild walk the children. WriteElementsAsXml and
 * ReadElementsFromXml share one fixed element order after the base class's elements, so they must
 * change together.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{


	/// <summary>
	/// LIN bus specific communication connector attributes.
	/// </summary>
	public class LinCommunicationConnector : AutosarIdentifiableObject, ILinCommunicationConnector
	{
		// constructor
		/// <summary>
		///  Constructs an instance of type LinCommunicationConnector using the default constructor.
		/// </summary>
		public LinCommunicationConnector()
		{}
		
		/// <summary>
		///  Constructs an instance of type LinCommunicationConnector using the constructor with parent
		///  parameter.
		/// </summary>
		/// <param name="parent">Set the assigned parent</param>
		public LinCommunicationConnector(IAutosarObjectBase parent)
			: base (parent)
		{}
		
		/// <summary>
		///  Constructs an instance of type LinCommunicationConnector using the constructor with short name
		///  parameter.
		/// </summary>
		/// <param name="shortName">Set the ShortName of the AUTOSAR identifiable object</param>
		public LinCommunicationConnector(string shortName)
			: base (shortName)
		{}
		
		// attribute variables 
		private ICommunicationControllerObjectRef _commControllerRef;
		/// <summary>
		/// The boolean-like and integer-like settings are stored as the text that was assigned or
		/// read, not as parsed values. A null field means "not set", and the writer then omits the
		/// element.
		/// </summary>
		private string _createEcuWakeupSource;
		private string _dynamicPncToChannelMappingEnabled;
		private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;
		/// <summary>
		/// Created on first read of PncFilterArrayMasks. Entries are plain strings and are not
		/// checked when added.
		/// </summary>
		private IList<string> _pncFilterArrayMasks;
		/// <summary>
		/// Meaningful only while _hasPncGatewayType is true. Otherwise it may hold a stale value or
		/// the enum default.
		/// </summary>
		private PncGatewayTypeEnum _pncGatewayType;
		/// <summary>
		/// Presence flag for the optional enum, because a value-type field cannot be null. The
		/// PncGatewayType setter raises it; only HasPncGatewayType or SetPropertyValue with null
		/// clears it.
		/// </summary>
		private bool _hasPncGatewayType;
		private IVariationPoint _variationPoint;
		private string _initialNad;
		private ILinConfigurableFrameCollection _linConfigurableFrames;
		private ILinOrderedConfigurableFrameCollection _linOrderedConfigurableFrames;
		private string _scheduleChangeNextTimeBase;

		
		// attribute properties 
		public ICommunicationControllerObjectRef CommControllerRef
		{
			// Created on first access with this object as owner. After that first read, the
			// reference is never null.
			get
			{ 
				if (_commControllerRef == null)
				{
					_commControllerRef = new CommunicationControllerObjectRef(this);
				}
				return _commControllerRef;
			}
		}
		
		/// <summary>
		/// This meta-class represents the ability to create a wakeup source linked to
		/// the ECU based on the need of the CommunicationConnector.
		/// For instance, on CAN and FlexRay, this *means that one CAN HW or sleep line
		/// is used that is not linked to a specific MCU power domain*.
		/// </summary>
		public string CreateEcuWakeupSource
		{
			get
			{ 
				return _createEcuWakeupSource;
			}
			set
			{
				// The check runs before the store, and a failure only submits a pattern-constraint
				// message. For example, assigning "maybe" reports a message and still stores
				// "maybe", which is later written to XML unchanged.
				if (!DomainClassHelpers.CheckBooleanFacets(value)) 
				{
					FoundationMain.Validator.SubmitMessage
					(
					this,
					FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs
					(
					ElementPath,
					"CreateEcuWakeupSource",
					value,
					 null
					)
					);
				}
				// Stored even when validation failed, so reading XML never loses the text it
				// found.
				_createEcuWakeupSource = value;
			}
		}
		
		/// <summary>
		/// If "true" the optional parameter "Dynamic PNC To channel mapping" of the
		/// ECU configuration parameter ComMPncDynamicMappingSupport is enabled.
		/// </summary>
		public string DynamicPncToChannelMappingEnabled
		{
			get
			{ 
				return _dynamicPncToChannelMappingEnabled;
			}
			set
			{
				// Same check-then-store rule as CreateEcuWakeupSource: a rejected value is
				// reported and kept.
				if (!DomainClassHelpers.CheckBooleanFacets(value)) 
				{
					FoundationMain.Validator.SubmitMessage
					(
					this,
					FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs
					(
					ElementPath,
					"DynamicPncToChannelMappingEnabled",
					value,
					 null
					)
					);
				}
				_dynamicPncToChannelMappingEnabled = value;
			}
		}
		
		public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
		{
			get
			{ 
				// The collection is given this object as its owner. Reading the property is enough
				// to create it, which AcceptVisitor, DeleteChild and the XML writer all do.
				if (_ecuCommPortInstances == null)
				{
					_ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
				}
				return _ecuCommPortInstances;
			}
		}
		
		/// <summary>
		/// This is just the container for the <PNC-FILTER-ARRAY-MASK> items.
		/// </summary>
		public IList<string> PncFilterArrayMasks
		{
			get
			{ 
				// A List<string> is handed out directly, so callers add, remove and clear entries
				// on the live list.
				if (_pncFilterArrayMasks == null)
				{
					_pncFilterArrayMasks = new List<string>();
				}
				return _pncFilterArrayMasks;
			}
		}
		
		/// <summary>
		/// Represents the specific gateway behavior of a Lin CommunicationConnector.
		/// It assist the Lin-specific network management handling
		/// STANDARD;CDD;<tt>PN_GW_RELAYING_AWARE</tt>;<tt>PN_GW_SILENCE_AWARE</tt>;<tt></tt>
		/// </summary>
		public PncGatewayTypeEnum PncGatewayType
		{
			get
			{
				// Reading an unset optional value throws rather than returning the enum default.
				// Callers that cannot be sure a value is set should test HasPncGatewayType first,
				// as GetPropertyValue and WriteElementsAsXml do.
				if (HasPncGatewayType == false) 
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
				}
				return _pncGatewayType;
			}
			set
			{
				// The value is stored before the flag is raised, so a getter call after the setter
				// always sees the new value.
				_pncGatewayType = value;
				HasPncGatewayType = true;
			}
		}
		
		/// <summary>
		/// Indicates if the optional property 'PncGatewayType' has been assigned a value or not.
		/// </summary>
		public bool HasPncGatewayType
		{
			get 
			{ 
				return _hasPncGatewayType;
			}
			// Clearing the flag hides the value without resetting the field. Setting the flag to
			// true without ever assigning a value makes the getter return the enum's default
			// value.
			set
			{
				_hasPncGatewayType = value;
			}
		}
		
		public IVariationPoint VariationPoint
		{
			get
			{ 
				return _variationPoint;
			}
			set
			{
				// Passing null detaches the variation point from this object. A non-null value is
				// re-parented to this object.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Defines the initial node address of a LIN slave node.
		/// </summary>
		public string InitialNad
		{
			get
			{ 
				return _initialNad;
			}
			set
			{
				// Same check-then-store rule as the boolean settings, but with the integer check.
				// For example, "0x10" or "abc" is stored even if the check reports it.
				if (!DomainClassHelpers.CheckIntegerFacets(value)) 
				{
					FoundationMain.Validator.SubmitMessage
					(
					this,
					FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs
					(
					ElementPath,
					"InitialNad",
					value,
					 null
					)
					);
				}
				_initialNad = value;
			}
		}
		
		public ILinConfigurableFrameCollection LinConfigurableFrames
		{
			get
			{ 
				if (_linConfigurableFrames == null)
				{
					_linConfigurableFrames = new LinConfigurableFrameCollection(this);
				}
				return _linConfigurableFrames;
			}
		}
		
		public ILinOrderedConfigurableFrameCollection LinOrderedConfigurableFrames
		{
			get
			{ 
				if (_linOrderedConfigurableFrames == null)
				{
					_linOrderedConfigurableFrames = new LinOrderedConfigurableFrameCollection(this);
				}
				return _linOrderedConfigurableFrames;
			}
		}
		
		/// <summary>
		/// A boolean flag that identifies that the slaves have a defined schedule table.
		/// Indirect Addressing mode can then be used to schedule change the Schedule
		/// Table. The switch is activated at the next frame after the slaves schedule
		/// table switches.
		/// </summary>
		public string ScheduleChangeNextTimeBase
		{
			get
			{ 
				return _scheduleChangeNextTimeBase;
			}
			set
			{
				// Same check-then-store rule: a failed boolean check is reported, and the value is
				// stored anyway.
				if (!DomainClassHelpers.CheckBooleanFacets(value)) 
				{
					FoundationMain.Validator.SubmitMessage
					(
					this,
					FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs
					(
					ElementPath,
					"ScheduleChangeNextTimeBase",
					value,
					 null
					)
					);
				}
				_scheduleChangeNextTimeBase = value;
			}
		}
		
		/// <summary>
		/// Looks up a descendant by short name and returns the first match. It searches the port
		/// instances first, then Desc, AdminData, Introduction, Annotations and VariationPoint. It
		/// returns null when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{ 
				// ShortName is unique -> start search within containers
				IAutosarReferrableObject subObject;
			
				// Reading EcuCommPortInstances creates the collection if needed, so no null check
				// is required here, unlike for Desc or AdminData.
				subObject = EcuCommPortInstances[shortName];
				if (subObject != null) 
					return subObject;
				if (Desc != null) 
				{
					subObject = Desc[shortName];
					if (subObject != null)
						return subObject;
				} 
				if (AdminData != null) 
				{
					subObject = AdminData[shortName];
					if (subObject != null)
						return subObject;
				} 
				if (Introduction != null) 
				{
					subObject = Introduction[shortName];
					if (subObject != null)
						return subObject;
				} 
				subObject = Annotations[shortName];
				if (subObject != null) 
					return subObject;
				if (VariationPoint != null) 
				{
					subObject = VariationPoint[shortName];
					if (subObject != null)
						return subObject;
				} 
			
				// not found
				return null;
			}
		}
		
		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. Because the
		/// assignment goes through the VariationPoint setter, the new instance is parented to this
		/// object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		
		// IAutosarObject implementation

        /// <summary>
		/// Accepts the given visitor for this instance.
		/// Method is used by visitor pattern implementation.
		/// </summary>
		/// <param name="visitor">The visitor for this instance.</param>	
        /// <param name="role">The role of the accepting instance</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{	
			// Deleted objects are skipped completely, so neither this object nor its children
			// reach the visitor.
			if (IsDeleted) return;

			// visitors visits this
			visitor.Visit(this, role);

			// The level is raised once for all children and lowered once at the end, so every
			// child is tested against the same depth. For example, with MaxLevel 0 the level
			// becomes 1 here, every check below fails, and only this object is visited.
			visitor.CurrentLevel++;
			// Each child is visited only if it is present or non-empty and the depth limit allows
			// it. The role string tells the visitor which property the child came from.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
				(ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
				(LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
				(Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
				(AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
				(Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
				(Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
			// Reading CommControllerRef creates the reference if needed, so this test passes
			// whenever the depth limit allows.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CommControllerRef != null))
				(CommControllerRef as IAutosarObjectBase).AcceptVisitor(visitor, "CommControllerRef");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EcuCommPortInstances.Count > 0))
				(EcuCommPortInstances as IAutosarObjectBase).AcceptVisitor(visitor, "EcuCommPortInstances");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
				(VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LinConfigurableFrames.Count > 0))
				(LinConfigurableFrames as IAutosarObjectBase).AcceptVisitor(visitor, "LinConfigurableFrames");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LinOrderedConfigurableFrames.Count > 0))
				(LinOrderedConfigurableFrames as IAutosarObjectBase).AcceptVisitor(visitor, "LinOrderedConfigurableFrames");

			// Restores the level so that sibling objects visited after this one start from the
			// same depth.
			visitor.CurrentLevel--;

		}

		// IAutosarObjectBase implementation

		/// <summary>
		/// Static ITypeDescriptor instance
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// This property returns the ITypeDescriptor instance according to the concrete meta-model.
		/// </summary>
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then cached in the static field. One descriptor is
				// shared by every instance of this type.
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof(LinCommunicationConnector));
					_typeDescriptor.XsdName = "LIN-COMMUNICATION-CONNECTOR";
					_typeDescriptor.QualifiedName = "LinCommunicationConnector";

					_typeDescriptor.Description = "LIN bus specific communication connector attributes.";
					// Links to the base class descriptor, so tools can walk up to the inherited
					// property descriptors.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists every interface the class realizes, from the LIN-specific interface up
					// to the generic object interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinCommunicationConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// The property descriptors come from the interface helpers that declare them
					// and are reused, not recreated. The strings used to index them must match the
					// property names exactly.
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CommControllerRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CreateEcuWakeupSource"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["DynamicPncToChannelMappingEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["EcuCommPortInstances"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncFilterArrayMasks"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncGatewayType"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["InitialNad"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["LinConfigurableFrames"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["LinOrderedConfigurableFrames"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["ScheduleChangeNextTimeBase"]);

				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return LinCommunicationConnector.TypeDescriptor;
		}

		/// <summary>
		/// This method is used to get a property value for implementation of IAutosarObject.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// for properties of superclasses
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			// Base class properties are looked up first. A name found there is returned without
			// checking the names below.
			if (found)
				return propertyValue;

			// for properties of this type
			if (propertyName == "CommControllerRef") 
			{
				found = true;
				return CommControllerRef;
			} 
			if (propertyName == "CreateEcuWakeupSource") 
			{
				found = true;
				return CreateEcuWakeupSource;
			} 
			if (propertyName == "DynamicPncToChannelMappingEnabled") 
			{
				found = true;
				return DynamicPncToChannelMappingEnabled;
			} 
			if (propertyName == "EcuCommPortInstances") 
			{
				found = true;
				return EcuCommPortInstances;
			} 
			if (propertyName == "PncFilterArrayMasks") 
			{
				found = true;
				return PncFilterArrayMasks;
			} 
			// Returns null for an unset value instead of calling the getter, which would throw.
			// For example, after SetPropertyValue("PncGatewayType", null), this returns null with
			// found set to true.
			if (propertyName == "PncGatewayType")
			{
				found = true;
				if (HasPncGatewayType)
					return PncGatewayType;
				return null;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			} 
			if (propertyName == "InitialNad") 
			{
				found = true;
				return InitialNad;
			} 
			if (propertyName == "LinConfigurableFrames") 
			{
				found = true;
				return LinConfigurableFrames;
			} 
			if (propertyName == "LinOrderedConfigurableFrames") 
			{
				found = true;
				return LinOrderedConfigurableFrames;
			} 
			if (propertyName == "ScheduleChangeNextTimeBase") 
			{
				found = true;
				return ScheduleChangeNextTimeBase;
			} 

			// else
			found = false;
			// An unknown name sets found to false and returns null, so callers must use found to
			// tell a missing property from a null value.
			return null;
		}

		/// <summary>
		/// This method is used to set a property value for implementation of IAutosarObject.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance. Only names it does not handle fall through to
			// the checks below.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			// else
			if (propertyName == "CommControllerRef") 
			{
				// readonly
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinCommunicationConnector.CommControllerRef' is readonly.");
			} 
			// A non-string value becomes null through the as cast, which clears the setting.
			// Validation is skipped for null only if the check accepts null.
			if (propertyName == "CreateEcuWakeupSource") 
			{
				CreateEcuWakeupSource = value as string;
				return true; 
			} 
			if (propertyName == "DynamicPncToChannelMappingEnabled") 
			{
				DynamicPncToChannelMappingEnabled = value as string;
				return true; 
			} 
			if (propertyName == "EcuCommPortInstances") 
			{
				// Collections are replaced as a whole: first cleared, then refilled from the given
				// sequence. A value that is not a matching enumerable gives null from the cast.
				// The foreach then throws a NullReferenceException after the collection has
				// already been emptied.
				EcuCommPortInstances.Clear();
				foreach (var val in value as IEnumerable<ICommunicationConnector_EcuCommPortInstance>)
				{
					EcuCommPortInstances.Add(val);
				}
				return true;
				// "containment"
			} 
			if (propertyName == "PncFilterArrayMasks") 
			{
				PncFilterArrayMasks.Clear();
				foreach (var val in value as IEnumerable<string>)
				{
					PncFilterArrayMasks.Add(val);
				}
				return true;
				// "string"
			} 
			if (propertyName == "PncGatewayType")
			{
				// Null clears the presence flag and leaves the stored field unchanged. Any other
				// value is unboxed to the enum type, and a boxed value of another type throws
				// InvalidCastException.
				if (value == null)
				{
					HasPncGatewayType = false;
				}
				else
				{
					PncGatewayType = (PncGatewayTypeEnum)value;
				}
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true; 
			} 
			if (propertyName == "InitialNad") 
			{
				InitialNad = value as string;
				return true; 
			} 
			if (propertyName == "LinConfigurableFrames") 
			{
				// Same clear-then-refill pattern as EcuCommPortInstances, with the same exception
				// when the value is not a sequence of frames.
				LinConfigurableFrames.Clear();
				foreach (var val in value as IEnumerable<ILinConfigurableFrame>)
				{
					LinConfigurableFrames.Add(val);
				}
				return true;
				// "containment"
			} 
			if (propertyName == "LinOrderedConfigurableFrames") 
			{
				LinOrderedConfigurableFrames.Clear();
				foreach (var val in value as IEnumerable<ILinOrderedConfigurableFrame>)
				{
					LinOrderedConfigurableFrames.Add(val);
				}
				return true;
				// "containment"
			} 
			if (propertyName == "ScheduleChangeNextTimeBase") 
			{
				ScheduleChangeNextTimeBase = value as string;
				return true; 
			} 

			// else
			return false;
		}
		
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// set owner object to deleted
			if (objectToBeDeleted != null)
			{
				// The child first clears its own children by calling DeleteChild with null, and is
				// then marked deleted. From then on, AcceptVisitor skips it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument matches every branch, so deleting with null clears every child
			// and only the last branch returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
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
			
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if ((objectToBeDeleted == null) || (EcuCommPortInstances.Contains(objectToBeDeleted as ICommunicationConnector_EcuCommPortInstance)))
			{
				EcuCommPortInstances.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			
			if ((objectToBeDeleted == null) || (LinConfigurableFrames.Contains(objectToBeDeleted as ILinConfigurableFrame)))
			{
				LinConfigurableFrames.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if ((objectToBeDeleted == null) || (LinOrderedConfigurableFrames.Contains(objectToBeDeleted as ILinOrderedConfigurableFrame)))
			{
				LinOrderedConfigurableFrames.DeleteChild(objectToBeDeleted);
				// This branch returns even for null, so a null argument never reaches the
				// not-a-child exception below.
				return;
			}
			
			
			// the given object is not a child of this object.
			if (objectToBeDeleted != null)
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Writes sub-elements of the element tag.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first so that the output order matches the order in
			// which ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);
			// An unset reference, whose target path is null or empty, writes no element at all.
			if (CommControllerRef != null) 
			{
				// Target path needs to be set
				if (!String.IsNullOrEmpty(CommControllerRef.TargetPath))
				{
					xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
					CommControllerRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			} 
			// Tests the field and not the property, so an unset value is omitted, while an empty
			// string still writes an empty element.
			if (_createEcuWakeupSource != null) 
			{
				xmlWriter.WriteStartElement("CREATE-ECU-WAKEUP-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CreateEcuWakeupSource);
				xmlWriter.WriteEndElement();
			} 
			if (_dynamicPncToChannelMappingEnabled != null) 
			{
				xmlWriter.WriteStartElement("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DynamicPncToChannelMappingEnabled);
				xmlWriter.WriteEndElement();
			} 
			// Empty collections write no wrapper element, and the reader then leaves the
			// collection as it is.
			if (EcuCommPortInstances.Count > 0)
			{
				xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in EcuCommPortInstances)
				{
					// The element name comes from the item's runtime type. An item that is none of
					// these three port kinds is skipped without any output.
					if (item is IFramePort)
					{
						var subElement = ((IFramePort)item);
						xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.ArNamespaceUrl);
						subElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} 
					else if (item is IIPduPort)
					{
						var subElement = ((IIPduPort)item);
						xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.ArNamespaceUrl);
						subElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} 
					else if (item is IISignalPort)
					{
						var subElement = ((IISignalPort)item);
						xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.ArNamespaceUrl);
						subElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} 
				}
				xmlWriter.WriteEndElement();
			} 
			// Each mask is written as its own child element, keeping list order.
			if (PncFilterArrayMasks.Count > 0)
			{
				xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASKS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in PncFilterArrayMasks)
				{
					var subElement = ((string)item);
					xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASK", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(subElement);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			} 
			// The enum is written with ToString, so it gives the member name, and the reader
			// parses that name back.
			if (HasPncGatewayType)
			{
				xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PncGatewayType.ToString());
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null) 
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			} 
			// Written as the stored text, with no conversion, so whatever passed or failed
			// validation goes out unchanged.
			if (_initialNad != null) 
			{
				xmlWriter.WriteStartElement("INITIAL-NAD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(InitialNad);
				xmlWriter.WriteEndElement();
			} 
			if (LinConfigurableFrames.Count > 0)
			{
				xmlWriter.WriteStartElement("LIN-CONFIGURABLE-FRAMES", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete LinConfigurableFrame class. An item
				// of another class implementing the interface throws InvalidCastException.
				foreach (LinConfigurableFrame item in LinConfigurableFrames)
				{
					xmlWriter.WriteStartElement("LIN-CONFIGURABLE-FRAME", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			} 
			if (LinOrderedConfigurableFrames.Count > 0)
			{
				xmlWriter.WriteStartElement("LIN-ORDERED-CONFIGURABLE-FRAMES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (LinOrderedConfigurableFrame item in LinOrderedConfigurableFrames)
				{
					xmlWriter.WriteStartElement("LIN-ORDERED-CONFIGURABLE-FRAME", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			} 
			if (_scheduleChangeNextTimeBase != null) 
			{
				xmlWriter.WriteStartElement("SCHEDULE-CHANGE-NEXT-TIME-BASE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ScheduleChangeNextTimeBase);
				xmlWriter.WriteEndElement();
			} 
		}

		/// <summary>
		/// Reads XML sub-nodes.
		/// </summary>
		/// <remarks>
		/// Auxiliary method which reads in the XML sub-nodes contained in the
		/// element.
		/// </remarks>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reads one forward pass in the fixed order used by the writer. Each element is
			// recognized only at its position in that order. An element that appears out of order
			// is not consumed here and is left as the reader's current node.
			base.ReadElementsFromXml(xmlReader);
			// The reference reads its own element, and the following Read moves past it to the
			// next sibling.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMM-CONTROLLER-REF")) 
			{
				CommControllerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CREATE-ECU-WAKEUP-SOURCE")) 
			{
				// An empty element such as <CREATE-ECU-WAKEUP-SOURCE/> leaves the setting
				// unchanged. Only the outer Read then runs to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Get inner text
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CREATE-ECU-WAKEUP-SOURCE");
					// ReadContentAsString consumes the text and stops on the end tag. Assigning
					// through the property runs the boolean check, so bad text is reported but
					// kept.
					CreateEcuWakeupSource = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, so that the next test sees
				// the following sibling.
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED")) 
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Get inner text
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
					DynamicPncToChannelMappingEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")) 
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Steps into the wrapper and loops until its end tag. Nodes that are not port
					// elements are passed to the unexpected-node handler.
					xmlReader.Read();
					// loop over all existing sub-nodes
					while (true)
					{
						// The element name decides which kind of port the collection creates
						// before that new port reads its own contents.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-PORT")) 
						{
							EcuCommPortInstances.AddNewFramePort().ReadFromXml(xmlReader);
							xmlReader.Read();
						}  
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-PDU-PORT")) 
						{
							EcuCommPortInstances.AddNewIPduPort().ReadFromXml(xmlReader);
							xmlReader.Read();
						}  
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-SIGNAL-PORT")) 
						{
							EcuCommPortInstances.AddNewISignalPort().ReadFromXml(xmlReader);
							xmlReader.Read();
						}  
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES"))
							// End of containing element reached
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-COMM-PORT-INSTANCES");
					}
				}
				// Leaves the wrapper's end tag. Because collections are added to and not cleared,
				// any existing entries stay ahead of the newly read ones.
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS")) 
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// loop over all existing sub-nodes
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PNC-FILTER-ARRAY-MASK")) 
						{
							// Steps into the mask element; an empty <PNC-FILTER-ARRAY-MASK/> has
							// no content and adds an empty string.
							var valueItem = String.Empty;
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								valueItem = xmlReader.ReadContentAsString();
							}
							PncFilterArrayMasks.Add(valueItem);
							xmlReader.Read();
						}  
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS"))
							// End of containing element reached
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-FILTER-ARRAY-MASKS");
					}
				}
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PNC-GATEWAY-TYPE")) 
			{
				// contains a text
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-GATEWAY-TYPE");
					PncGatewayTypeEnum enumValue;
					// If the text is not a member name of the enum, the parse fails and the
					// presence flag is left as it was. Otherwise the setter stores the value and
					// raises the flag.
					if (XmlFormatUtilities.TryParseEnum<PncGatewayTypeEnum>(xmlReader.ReadContentAsString(), out enumValue, this, "PncGatewayType"))
					{
						PncGatewayType = enumValue;
					}
				}
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) 
			{
				// A new variation point always replaces any existing one before reading, so its
				// contents come only from this element.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INITIAL-NAD")) 
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Get inner text
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-NAD");
					// Assigned through the property, so the integer check runs on the text read
					// from the file.
					InitialNad = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-CONFIGURABLE-FRAMES")) 
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// loop over all existing sub-nodes
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-CONFIGURABLE-FRAME")) 
						{
							LinConfigurableFrames.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}  
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LIN-CONFIGURABLE-FRAMES"))
							// End of containing element reached
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-CONFIGURABLE-FRAMES");
					}
				}
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-ORDERED-CONFIGURABLE-FRAMES")) 
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// loop over all existing sub-nodes
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-ORDERED-CONFIGURABLE-FRAME")) 
						{
							LinOrderedConfigurableFrames.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}  
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LIN-ORDERED-CONFIGURABLE-FRAMES"))
							// End of containing element reached
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-ORDERED-CONFIGURABLE-FRAMES");
					}
				}
				xmlReader.Read();
			}  
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SCHEDULE-CHANGE-NEXT-TIME-BASE")) 
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Get inner text
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCHEDULE-CHANGE-NEXT-TIME-BASE");
					// The last optional element. After the Read below, the reader is positioned on
					// whatever follows this element's content, for the caller to handle.
					ScheduleChangeNextTimeBase = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}  
		}
	}
}
