/*
 * Holds one LIN physical channel of an AUTOSAR model in memory, and lets it be read from and
 * written to XML, searched by short name, walked by a visitor, deleted from, and read or changed
 * by property name. Its collection members are created empty on first access, with this object as
 * their owner. VariationPoint is a single optional child, and BusIdleTimeoutPeriod is an optional
 * number whose presence is tracked by HasBusIdleTimeoutPeriod. The XML reader and writer first let
 * the base class handle the inherited elements, then handle this class's elements in one fixed
 * order. The reader recognises each element only at its place in that order. GetPropertyValue,
 * SetPropertyValue and the static TypeDescriptor all use the same property names.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

// **********************************************************************************************
// *** This implementation is generated. Any modifications made to this file
// *** will be overwritten in case it is regenerated.
// **********************************************************************************************

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	#region LinPhysicalChannel
	/// <summary>
	/// Members used below but not declared here, such as ShortNameFragments, LongName, Desc,
	/// AdminData, Introduction, Annotations and IsDeleted, come from AutosarIdentifiableObject.
	/// </summary>
	public class LinPhysicalChannel : AutosarIdentifiableObject, ILinPhysicalChannel
	{
		/// <summary>
		/// The collection fields stay null until their property getter first runs. Every method in
		/// this class goes through the properties, so none of them sees a null collection.
		/// </summary>
		ICommunicationConnectorRefConditionalCollection _commConnectors;
		IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;
		IISignalTriggeringCollection _iSignalTriggerings;
		IPhysicalChannelObjectRefCollection _managedPhysicalChannelRefs;
		IPduTriggeringCollection _pduTriggerings;
		/// <summary>
		/// May be null; every use in this class checks for null first.
		/// </summary>
		IVariationPoint _variationPoint;
		/// <summary>
		/// Only meaningful while _hasBusIdleTimeoutPeriod is true. Clearing the flag leaves the old
		/// number in place but hides it.
		/// </summary>
		double _busIdleTimeoutPeriod;
		bool _hasBusIdleTimeoutPeriod;
		ILinScheduleTableCollection _scheduleTables;

		/// <summary>
		/// Default constructor. Initializes a new instance of the LinPhysicalChannel class.
		/// </summary>
		public LinPhysicalChannel() : base()
		{
		}

		/// <summary>
		/// Constructor with given parent parameter. 
		/// </summary>
		/// <param name="parent">Parent of the new object instance.</param>
		public LinPhysicalChannel(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructor with initializing short name. 
		/// </summary>
		public LinPhysicalChannel(string shortName) : base(shortName)
		{
		}

		#region Class-specific generated.
		/// <summary>
		/// Collection containing instances of IPhysicalChannel.ICommunicationConnectorRefConditional.
		/// </summary>
		public ICommunicationConnectorRefConditionalCollection CommConnectors
		{
			get
			{
				// Lazy creation: reading the property is enough to allocate an empty collection.
				// Passing this makes the channel the owner of the collection. The other collection
				// getters below follow the same pattern.
				if (_commConnectors == null)
				{
					_commConnectors = new CommunicationConnectorRefConditionalCollection(this);
				}
				return _commConnectors;
			}
		}
		
		/// <summary>
		/// Collection containing instances of IPhysicalChannel.IPhysicalChannel_FrameTriggering.
		/// </summary>
		public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
		{
			get
			{
				if (_frameTriggerings == null)
				{
					_frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
				}
				return _frameTriggerings;
			}
		}
		
		/// <summary>
		/// Collection containing instances of IISignalTriggering.
		/// </summary>
		public IISignalTriggeringCollection ISignalTriggerings
		{
			get
			{
				if (_iSignalTriggerings == null)
				{
					_iSignalTriggerings = new ISignalTriggeringCollection(this);
				}
				return _iSignalTriggerings;
			}
		}
		
		/// <summary>
		/// Collection containing instances of IPhysicalChannel.IPhysicalChannelObjectRef.
		/// </summary>
		public IPhysicalChannelObjectRefCollection ManagedPhysicalChannelRefs
		{
			get
			{
				if (_managedPhysicalChannelRefs == null)
				{
					_managedPhysicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
				}
				return _managedPhysicalChannelRefs;
			}
		}
		
		/// <summary>
		/// Collection containing instances of IPduTriggering.
		/// </summary>
		public IPduTriggeringCollection PduTriggerings
		{
			get
			{
				if (_pduTriggerings == null)
				{
					_pduTriggerings = new PduTriggeringCollection(this);
				}
				return _pduTriggerings;
			}
		}
		
		/// <summary>
		/// Type is "VARIATION-POINT" from namespace "http://autosar.org/schema/r4.0".
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get {return _variationPoint; }
			set
			{
				// Only a non-null value gets this channel as its ParentElement. Assigning null or
				// a new object does not change the ParentElement of the object held before.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Type is "VALUE" from namespace "http://autosar.org/schema/r4.0", Min Occurrence:0, Max Occurrence: 1.
		/// Type description: Defines the timeout for entering the sleepMode. 
		/// </summary>
		public double BusIdleTimeoutPeriod
		{
			get
			{
				// Unlike GetPropertyValue, this getter throws when no value is set. Check
				// HasBusIdleTimeoutPeriod first; for example, on a freshly constructed channel the
				// getter throws.
				if (!HasBusIdleTimeoutPeriod) { throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'LinPhysicalChannel.BusIdleTimeoutPeriod' failed. A value must be assigned first."); }
				return _busIdleTimeoutPeriod;
			}
			set
			{
				_busIdleTimeoutPeriod = value;
				// Any assigned number, including 0.0 or NaN, counts as present. The only way to
				// mark the value absent again is to set HasBusIdleTimeoutPeriod to false.
				HasBusIdleTimeoutPeriod = true;
			}
		}

		/// <summary>
		/// Flag, set to true, if value for optional attribute is available.
		/// </summary>
		public bool HasBusIdleTimeoutPeriod 
		{ 
			get { return _hasBusIdleTimeoutPeriod; }
			// The setter is public, so setting true without ever assigning a value makes the
			// getter return the field's default, 0.0.
			set { _hasBusIdleTimeoutPeriod = value; }
		}
		
		/// <summary>
		/// Collection containing instances of DomainClasses.Autosar.V4xx.Implementation.LinScheduleTable.
		/// </summary>
		public ILinScheduleTableCollection ScheduleTables
		{
			get
			{
				if (_scheduleTables == null)
				{
					_scheduleTables = new LinScheduleTableCollection(this);
				}
				return _scheduleTables;
			}
		}
		
		/// <summary>
		/// Returns an element with the specified short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Candidates are searched in a fixed order and the first non-null hit wins, so a short
			// name that appears in two places resolves to the earlier one. The order is
			// FrameTriggerings, ISignalTriggerings, PduTriggerings, ScheduleTables, Desc,
			// AdminData, Introduction, Annotations, CommConnectors, VariationPoint.
			// ManagedPhysicalChannelRefs is not part of this search. Reading the collection
			// properties allocates any collections that do not exist yet.
			get
			{
				IAutosarReferrableObject autosarObject = null; 
				
				autosarObject = FrameTriggerings[shortName];
				if (autosarObject != null) {return autosarObject; }
				
				autosarObject = ISignalTriggerings[shortName];
				if (autosarObject != null) {return autosarObject; }
				
				autosarObject = PduTriggerings[shortName];
				if (autosarObject != null) {return autosarObject; }
				
				autosarObject = ScheduleTables[shortName];
				if (autosarObject != null) {return autosarObject; }
				
				// Single-valued children may be absent, so each one is checked for null before it
				// is searched.
				if (Desc != null)
				{
					autosarObject = Desc[shortName];
					if (autosarObject != null) {return autosarObject; }
				}
				
				if (AdminData != null)
				{
					autosarObject = AdminData[shortName];
					if (autosarObject != null) {return autosarObject; }
				}
				
				if (Introduction != null)
				{
					autosarObject = Introduction[shortName];
					if (autosarObject != null) {return autosarObject; }
				}
				
				autosarObject = Annotations[shortName];
				if (autosarObject != null) {return autosarObject; }
				
				autosarObject = CommConnectors[shortName];
				if (autosarObject != null) {return autosarObject; }
				
				if (VariationPoint != null)
				{
					autosarObject = VariationPoint[shortName];
					if (autosarObject != null) {return autosarObject; }
				}
				
				// Null means no child searched here carries the given short name.
				return null;
			}
		}
		
		/// <summary>
		/// Creates the object instance of type DomainClasses.Autosar.V4xx.Implementation.VariationPoint, to which this attribute refers to. The existing object will be replaced.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the VariationPoint setter, so the new object gets this channel as its
			// parent. The previous variation point is dropped without being passed to DeleteChild.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Lets the given visitor visit this instance.
		/// </summary>
		/// <param name="visitor">Visitor that visits this object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node is skipped together with its whole subtree, and the visitor is not
			// called for it.
			if (IsDeleted) {return;}
			visitor.Visit(this, role);
			// The level goes up before the children, so they are visited one level deeper. Each
			// child is visited only while CurrentLevel <= MaxLevel. For example, entering at level
			// 0 with MaxLevel 0 visits this node, raises the level to 1, and then skips every
			// child.
			visitor.CurrentLevel++;
			// Empty collections and null children are skipped, so the visitor only sees content
			// that exists. Each child is passed its property name as its role.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				{ ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				{ LongName.AcceptVisitor(visitor, "LongName"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				{ Desc.AcceptVisitor(visitor, "Desc"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				{ AdminData.AcceptVisitor(visitor, "AdminData"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				{ Introduction.AcceptVisitor(visitor, "Introduction"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				{ Annotations.AcceptVisitor(visitor, "Annotations"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && CommConnectors.Count > 0)
				{ CommConnectors.AcceptVisitor(visitor, "CommConnectors"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && FrameTriggerings.Count > 0)
				{ FrameTriggerings.AcceptVisitor(visitor, "FrameTriggerings"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalTriggerings.Count > 0)
				{ ISignalTriggerings.AcceptVisitor(visitor, "ISignalTriggerings"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && ManagedPhysicalChannelRefs.Count > 0)
				{ ManagedPhysicalChannelRefs.AcceptVisitor(visitor, "ManagedPhysicalChannelRefs"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && PduTriggerings.Count > 0)
				{ PduTriggerings.AcceptVisitor(visitor, "PduTriggerings"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				{ VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && ScheduleTables.Count > 0)
				{ ScheduleTables.AcceptVisitor(visitor, "ScheduleTables"); }
			// Restores the level on the way out, so the caller's sibling visits start at the same
			// depth as this node.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Shared by all instances and filled in only once, by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// A static reference to the type descriptor representing this class. The type descriptor graph is built at
		/// the first call to this property. For subsequent calls the available reference is returned.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on the first access; later calls return the same object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(LinPhysicalChannel));
					_typeDescriptor.XsdName = @"LIN-PHYSICAL-CHANNEL";
					_typeDescriptor.QualifiedName = @"LinPhysicalChannel";
					_typeDescriptor.Description = @"LIN specific attributes to the physicalChannel";
					// Links to the base descriptor, so a consumer can walk up to the inherited
					// properties.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Add realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinPhysicalChannelHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					// Add inherited properties.
					_typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["CommConnectors"]);
					_typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["FrameTriggerings"]);
					_typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggerings"]);
					_typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ManagedPhysicalChannelRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					
					// Add properties.
					_typeDescriptor.PropertyDescriptors.Add(ILinPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["BusIdleTimeoutPeriod"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ScheduleTables"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the type descriptor for this instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the static descriptor, so a caller holding a base-typed reference still gets
			// this class's description. The static property is declared with new and hides the
			// base class member.
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the property value for the given property.
		/// </summary>
		/// <param name="propertyName">Name of the property in question.</param>
		/// <param name="found">Holds true, if property value could be found, otherwise false.</param>
		/// <returns>The requested property value or null, if the property could not be found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
				{
					// The base class gets the first chance, so a name it resolves never reaches
					// the checks below.
					object result = base.GetPropertyValue(propertyName, ref found);
					if (found) { return result; }
				}
				// Collection properties return the live collection; changes made to it show up on
				// this object.
				if (propertyName == @"CommConnectors")
				{
					found = true;
					return CommConnectors;
				}
				if (propertyName == @"FrameTriggerings")
				{
					found = true;
					return FrameTriggerings;
				}
				if (propertyName == @"ISignalTriggerings")
				{
					found = true;
					return ISignalTriggerings;
				}
				if (propertyName == @"ManagedPhysicalChannelRefs")
				{
					found = true;
					return ManagedPhysicalChannelRefs;
				}
				if (propertyName == @"PduTriggerings")
				{
					found = true;
					return PduTriggerings;
				}
				if (propertyName == @"VariationPoint")
				{
					found = true;
					return VariationPoint;
				}
				if (propertyName == @"BusIdleTimeoutPeriod")
				{
					found = true;
					// An absent optional value comes back as null with found set to true, instead
					// of throwing as the getter would. A present value is returned as a boxed
					// double.
					if (HasBusIdleTimeoutPeriod) { return BusIdleTimeoutPeriod; } else { return null; }
				}
				if (propertyName == @"ScheduleTables")
				{
					found = true;
					return ScheduleTables;
				}
			// Reached for names that neither the base nor this class knows; found is reset so the
			// caller can tell a missing property from a null value.
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the property value for the given property.
		/// </summary>
		/// <param name="propertyName">Name of the property to be set.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>True, if value could be set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// As with GetPropertyValue, the base class is tried first and wins for any name it
			// accepts.
			if (base.SetPropertyValue(propertyName, value)) { return true; }
				if (propertyName == @"CommConnectors")
				{
					// Clearing first means the new items replace the old contents instead of being
					// added to them. The value is cast with as, so if it is not an enumerable of
					// the element type, valueList is null. The foreach then throws after the
					// collection has already been emptied.
					CommConnectors.Clear();
					var valueList = value as IEnumerable<ICommunicationConnectorRefConditional>;
					foreach (var item in valueList)
					{
						CommConnectors.Add(item);
					}
					return true;
				}
				if (propertyName == @"FrameTriggerings")
				{
					FrameTriggerings.Clear();
					var valueList = value as IEnumerable<IPhysicalChannel_FrameTriggering>;
					foreach (var item in valueList)
					{
						FrameTriggerings.Add(item);
					}
					return true;
				}
				if (propertyName == @"ISignalTriggerings")
				{
					ISignalTriggerings.Clear();
					var valueList = value as IEnumerable<IISignalTriggering>;
					foreach (var item in valueList)
					{
						ISignalTriggerings.Add(item);
					}
					return true;
				}
				if (propertyName == @"ManagedPhysicalChannelRefs")
				{
					ManagedPhysicalChannelRefs.Clear();
					var valueList = value as IEnumerable<IPhysicalChannelObjectRef>;
					foreach (var item in valueList)
					{
						ManagedPhysicalChannelRefs.Add(item);
					}
					return true;
				}
				if (propertyName == @"PduTriggerings")
				{
					PduTriggerings.Clear();
					var valueList = value as IEnumerable<IPduTriggering>;
					foreach (var item in valueList)
					{
						PduTriggerings.Add(item);
					}
					return true;
				}
				if (propertyName == @"VariationPoint")
				{
					// A value of another type becomes null through the as cast, which removes the
					// variation point.
					VariationPoint = value as IVariationPoint;
					return true;
				}
				if (propertyName == @"BusIdleTimeoutPeriod")
				{
					// Null marks the optional value as absent, without changing the stored number.
					if (value == null) { HasBusIdleTimeoutPeriod = false; return true; }
					// An unboxing cast, so the value must be a boxed double. For example, a boxed
					// int 5 throws InvalidCastException instead of being converted.
					BusIdleTimeoutPeriod = (double)value;
					return true;
				}
				if (propertyName == @"ScheduleTables")
				{
					ScheduleTables.Clear();
					var valueList = value as IEnumerable<ILinScheduleTable>;
					foreach (var item in valueList)
					{
						ScheduleTables.Add(item);
					}
					return true;
				}
			return false;
		}
		
		/// <summary>
		/// Internal method that is used for recursive deletion of elements.
		/// </summary>
		/// <param name="objectToBeDeleted">The element that is requested for deletion. If this parameter is null, all contained elements will be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before detaching a specific child, its own children are deleted recursively and it
			// is flagged as deleted. This happens before any membership check, so it also happens
			// when the exception at the end is thrown.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// With a specific object, the first member that holds it detaches it and the method
			// returns. With null, every block runs in turn, clearing all children. The as cast
			// turns an object of the wrong type into null for the Contains check.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				// Single-valued children are detached simply by setting them to null.
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || CommConnectors.Contains(objectToBeDeleted as ICommunicationConnectorRefConditional))
			{
				CommConnectors.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || FrameTriggerings.Contains(objectToBeDeleted as IPhysicalChannel_FrameTriggering))
			{
				FrameTriggerings.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ISignalTriggerings.Contains(objectToBeDeleted as IISignalTriggering))
			{
				ISignalTriggerings.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PduTriggerings.Contains(objectToBeDeleted as IPduTriggering))
			{
				PduTriggerings.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ManagedPhysicalChannelRefs.Contains(objectToBeDeleted as IPhysicalChannelObjectRef))
			{
				ManagedPhysicalChannelRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ScheduleTables.Contains(objectToBeDeleted as ILinScheduleTable))
			{
				ScheduleTables.DeleteChild(objectToBeDeleted);
				// Returns even when the argument is null, so clearing everything never reaches the
				// exception below.
				return;
			}
			// Reached only for a non-null object that none of the checks above found.
			throw new System.ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Writes the inherited elements as XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter instance used for writing the XML format.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first. This matches the order in which
			// ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);
			// An empty collection writes no wrapper element at all, so reading such a file leaves
			// the collection empty.
			if (CommConnectors.Count > 0)
			{
				xmlWriter.WriteStartElement(@"COMM-CONNECTORS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var child in CommConnectors)
				{
					// A hard cast to the concrete class. An item of another implementation of the
					// interface throws InvalidCastException here.
					var concreteChild = (CommunicationConnectorRefConditional)child;
					xmlWriter.WriteStartElement(@"COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					concreteChild.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (FrameTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement(@"FRAME-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var child in FrameTriggerings)
				{
					// Each item is tested against four frame triggering kinds with separate if
					// statements, not else-if. An item matching none of them writes nothing.
					if (child is ICanFrameTriggering)
					{
						var concreteChild = (ICanFrameTriggering)child;
						xmlWriter.WriteStartElement(@"CAN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)concreteChild).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					if (child is IEthernetFrameTriggering)
					{
						var concreteChild = (IEthernetFrameTriggering)child;
						xmlWriter.WriteStartElement(@"ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)concreteChild).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					if (child is IFlexrayFrameTriggering)
					{
						var concreteChild = (IFlexrayFrameTriggering)child;
						xmlWriter.WriteStartElement(@"FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)concreteChild).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					if (child is ILinFrameTriggering)
					{
						var concreteChild = (ILinFrameTriggering)child;
						xmlWriter.WriteStartElement(@"LIN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)concreteChild).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (ISignalTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement(@"I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var child in ISignalTriggerings)
				{
					var concreteChild = (ISignalTriggering)child;
					xmlWriter.WriteStartElement(@"I-SIGNAL-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
					concreteChild.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ManagedPhysicalChannelRefs.Count > 0)
			{
				xmlWriter.WriteStartElement(@"MANAGED-PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var child in ManagedPhysicalChannelRefs)
				{
					var concreteChild = (IPhysicalChannelObjectRef)child;
					xmlWriter.WriteStartElement(@"MANAGED-PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)concreteChild).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (PduTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement(@"PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var child in PduTriggerings)
				{
					var concreteChild = (PduTriggering)child;
					xmlWriter.WriteStartElement(@"PDU-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
					concreteChild.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The optional timeout is written only when present, formatted by Float64ToString.
			if (HasBusIdleTimeoutPeriod)
			{
				xmlWriter.WriteStartElement(@"BUS-IDLE-TIMEOUT-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(BusIdleTimeoutPeriod));
				xmlWriter.WriteEndElement();
			}
			if (ScheduleTables.Count > 0)
			{
				xmlWriter.WriteStartElement(@"SCHEDULE-TABLES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var child in ScheduleTables)
				{
					// As with the other concrete casts, only LinScheduleTable instances can be
					// written.
					var concreteChild = (LinScheduleTable)child;
					xmlWriter.WriteStartElement(@"LIN-SCHEDULE-TABLE", XmlFormatHelpers.ArNamespaceUrl);
					concreteChild.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of this class from XML.
		/// </summary>
		/// <param name="xmlReader">XmlReader instance.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads the inherited elements and leaves the reader on the first
			// element it does not handle. Each block below runs only if the reader is on that
			// block's element, so a missing element is skipped. An element out of order is not
			// recognised here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"COMM-CONNECTORS")
			{
				// An empty element such as <COMM-CONNECTORS/> has no end tag, so the item loop is
				// skipped and only the final Read is needed.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
						{
							((IXmlFormat)CommConnectors.AddNew()).ReadFromXml(xmlReader);
							// After the new item has read itself, Read moves on to the next node,
							// which the loop then classifies.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"COMM-CONNECTORS")
						{
							// The end tag of the wrapper ends the loop. The Read after the loop
							// then moves past it.
							break;
						}
						else
						{
							// The loop only moves forward if this call moves the reader. Otherwise
							// the same node would be examined again.
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"COMM-CONNECTORS");
						}
					}
				}
				// Moves past the end tag, or past the start tag of an empty element, so the next
				// block sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FRAME-TRIGGERINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// The element name chooses which of the four frame triggering kinds is
						// created, mirroring the names used in WriteElementsAsXml.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CAN-FRAME-TRIGGERING")
						{
							((IXmlFormat)FrameTriggerings.AddNewCanFrameTriggering(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ETHERNET-FRAME-TRIGGERING")
						{
							((IXmlFormat)FrameTriggerings.AddNewEthernetFrameTriggering(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FLEXRAY-FRAME-TRIGGERING")
						{
							((IXmlFormat)FrameTriggerings.AddNewFlexrayFrameTriggering(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LIN-FRAME-TRIGGERING")
						{
							((IXmlFormat)FrameTriggerings.AddNewLinFrameTriggering(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"FRAME-TRIGGERINGS")
						{
							break;
						}
						else
						{
							// Any node that is not one of the four frame triggering kinds or the
							// closing wrapper tag is handed to the shared handler.
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"FRAME-TRIGGERINGS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"I-SIGNAL-TRIGGERINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each I-SIGNAL-TRIGGERING element adds one new item to the collection,
						// which then reads its own content.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"I-SIGNAL-TRIGGERING")
						{
							((IXmlFormat)ISignalTriggerings.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"I-SIGNAL-TRIGGERINGS")
						{
							break;
						}
						else
						{
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"I-SIGNAL-TRIGGERINGS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MANAGED-PHYSICAL-CHANNEL-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Reference entries are created with a parameterless AddNew and then read
						// their own content.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MANAGED-PHYSICAL-CHANNEL-REF")
						{
							((IXmlFormat)ManagedPhysicalChannelRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"MANAGED-PHYSICAL-CHANNEL-REFS")
						{
							break;
						}
						else
						{
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"MANAGED-PHYSICAL-CHANNEL-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PDU-TRIGGERINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// As with the other collections, items are added in the order they appear
						// in the file.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PDU-TRIGGERING")
						{
							((IXmlFormat)PduTriggerings.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"PDU-TRIGGERINGS")
						{
							break;
						}
						else
						{
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"PDU-TRIGGERINGS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
			{
				// CreateVariationPoint has already set the property, so assigning its result again
				// gives the same object. Any variation point held before is replaced.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BUS-IDLE-TIMEOUT-PERIOD")
			{
				// An empty BUS-IDLE-TIMEOUT-PERIOD element leaves HasBusIdleTimeoutPeriod as it
				// was, so the value stays absent on a fresh object.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, @"BUS-IDLE-TIMEOUT-PERIOD");
					// Reads the text as a double and leaves the reader on the end tag, which the
					// next Read skips. Text that is not a valid double throws. Assigning through
					// the property sets HasBusIdleTimeoutPeriod to true.
					BusIdleTimeoutPeriod = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SCHEDULE-TABLES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Only LIN-SCHEDULE-TABLE elements are accepted here, matching what
						// WriteElementsAsXml emits.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LIN-SCHEDULE-TABLE")
						{
							((IXmlFormat)ScheduleTables.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"SCHEDULE-TABLES")
						{
							break;
						}
						else
						{
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"SCHEDULE-TABLES");
						}
					}
				}
				xmlReader.Read();
			}
		}
		#endregion // Class-specific generated.
	}
	#endregion
}
