/*
 * Holds the FlexRay settings of a communication connector in an AUTOSAR model and moves them
 * between memory, a generic name-based property interface, visitors and AUTOSAR XML. Reference and
 * collection members are created lazily on first read, so their getters never return null. Each of
 * the two value-type options pairs a backing field with a Has flag that its getter checks. String
 * settings are checked when assigned, and a failed check is reported to the shared validator while
 * the value is still kept. WriteElementsAsXml and ReadElementsFromXml handle the same elements in
 * the same fixed order after the base class handles its own, so a change to one needs the same
 * change in the other.
 */
#pragma warning disable 649
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// FlexRay specific attributes to the CommunicationConnector
	/// </summary>
	///<category>General</category>
	public class FlexrayCommunicationConnector : AutosarIdentifiableObject, IFlexrayCommunicationConnector
	{
		/// <summary>
		/// Initializes a new instance of the <see cref='FlexrayCommunicationConnector'/> class.
		/// </summary>
		public FlexrayCommunicationConnector()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='FlexrayCommunicationConnector'/> class.
		/// </summary>
		/// <param name='parent'>The parent of the current instance.</param>
		public FlexrayCommunicationConnector(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='FlexrayCommunicationConnector'/> class.
		/// </summary>
		/// <param name='shortName'>The ShortName of the new object.</param>
		public FlexrayCommunicationConnector(string shortName)
			: base(shortName)
		{
		}
		
		private ICommunicationControllerObjectRef _commControllerRef;
		
		///<category>Properties</category>
		public ICommunicationControllerObjectRef CommControllerRef
		{
			get
			{
				// Creates the reference with this connector as its parent on first access. Reading
				// the property from the visitor, the serializer or GetPropertyValue therefore
				// allocates it.
				if (_commControllerRef == null)
				{
					_commControllerRef = new CommunicationControllerObjectRef(this);
				}
				return _commControllerRef;
			}
		}

		private string _createEcuWakeupSource;
		
		///<category>Properties</category>
		public string CreateEcuWakeupSource
		{
			get
			{
				return _createEcuWakeupSource;
			}
			set
			{
				#region Validation
				// The check only reports. A value that fails it is still stored below and is later
				// written to XML as it is.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CreateEcuWakeupSource", value, null));
				}
				#endregion
				_createEcuWakeupSource = value;
			}
		}

		private string _dynamicPncToChannelMappingEnabled;
		
		///<category>Properties</category>
		public string DynamicPncToChannelMappingEnabled
		{
			get
			{
				return _dynamicPncToChannelMappingEnabled;
			}
			set
			{
				#region Validation
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DynamicPncToChannelMappingEnabled", value, null));
				}
				#endregion
				// Stored even after a failed check, as with CreateEcuWakeupSource.
				_dynamicPncToChannelMappingEnabled = value;
			}
		}

		private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;
		
		///<category>Properties</category>
		public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
		{
			get
			{
				// Created with this connector as owner on first read. The indexer, visitor,
				// DeleteChild and serializer all read the property, so any of them can allocate
				// the collection.
				if (_ecuCommPortInstances == null)
				{
					_ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
				}
				return _ecuCommPortInstances;
			}
		}

		private IList<string> _pncFilterArrayMasks;
		
		///<category>Properties</category>
		public IList<string> PncFilterArrayMasks
		{
			get
			{
				if (_pncFilterArrayMasks == null)
				{
					// A plain list that callers change directly. An empty list counts as absent
					// when writing XML.
					_pncFilterArrayMasks = new List<string>();
				}
				return _pncFilterArrayMasks;
			}
		}

		private PncGatewayTypeEnum _pncGatewayType;
		/// <summary>
		/// A value type cannot hold null, so _pncGatewayType has meaning only while this flag is
		/// true.
		/// </summary>
		private bool _hasPncGatewayType;
		
		/// <summary>
		/// Accessor for optional property PncGatewayType
		/// </summary>
		///<category>Properties</category>
		public PncGatewayTypeEnum PncGatewayType
		{
			get
			{
				if (!HasPncGatewayType)
				{
					// Reading before any assignment throws instead of returning the enum default.
					// GetPropertyValue checks HasPncGatewayType first so that it can return null
					// instead.
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
				}
				return _pncGatewayType;
			}
			set
			{
				_pncGatewayType = value;
				// Any assignment, including the enum default, marks the property as set, so it
				// will be written to XML.
				HasPncGatewayType = true;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the optional property PncGatewayType is available.
		/// </summary>
		///<category>Properties</category>
		public bool HasPncGatewayType
		{
			get
			{
				return _hasPncGatewayType;
			}
			set
			{
				// Setting false hides the stored value without resetting it. Setting true with no
				// prior assignment exposes whatever the field holds, which starts as the enum
				// default.
				_hasPncGatewayType = value;
			}
		}

		private IVariationPoint _variationPoint;
		
		///<category>Properties</category>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// A non-null variation point is re-parented to this connector. Assigning null only
				// clears the field and does not change the old object's parent.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
public IVariationPoint CreateVariationPoint()
{
	// Replaces any existing variation point with a new one from the factory, parented here by the
	// setter, and returns it.
	this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
	return this.VariationPoint;
}

		private double _nmReadySleepTime;
		/// <summary>
		/// As with PncGatewayType, _nmReadySleepTime counts only while this flag is true. The
		/// initial 0.0 means unset, not zero.
		/// </summary>
		private bool _hasNmReadySleepTime;
		
		/// <summary>
		/// Accessor for optional property NmReadySleepTime
		/// </summary>
		///<category>Properties</category>
		public double NmReadySleepTime
		{
			get
			{
				if (!HasNmReadySleepTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayCommunicationConnector.NmReadySleepTime' failed. A value must be assigned first.");
				}
				return _nmReadySleepTime;
			}
			set
			{
				_nmReadySleepTime = value;
				HasNmReadySleepTime = true;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the optional property NmReadySleepTime is available.
		/// </summary>
		///<category>Properties</category>
		public bool HasNmReadySleepTime
		{
			get
			{
				return _hasNmReadySleepTime;
			}
			set
			{
				_hasNmReadySleepTime = value;
			}
		}

		private string _pncFilterDataMask;
		
		///<category>Properties</category>
		public string PncFilterDataMask
		{
			get
			{
				return _pncFilterDataMask;
			}
			set
			{
				#region Validation
				// This value is checked against the positive-unlimited-integer facets, not the
				// boolean ones. It stays as text, is never parsed, and is stored even when the
				// check reports a failure.
				if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PncFilterDataMask", value, null));
}
				#endregion
				_pncFilterDataMask = value;
			}
		}

		private string _wakeUpChannel;
		
		///<category>Properties</category>
		public string WakeUpChannel
		{
			get
			{
				return _wakeUpChannel;
			}
			set
			{
				#region Validation
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WakeUpChannel", value, null));
				}
				#endregion
				_wakeUpChannel = value;
			}
		}
/// <summary>
/// Looks up a short name among the port instances, Desc, AdminData, Introduction, Annotations and
/// VariationPoint, in that order. The first non-null hit is returned, so a name found in two of
/// them resolves to the earlier one. ShortNameFragments, LongName and CommControllerRef are not
/// searched, and a miss everywhere returns null.
/// </summary>
public override IAutosarReferrableObject this[string shortName]
{
	get
	{
		IAutosarReferrableObject autosarObject;
			// EcuCommPortInstances and Annotations are queried without a null check. The port
			// collection is created by its getter when needed.
			autosarObject = EcuCommPortInstances[shortName];
		if (autosarObject != null)
		{
			return autosarObject;
		}
		if(Desc != null)
		{
			autosarObject = Desc[shortName];
			if (autosarObject != null)
			{
				return autosarObject;
			}
		}
		if(AdminData != null)
		{
			autosarObject = AdminData[shortName];
			if (autosarObject != null)
			{
				return autosarObject;
			}
		}
		if(Introduction != null)
		{
			autosarObject = Introduction[shortName];
			if (autosarObject != null)
			{
				return autosarObject;
			}
		}
			autosarObject = Annotations[shortName];
		if (autosarObject != null)
		{
			return autosarObject;
		}
		if(VariationPoint != null)
		{
			autosarObject = VariationPoint[shortName];
			if (autosarObject != null)
			{
				return autosarObject;
			}
		}
		return null;
	}
}
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with everything below it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised once for all children and lowered at the end. Children are
			// compared at depth plus one. For example, with CurrentLevel 0 and MaxLevel 0 the
			// increment gives 1, so no child is visited and the caller gets 0 back.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// The CommControllerRef getter never returns null, so this check always passes.
			// Visiting creates the reference if it did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& CommControllerRef != null)
			{
				CommControllerRef.AcceptVisitor(visitor, "CommControllerRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& EcuCommPortInstances.Count > 0)
			{
				EcuCommPortInstances.AcceptVisitor(visitor, "EcuCommPortInstances");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of this class.
		/// </summary>
		///<metaInfo>
		///<isStandard>true</isStandard>
		///<changeMode>automatic</changeMode>
		///<versionState>new</versionState>
		///<lifeCycleStatus>valid</lifeCycleStatus>
		///</metaInfo>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then shared by all instances through the static field.
				// The base descriptor and each interface descriptor are fetched while it is built.
				if (_typeDescriptor == null)
				{
					// create type descriptor
					_typeDescriptor = new TypeDescriptor( typeof(FlexrayCommunicationConnector) );
					_typeDescriptor.XsdName = "FLEXRAY-COMMUNICATION-CONNECTOR";
					_typeDescriptor.QualifiedName = "FlexrayCommunicationConnector";
					_typeDescriptor.Description = "FlexRay specific attributes to the CommunicationConnector";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayCommunicationConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{ // for ownedProperties - start
					// Property descriptors are looked up by name in the interface descriptors that
					// declare them. Their order is the same as in GetPropertyValue and the XML
					// elements, and a renamed property must match these keys.
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CommControllerRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CreateEcuWakeupSource"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["DynamicPncToChannelMappingEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["EcuCommPortInstances"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncFilterArrayMasks"]);
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncGatewayType"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["NmReadySleepTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncFilterDataMask"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["WakeUpChannel"]);
					} // ownedProperties - end
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor used by the current instance. Typically 'System.Type x = instance.GetTypeDescriptor().ManagedType'
		/// gives the same result like 'System.Type x = instance.GetType()'.
		/// </summary>
		///<metaInfo>
		///<isStandard>true</isStandard>
		///<changeMode>automatic</changeMode>
		///<versionState>new</versionState>
		///</metaInfo>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a special property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Indicates whether the value was returned.</param>
		/// <returns>The value or null.</returns>
		///<metaInfo>
		///<isStandard>true</isStandard>
		///<changeMode>automatic</changeMode>
		///<versionState>new</versionState>
		///</metaInfo>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so a name it knows never reaches the checks
			// below. The two optional value-type properties return null when unset instead of
			// letting their getters throw, and found is still set true for them. An unknown name
			// sets found to false and returns null.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if(propertyName == "CommControllerRef")
			{
				found = true;
				return CommControllerRef;
			}
			if(propertyName == "CreateEcuWakeupSource")
			{
				found = true;
				return CreateEcuWakeupSource;
			}
			if(propertyName == "DynamicPncToChannelMappingEnabled")
			{
				found = true;
				return DynamicPncToChannelMappingEnabled;
			}
			if(propertyName == "EcuCommPortInstances")
			{
				found = true;
				return EcuCommPortInstances;
			}
			if(propertyName == "PncFilterArrayMasks")
			{
				found = true;
				return PncFilterArrayMasks;
			}
			if(propertyName == "PncGatewayType")
			{
				found = true;
				if (HasPncGatewayType)
				{
					return PncGatewayType;
				}
				else
				{
					return null;
				}
			}
			if(propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if(propertyName == "NmReadySleepTime")
			{
				found = true;
				if (HasNmReadySleepTime)
				{
					return NmReadySleepTime;
				}
				else
				{
					return null;
				}
			}
			if(propertyName == "PncFilterDataMask")
			{
				found = true;
				return PncFilterDataMask;
			}
			if(propertyName == "WakeUpChannel")
			{
				found = true;
				return WakeUpChannel;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets a property value.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>True if the property could be set.</returns>
		///<metaInfo>
		///<isStandard>true</isStandard>
		///<changeMode>automatic</changeMode>
		///<versionState>new</versionState>
		///</metaInfo>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first. Strings are converted with as, so a value that is
			// not a string becomes null. Collections are cleared and refilled. The optional value
			// types are unboxed, so they need exactly a boxed enum or a boxed double. For example,
			// 0.5 for NmReadySleepTime sets it and marks it present, the int 1 throws
			// InvalidCastException, and null marks it absent.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if(propertyName == "CommControllerRef")
			{
				// Replacing the reference by name is refused with an exception rather than a false
				// result.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayCommunicationConnector.CommControllerRef' is readonly.");
			}
			if(propertyName == "CreateEcuWakeupSource")
			{
				CreateEcuWakeupSource = value as string;
				return true;
			}
			if(propertyName == "DynamicPncToChannelMappingEnabled")
			{
				DynamicPncToChannelMappingEnabled = value as string;
				return true;
			}
			if(propertyName == "EcuCommPortInstances")
			{
			// The old entries are removed before the cast and loop. If value is null or is not an
			// enumerable of port instances, the collection is already empty when the exception is
			// thrown.
			EcuCommPortInstances.Clear();
			foreach (ICommunicationConnector_EcuCommPortInstance item in (IEnumerable<ICommunicationConnector_EcuCommPortInstance>)value)
			{
				EcuCommPortInstances.Add(item);
			}
			return true;
			}
			if(propertyName == "PncFilterArrayMasks")
			{
			// Same clear-then-copy order as the port instances. Every element must be a string.
			PncFilterArrayMasks.Clear();
			foreach (string item in (IEnumerable<string>)value)
			{
				PncFilterArrayMasks.Add(item);
			}
			return true;
			}
			if(propertyName == "PncGatewayType")
			{
				if (value == null)
				{
					// Null clears only the Has flag, and the previous enum value stays in the
					// field.
					HasPncGatewayType = false;
					return true;
				}
				else
				{
					PncGatewayType = (PncGatewayTypeEnum)value;
				}
				return true;
			}
			if(propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if(propertyName == "NmReadySleepTime")
			{
				if (value == null)
				{
					HasNmReadySleepTime = false;
					return true;
				}
				else
				{
					NmReadySleepTime = (double)value;
				}
				return true;
			}
			if(propertyName == "PncFilterDataMask")
			{
				PncFilterDataMask = value as string;
				return true;
			}
			if(propertyName == "WakeUpChannel")
			{
				WakeUpChannel = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes a child object from the current instance and notifies the validator.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		///<metaInfo>
		///<isStandard>true</isStandard>
		///<changeMode>automatic</changeMode>
		///<versionState>new</versionState>
		///</metaInfo>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first deletes its own children through the null-argument case. It is
				// then flagged as deleted before this connector unlinks it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || EcuCommPortInstances.Contains(objectToBeDeleted as ICommunicationConnector_EcuCommPortInstance))
			{
				EcuCommPortInstances.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				// With a null argument this branch runs after all the others and ends the method.
				// With a specific object it is the last match tried before the exception.
				VariationPoint = null;
				return;
			}
			// Reached only when a non-null object matched none of the children above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Serializes the current instance as AUTOSAR XML.
		/// Attributes and elements of the base classes are also taken into account.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> used for serialization.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// call base method
			base.WriteElementsAsXml(xmlWriter);

			// CommControllerRef
			if(CommControllerRef != null
				&& !String.IsNullOrEmpty(CommControllerRef.TargetPath))
			{
				// The reference is written only when it has a non-empty target path, so a lazily
				// created but unused reference produces no element.
				xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CommControllerRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// CreateEcuWakeupSource
			if (_createEcuWakeupSource != null)
			{
				// The test is on the backing field, so an unset string writes nothing, while an
				// empty string is still written as an element.
				xmlWriter.WriteStartElement("CREATE-ECU-WAKEUP-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CreateEcuWakeupSource);
				xmlWriter.WriteEndElement();
			}

			// DynamicPncToChannelMappingEnabled
			if (_dynamicPncToChannelMappingEnabled != null)
			{
				xmlWriter.WriteStartElement("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DynamicPncToChannelMappingEnabled);
				xmlWriter.WriteEndElement();
			}

			// EcuCommPortInstances
			if (EcuCommPortInstances.Count > 0)
			{
				// Port instances are written in collection order, each inside an element named
				// after its kind. Each inner while loop writes a run of consecutive items of one
				// kind. The outer loop repeats while the last MoveNext found another item, so
				// frame, signal, frame is written in two outer passes, in that order.
				xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
				using (IEnumerator<ICommunicationConnector_EcuCommPortInstance> enumerator = EcuCommPortInstances.GetEnumerator())
				{
					for (bool found = enumerator.MoveNext(); found; )
					{
						found = false;
						while (enumerator.Current is IFramePort)
						{
							IFramePort item = (IFramePort)enumerator.Current;
							xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							found = enumerator.MoveNext();
						}
						while (enumerator.Current is IIPduPort)
						{
							IIPduPort item = (IIPduPort)enumerator.Current;
							xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							found = enumerator.MoveNext();
						}
						while (enumerator.Current is IISignalPort)
						{
							IISignalPort item = (IISignalPort)enumerator.Current;
							xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							found = enumerator.MoveNext();
						}
					}
				}
				xmlWriter.WriteEndElement();
			}

			// PncFilterArrayMasks
			if (PncFilterArrayMasks.Count > 0)
			{
				// Each mask becomes its own child element inside one wrapper. An empty list writes
				// no wrapper at all.
				xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASKS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (string item in PncFilterArrayMasks)
				{
				xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASK", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(item);
				xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// PncGatewayType
			if (HasPncGatewayType)
			{
				xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// The enum member name is written, and ReadElementsFromXml parses it back with
				// TryParseEnum.
				xmlWriter.WriteString(PncGatewayType.ToString());
				xmlWriter.WriteEndElement();
			}

			// VariationPoint
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// NmReadySleepTime
			if (HasNmReadySleepTime)
			{
				xmlWriter.WriteStartElement("NM-READY-SLEEP-TIME", XmlFormatHelpers.ArNamespaceUrl);
				// Formatted by the shared float helper and read back with
				// XmlReader.ReadContentAsDouble.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmReadySleepTime));
				xmlWriter.WriteEndElement();
			}

			// PncFilterDataMask
			if (_pncFilterDataMask != null)
			{
				xmlWriter.WriteStartElement("PNC-FILTER-DATA-MASK", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PncFilterDataMask);
				xmlWriter.WriteEndElement();
			}

			// WakeUpChannel
			if (_wakeUpChannel != null)
			{
				xmlWriter.WriteStartElement("WAKE-UP-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(WakeUpChannel);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Deserializes the current instance from AUTOSAR XML.
		/// Attributes and elements of the base classes are also taken into account.
		/// </summary>
		/// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> used for deserialization.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// call base method
			base.ReadElementsFromXml(xmlReader);

			// CommControllerRef
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "COMM-CONTROLLER-REF")
			{
				((IXmlFormat)CommControllerRef).ReadFromXml(xmlReader);
				// Each block below is entered only when the reader is on its element, so elements
				// are taken in this fixed order and absent ones are skipped. This Read advances
				// the reader one node after the reference has read itself.
				xmlReader.Read();
			}

			// CreateEcuWakeupSource
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "CREATE-ECU-WAKEUP-SOURCE")
			{
				// An empty element leaves the property as it was, null if it was never set.
				// Otherwise the reader steps onto the text node, which CheckTextNode inspects.
				// ReadContentAsString then returns the text and stops on the end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CREATE-ECU-WAKEUP-SOURCE");
					// Assigned through the setter, so the boolean check and validator report also
					// run for loaded files.
					CreateEcuWakeupSource = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, to the next node.
				xmlReader.Read();
			}

			// DynamicPncToChannelMappingEnabled
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
					DynamicPncToChannelMappingEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// EcuCommPortInstances
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Steps inside the wrapper. The loop then dispatches on each child's name,
					// adds a port of the matching kind to the collection before that port reads
					// itself, and stops at the wrapper's end tag.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT")
						{
							((IXmlFormat)EcuCommPortInstances.AddNewFramePort()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT")
						{
							((IXmlFormat)EcuCommPortInstances.AddNewIPduPort()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT")
						{
							((IXmlFormat)EcuCommPortInstances.AddNewISignalPort()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
						{
							break;
						}
						else
						{
							// Any other node goes to the shared handler. For this loop to
							// progress, that handler has to move the reader on.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-COMM-PORT-INSTANCES");
						}
					}
				}
				// Moves past the wrapper's end tag, or past the wrapper if it was empty.
				xmlReader.Read();
			}

			// PncFilterArrayMasks
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASK")
						{
							// An empty mask element adds String.Empty. Empty single-value
							// elements, by contrast, leave their property unset.
							string temp = String.Empty;
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								// No text-node check is made here, unlike the single-value elements.
								temp = xmlReader.ReadContentAsString();
							}
							PncFilterArrayMasks.Add(temp);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-FILTER-ARRAY-MASKS");
						}
					}
				}
				xmlReader.Read();
			}

			// PncGatewayType
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "PNC-GATEWAY-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-GATEWAY-TYPE");
					PncGatewayTypeEnum enumValue;
					// TryParseEnum also receives this object and the property name.
					if (XmlFormatUtilities.TryParseEnum<PncGatewayTypeEnum>(xmlReader.ReadContentAsString(), out enumValue, this, "PncGatewayType"))
					{
						// Runs only after a successful parse. An unrecognised name therefore
						// leaves PncGatewayType as it was and does not mark it present.
						PncGatewayType = enumValue;
					}
				}
				xmlReader.Read();
			}

			// VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already sets the new object as VariationPoint, parented to
				// this connector, before it reads its content.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// NmReadySleepTime
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "NM-READY-SLEEP-TIME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-READY-SLEEP-TIME");
					// ReadContentAsDouble uses XML number rules, so text such as 0.5 parses and
					// malformed text throws from the reader. The setter also marks the value as
					// present.
					NmReadySleepTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			// PncFilterDataMask
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "PNC-FILTER-DATA-MASK")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-FILTER-DATA-MASK");
					// Stored as text through the setter, so the positive-integer check also runs
					// on loaded values.
					PncFilterDataMask = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// WakeUpChannel
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "WAKE-UP-CHANNEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKE-UP-CHANNEL");
					// Goes through the setter, so loaded values get the same boolean check as
					// assigned ones.
					WakeUpChannel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
