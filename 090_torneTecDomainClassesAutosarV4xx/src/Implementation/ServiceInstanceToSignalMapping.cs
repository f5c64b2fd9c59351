/*
 * Holds a service-instance reference, five collections of signal mappings and an optional
 * variation point, together with the common members inherited from AutosarIdentifiableObject. The
 * collections and the reference are created on first read and own this object as parent. A setter
 * re-parents the variation point. The same fixed member order runs through the short-name indexer,
 * visitor traversal, child deletion and XML output: inherited members first, then variation point,
 * event element, field, fire-and-forget method and method mappings, service instance reference,
 * and trigger mappings. ReadElementsFromXml expects child elements in exactly the order
 * WriteElementsAsXml emits them. GetPropertyValue, SetPropertyValue and the static TypeDescriptor
 * expose the same seven properties by name.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	// 
	// Warning! This file is generated. Modifications will be lost!
	// 

	/// <summary>
	/// This meta-class is defined for a specific ServiceInstance and
	/// contains the mappings of elements of a ServiceInterface for which
	/// the ServiceInstance is defined to individual ISignalTriggerings.
	///  [LifeCycleStatus = CANDIDATE!!!]
	/// </summary>
	public class ServiceInstanceToSignalMapping : AutosarIdentifiableObject, IServiceInstanceToSignalMapping
	{
		#region Constructors

		/// <summary>
		/// Leaves every own member unset; collections and the reference appear on first property
		/// read.
		/// </summary>
		public ServiceInstanceToSignalMapping()
		{
		}

		/// <summary>
		/// The parent is handed to the base class, which owns the parent link.
		/// </summary>
		public ServiceInstanceToSignalMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// The short name is handed to the base class; own members stay unset as in the other
		/// constructors.
		/// </summary>
		public ServiceInstanceToSignalMapping(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Public properties

		/// <summary>
		/// This capability provides support to configure variant-specific
		/// aspects of an AbstractIdentifiable. This capability might be
		/// attached only to AbstractIdentifiables that are not sent over any
		/// communication channels. This means that the topmost package element
		/// that aggregates of the AbstractIdentifiable must not be related to
		/// a PostBuildVariantCriterion and also no part of the containment
		/// hierarchy must be uploaded. In other words the AbstractIdentifiable
		/// must not be part of any communication channel. One must note that
		/// no objects are present in the topmost object that actually
		/// aggregates the M2, which can be considered as MetaModel
		/// VariationPoint::shortLabel and VariationPoint::desc. They are
		/// available as default on each model element that can contain a
		/// variation point. They are not detailed here.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set 
			{
				// Null is accepted and simply clears the slot; only a non-null point gets
				// ParentElement set to this object.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public ISignalBasedEventElementToISignalTriggeringMappingCollection EventElementMappings
		{
			get
			{
				// Reading the property is enough to allocate an empty collection owned by this
				// object. Callers such as AcceptVisitor and WriteElementsAsXml can therefore test
				// Count without a null check.
				if (_eventElementMappings == null)
				{
					_eventElementMappings = new SignalBasedEventElementToISignalTriggeringMappingCollection(this);
				}
				return _eventElementMappings;
			}
		}

		public ISignalBasedFieldToISignalTriggeringMappingCollection FieldMappings
		{
			get
			{
				// Same lazy pattern as EventElementMappings: the first read creates an empty
				// collection parented to this object.
				if (_fieldMappings == null)
				{
					_fieldMappings = new SignalBasedFieldToISignalTriggeringMappingCollection(this);
				}
				return _fieldMappings;
			}
		}

		public ISignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection FireAndForgetMethodMappings
		{
			get
			{
				// Same lazy pattern: the first read creates an empty collection parented to this
				// object.
				if (_fireAndForgetMethodMappings == null)
				{
					_fireAndForgetMethodMappings = new SignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection(this);
				}
				return _fireAndForgetMethodMappings;
			}
		}

		public ISignalBasedMethodToISignalTriggeringMappingCollection MethodMappings
		{
			get
			{
				// Same lazy pattern: the first read creates an empty collection parented to this
				// object.
				if (_methodMappings == null)
				{
					_methodMappings = new SignalBasedMethodToISignalTriggeringMappingCollection(this);
				}
				return _methodMappings;
			}
		}

		public IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
		{
			get
			{
				// The reference object is created on demand. WriteElementsAsXml therefore relies
				// on an empty TargetPath, not on null, to decide whether to write it.
				if (_serviceInstanceRef == null)
				{
					_serviceInstanceRef = new AdaptivePlatformServiceInstanceObjectRef(this);
				}
				return _serviceInstanceRef;
			}
		}

		public ISignalBasedTriggerToISignalTriggeringMappingCollection TriggerMappings
		{
			get
			{
				// Same lazy pattern as the other mapping collections; the first read creates an
				// empty collection.
				if (_triggerMappings == null)
				{
					_triggerMappings = new SignalBasedTriggerToISignalTriggeringMappingCollection(this);
				}
				return _triggerMappings;
			}
		}

		#endregion

		#region IAutosarObject implementation

		/// <summary>
		/// Provides object access to members of the object by short name.
		/// </summary>
		/// <param name="shortName">The short name of the member.</param>
		public override IAutosarReferrableObject this[string shortName]
		{
			get 
			{
				// Members are searched in a fixed order and the first non-null hit wins. Example:
				// if a field mapping and a trigger mapping are both named X, the field mapping is
				// returned. Reading the five collection properties here allocates any that did not
				// yet exist.
				IAutosarReferrableObject obj = EventElementMappings[shortName];
				if (obj != null)
				{
					return obj;
				}

				obj = FieldMappings[shortName];
				if (obj != null)
				{
					return obj;
				}

				obj = FireAndForgetMethodMappings[shortName];
				if (obj != null)
				{
					return obj;
				}

				obj = MethodMappings[shortName];
				if (obj != null)
				{
					return obj;
				}

				obj = TriggerMappings[shortName];
				if (obj != null)
				{
					return obj;
				}

				// Desc, AdminData, Introduction and VariationPoint are not created lazily, so each
				// is checked for null before being indexed.
				if (Desc != null)
				{
					obj = Desc[shortName];
					if (obj != null)
					{
						return obj;
					}
				}

				if (AdminData != null)
				{
					obj = AdminData[shortName];
					if (obj != null)
					{
						return obj;
					}
				}

				if (Introduction != null)
				{
					obj = Introduction[shortName];
					if (obj != null)
					{
						return obj;
					}
				}

				// Annotations is indexed without a null guard, in the same way AcceptVisitor and
				// DeleteChild use it.
				obj = Annotations[shortName];
				if (obj != null)
				{
					return obj;
				}

				if (VariationPoint != null)
				{
					obj = VariationPoint[shortName];
					if (obj != null)
					{
						return obj;
					}
				}

				// No member answered to the name. ShortNameFragments, LongName and
				// ServiceInstanceRef are not searched by this indexer.
				return null;
			}
		}

		#endregion

		#region Additional public methods

		/// <summary>
		/// Assigns through the VariationPoint setter, so any previous point is replaced and the new
		/// one gets ParentElement set to this object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region Visitor support

		/// <summary>
		/// Support for model visitors.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role of this object in the containing object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not visited, and neither is anything below it.
			if (IsDeleted)
			{
				return;
			}

			// This object is visited at the current depth. The level is then raised so that every
			// child is visited one level deeper.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Each child is gated by the depth limit. Example: a visitor at level 2 with MaxLevel
			// 2 visits this object, moves to level 3, and then skips every child.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections and null single members are never handed to the visitor.
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			// The object's own members follow the inherited ones in the same order that is used
			// for XML output.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (EventElementMappings.Count > 0)
				{
					EventElementMappings.AcceptVisitor(visitor, "EventElementMappings");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (FieldMappings.Count > 0)
				{
					FieldMappings.AcceptVisitor(visitor, "FieldMappings");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (FireAndForgetMethodMappings.Count > 0)
				{
					FireAndForgetMethodMappings.AcceptVisitor(visitor, "FireAndForgetMethodMappings");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (MethodMappings.Count > 0)
				{
					MethodMappings.AcceptVisitor(visitor, "MethodMappings");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The getter always supplies a reference object, so this reference is visited even
				// when its target path is empty.
				if (ServiceInstanceRef != null)
				{
					ServiceInstanceRef.AcceptVisitor(visitor, "ServiceInstanceRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TriggerMappings.Count > 0)
				{
					TriggerMappings.AcceptVisitor(visitor, "TriggerMappings");
				}
			}
			// Restores the level raised above, so that siblings of this object are visited at the
			// same depth. The increment and the decrement must stay paired.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Type descriptors

		/// <summary>
		/// Shared by all instances and built once on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Declared with new because it hides the base class's static TypeDescriptor;
		/// GetTypeDescriptor is the virtual way to reach it.
		/// </summary>
		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ServiceInstanceToSignalMapping));
					// The XSD name matches the element name under which instances of this type are
					// written.
					_typeDescriptor.XsdName = "SERVICE-INSTANCE-TO-SIGNAL-MAPPING";
					_typeDescriptor.QualifiedName = "ServiceInstanceToSignalMapping";
					_typeDescriptor.Description = @"This meta-class is defined for a specific ServiceInstance and contains the mappings of elements of a ServiceInterface for which the ServiceInstance is defined to individual ISignalTriggerings. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "ServiceInstanceToSignalMapping";
					// Links to the base descriptor, so inherited properties can be found by
					// walking up the descriptor chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					// Records every interface descriptor this class realizes, in the listed order.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToSignalMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
                    // Property descriptors are taken by name from the interface helpers. These
                    // names must match the ones handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["EventElementMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["FieldMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["FireAndForgetMethodMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["MethodMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["TriggerMappings"]);
				}

				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the static descriptor of this class even when called through a base-class
		/// reference.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor() {return TypeDescriptor; }

		#endregion

		#region Common access to properties

		/// <summary>
		/// Gets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">Name of the property to get - case-sensitive - not qualified!</param>
		/// <param name="found">Indicates if the property was found or not.</param>
		/// <returns>Value of property with the given name or NULL if found is false.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first, so a base property with a matching name is
			// returned ahead of these.
			object baseVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseVal;
			}
			// Names are compared exactly and are case-sensitive. Asking for a collection by name
			// creates it if it does not exist yet.
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "EventElementMappings")
			{
				found = true;
				return EventElementMappings;
			}
			if (propertyName == "FieldMappings")
			{
				found = true;
				return FieldMappings;
			}
			if (propertyName == "FireAndForgetMethodMappings")
			{
				found = true;
				return FireAndForgetMethodMappings;
			}
			if (propertyName == "MethodMappings")
			{
				found = true;
				return MethodMappings;
			}
			if (propertyName == "ServiceInstanceRef")
			{
				found = true;
				return ServiceInstanceRef;
			}
			if (propertyName == "TriggerMappings")
			{
				found = true;
				return TriggerMappings;
			}

			// An unknown name reports found as false and returns null, so callers can tell a
			// missing property from a null value.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">Name of the property to set - case-sensitive - not qualified!</param>
		/// <param name="value">New value of the specified property.</param>
		/// <returns>Indicates if the property was found or not.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance; true there means an inherited property was
			// set.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "VariationPoint")
			{
				// Because of the as cast, a value of the wrong type sets VariationPoint to null
				// and still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "EventElementMappings")
			{
				// The collection is replaced rather than merged: Clear runs first, then the
				// elements of the given sequence are added in their order. A null value, or one
				// that is not a sequence of this element type, makes the as cast yield null.
				// GetEnumerator then throws only after Clear has already run.
				EventElementMappings.Clear();
				IEnumerator<ISignalBasedEventElementToISignalTriggeringMapping> iter = (value as IEnumerable<ISignalBasedEventElementToISignalTriggeringMapping>).GetEnumerator();
				while (iter.MoveNext())
				{
					ISignalBasedEventElementToISignalTriggeringMapping newEl = iter.Current;
					EventElementMappings.Add(newEl);
				}
				return true;
			}
			if (propertyName == "FieldMappings")
			{
				FieldMappings.Clear();
				IEnumerator<ISignalBasedFieldToISignalTriggeringMapping> iter = (value as IEnumerable<ISignalBasedFieldToISignalTriggeringMapping>).GetEnumerator();
				while (iter.MoveNext())
				{
					ISignalBasedFieldToISignalTriggeringMapping newEl = iter.Current;
					FieldMappings.Add(newEl);
				}
				return true;
			}
			if (propertyName == "FireAndForgetMethodMappings")
			{
				FireAndForgetMethodMappings.Clear();
				IEnumerator<ISignalBasedFireAndForgetMethodToISignalTriggeringMapping> iter = (value as IEnumerable<ISignalBasedFireAndForgetMethodToISignalTriggeringMapping>).GetEnumerator();
				while (iter.MoveNext())
				{
					ISignalBasedFireAndForgetMethodToISignalTriggeringMapping newEl = iter.Current;
					FireAndForgetMethodMappings.Add(newEl);
				}
				return true;
			}
			if (propertyName == "MethodMappings")
			{
				MethodMappings.Clear();
				IEnumerator<ISignalBasedMethodToISignalTriggeringMapping> iter = (value as IEnumerable<ISignalBasedMethodToISignalTriggeringMapping>).GetEnumerator();
				while (iter.MoveNext())
				{
					ISignalBasedMethodToISignalTriggeringMapping newEl = iter.Current;
					MethodMappings.Add(newEl);
				}
				return true;
			}
			if (propertyName == "ServiceInstanceRef")
			{
				// The reference object is created and owned here. Setting it by name therefore
				// throws instead of returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInstanceToSignalMapping.ServiceInstanceRef' is readonly.");
			}
			if (propertyName == "TriggerMappings")
			{
				TriggerMappings.Clear();
				IEnumerator<ISignalBasedTriggerToISignalTriggeringMapping> iter = (value as IEnumerable<ISignalBasedTriggerToISignalTriggeringMapping>).GetEnumerator();
				while (iter.MoveNext())
				{
					ISignalBasedTriggerToISignalTriggeringMapping newEl = iter.Current;
					TriggerMappings.Add(newEl);
				}
				return true;
			}

			// False tells the caller that neither this class nor the base knows the name.
			return false;
		}

		#endregion

		#region Delete method

		/// <summary>
		/// Notifies the parent object about the deletion of the given child.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted or NULL for deleting kept child objects.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A named child first has its own children deleted, through a call with null, and is
			// flagged as deleted. Only then is it detached from whichever slot holds it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				// For a specific object, the first slot that holds it is cleared and the search
				// stops there.
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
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
			// The as cast turns an object of another type into null before Contains is asked.
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// Example: deleting a field mapping fails every earlier test. It then matches this
			// test or the FieldMappings test below, and only that collection detaches it.
			if (objectToBeDeleted == null || EventElementMappings.Contains(objectToBeDeleted as ISignalBasedEventElementToISignalTriggeringMapping))
			{
				((IAutosarObjectBase)EventElementMappings).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || FieldMappings.Contains(objectToBeDeleted as ISignalBasedFieldToISignalTriggeringMapping))
			{
				((IAutosarObjectBase)FieldMappings).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || FireAndForgetMethodMappings.Contains(objectToBeDeleted as ISignalBasedFireAndForgetMethodToISignalTriggeringMapping))
			{
				((IAutosarObjectBase)FireAndForgetMethodMappings).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || MethodMappings.Contains(objectToBeDeleted as ISignalBasedMethodToISignalTriggeringMapping))
			{
				((IAutosarObjectBase)MethodMappings).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TriggerMappings.Contains(objectToBeDeleted as ISignalBasedTriggerToISignalTriggeringMapping))
			{
				((IAutosarObjectBase)TriggerMappings).DeleteChild(objectToBeDeleted);
				// With a null argument this is where the method returns, after every slot has been
				// cleared, so the throw below is reached only for a non-null object.
				return;
			}

			// Reached when no slot holds the object, which includes passing ServiceInstanceRef. By
			// this point the object has already been flagged as deleted and its children have been
			// removed.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion
		#region XML format support
		
		/// <summary>
		/// Writes non-attributes contents of the object to the passed XML writer.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first. Reading mirrors this by letting
			// the base class consume them before this class's own elements.
			base.WriteElementsAsXml(xmlWriter);
			// The variation point must implement IXmlFormat because of this cast. It writes only
			// its content; the wrapper element is written here.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Empty collections produce no wrapper element. After reading back, such a collection
			// is simply empty when it is first accessed.
			if (EventElementMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("EVENT-ELEMENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete SignalBased class, so every item
				// must be of that class.
				foreach (SignalBasedEventElementToISignalTriggeringMapping item in EventElementMappings)
				{
					// Each item is wrapped in an element carrying its type's XML name, and the
					// item writes only its inner content.
					xmlWriter.WriteStartElement("SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (FieldMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("FIELD-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SignalBasedFieldToISignalTriggeringMapping item in FieldMappings)
				{
					xmlWriter.WriteStartElement("SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (FireAndForgetMethodMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("FIRE-AND-FORGET-METHOD-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SignalBasedFireAndForgetMethodToISignalTriggeringMapping item in FireAndForgetMethodMappings)
				{
					xmlWriter.WriteStartElement("SIGNAL-BASED-FIRE-AND-FORGET-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (MethodMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("METHOD-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SignalBasedMethodToISignalTriggeringMapping item in MethodMappings)
				{
					xmlWriter.WriteStartElement("SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// A reference whose TargetPath is null or empty is omitted.
			if (ServiceInstanceRef != null && !string.IsNullOrEmpty(ServiceInstanceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ServiceInstanceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TriggerMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("TRIGGER-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SignalBasedTriggerToISignalTriggeringMapping item in TriggerMappings)
				{
					xmlWriter.WriteStartElement("SIGNAL-BASED-TRIGGER-TO-I-SIGNAL-TRIGGERING-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads XML non-attribute contents of the object from the passed XML reader.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class has consumed the inherited elements, the reader is expected to
			// stand on the first own element. Each block below is optional and matches on
			// LocalName alone, without checking the namespace.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already stores the new point; the assignment stores the
				// same object again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Each nested read is followed by one Read, so the next check looks at the node
				// after it.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-ELEMENT-MAPPINGS"))
			{
				// A self-closing wrapper has no content and no end tag, so the loop is skipped.
				// The Read after the block then steps past either the empty element or the end
				// tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// AddNew appends a new mapping, which then reads its own content. Existing
						// entries are not cleared, so the read mappings are added after any that
						// are already there.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING"))
						{
							((IXmlFormat)EventElementMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// The loop ends only on this wrapper's end tag. Any other node goes to
							// HandleUnexpectedXmlNode, which the loop relies on to move the reader
							// forward.
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-ELEMENT-MAPPINGS"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-ELEMENT-MAPPINGS");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIELD-MAPPINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING"))
						{
							((IXmlFormat)FieldMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FIELD-MAPPINGS"))
							{
								break;
							}
							// Same handling as for the event element mappings: only the
							// FIELD-MAPPINGS end tag ends the loop.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELD-MAPPINGS");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIRE-AND-FORGET-METHOD-MAPPINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNAL-BASED-FIRE-AND-FORGET-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING"))
						{
							((IXmlFormat)FireAndForgetMethodMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FIRE-AND-FORGET-METHOD-MAPPINGS"))
							{
								break;
							}
							// Only the matching end tag leaves the loop; any other node goes to
							// the unexpected-node handler.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIRE-AND-FORGET-METHOD-MAPPINGS");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "METHOD-MAPPINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING"))
						{
							((IXmlFormat)MethodMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "METHOD-MAPPINGS"))
							{
								break;
							}
							// Same loop shape: only the METHOD-MAPPINGS end tag ends reading here.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-MAPPINGS");
						}
					}
				}
				xmlReader.Read();
			}
			// Fills the existing reference object in place; the getter creates it if needed, since
			// the property cannot be assigned.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REF"))
			{
				((IXmlFormat)ServiceInstanceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-MAPPINGS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNAL-BASED-TRIGGER-TO-I-SIGNAL-TRIGGERING-MAPPING"))
						{
							((IXmlFormat)TriggerMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TRIGGER-MAPPINGS"))
							{
								break;
							}
							// Only the TRIGGER-MAPPINGS end tag ends this last loop; any other
							// node goes to the unexpected-node handler.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGER-MAPPINGS");
						}
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
		#region Member variables

		/// <summary>
		/// Set only through the VariationPoint setter and null until a point is assigned or read
		/// from XML.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// These collection fields and _serviceInstanceRef stay null until their property is first
		/// read, so code inside this class should use the properties rather than the fields.
		/// </summary>
		private ISignalBasedEventElementToISignalTriggeringMappingCollection _eventElementMappings;
		private ISignalBasedFieldToISignalTriggeringMappingCollection _fieldMappings;
		private ISignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection _fireAndForgetMethodMappings;
		private ISignalBasedMethodToISignalTriggeringMappingCollection _methodMappings;
		private IAdaptivePlatformServiceInstanceObjectRef _serviceInstanceRef;
		private ISignalBasedTriggerToISignalTriggeringMappingCollection _triggerMappings;

		#endregion
	}
}

#pragma warning restore 1591
