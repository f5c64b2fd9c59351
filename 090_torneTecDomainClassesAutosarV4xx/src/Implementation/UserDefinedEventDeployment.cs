/*
 * Models one event's user-defined deployment settings: a reference to the event, a reference to a
 * trigger, an optional variation point and an optional default value used on event reception. The
 * default value sits in a single slot that can hold any one of twelve value-specification kinds,
 * and each kind gets a typed view, a factory method and an XML tag. The same members also feed a
 * generic model API: a short-name lookup, visitor traversal, property access by name, child
 * deletion and XML read/write. The XML reader and writer handle child elements in one fixed order
 * (event ref, trigger ref, variation point, default value), after whatever the base class reads or
 * writes.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <p>UserDefined configuration settings for an Event.</p>
	/// </summary>
	public class UserDefinedEventDeployment : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceEventDeployment, IHasVariationPoint, IUserDefinedEventDeployment, IServiceInterfaceDeployment_EventDeployment
	{
		/// <summary>
		/// The parameterless constructor leaves all four properties empty; the two references are
		/// still created on first access.
		/// </summary>
		public UserDefinedEventDeployment()
			: base()
		{
		}

		/// <summary>
		/// Links the new object to its parent through the base class; no property of this class is
		/// set.
		/// </summary>
		public UserDefinedEventDeployment(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Passes the short name to the base class; all other members start in their default state.
		/// </summary>
		public UserDefinedEventDeployment(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Backing field for the lazily created event reference; the getter fills it on first read,
		/// so callers never get null from EventRef.
		/// </summary>
		private IVariableDataPrototypeObjectRef _eventRef;
		/// <summary>
		/// The property has no setter; its target is changed through the returned reference object.
		/// This is why SetPropertyValue rejects "EventRef".
		/// </summary>
		public IVariableDataPrototypeObjectRef EventRef
		{
			get
			{
				if (_eventRef == null)
				{
					_eventRef = new VariableDataPrototypeObjectRef(this);
				}
				return _eventRef;
			}
		}
		
		/// <summary>
		/// Backing field for the trigger reference, lazily created on first read in the same way as
		/// the event reference and likewise read-only from outside.
		/// </summary>
		private ITriggerObjectRef _triggerRef;
		public ITriggerObjectRef TriggerRef
		{
			get
			{
				if (_triggerRef == null)
				{
					_triggerRef = new TriggerObjectRef(this);
				}
				return _triggerRef;
			}
		}
		
		/// <summary>
		/// Optional variation point; null means none is attached.
		/// </summary>
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get 
			{
				return _variationPoint;
			}
			// The setter makes this object the parent of the new value. Assigning null only clears
			// the field and leaves any earlier value's parent link as it was.
			set 
			{ 
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		
		/// <summary>
		/// Single storage slot behind all twelve typed accessors below and all the
		/// CreateEventReceptionDefaultValueAs methods, so only one default value of one kind exists
		/// at a time.
		/// </summary>
		private IUserDefinedEventDeployment_EventReceptionDefaultValue _eventReceptionDefaultValue;
		public IUserDefinedEventDeployment_EventReceptionDefaultValue EventReceptionDefaultValue
		{
			get 
			{
				return _eventReceptionDefaultValue;
			}
			// Assigning a value sets its parent to this object, so a value attached through any
			// typed setter or Create method gets linked here as well.
			set 
			{ 
				_eventReceptionDefaultValue = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		
		/// <summary>
		/// Each typed accessor is a view of the shared slot. The getter uses an "as" cast, so it
		/// returns null when the stored value is of another kind. For example, after
		/// CreateEventReceptionDefaultValueAsArrayValueSpecification, ArrayValueSpecification
		/// returns that object and TextValueSpecification returns null. Any setter replaces
		/// whatever was stored, and setting null through any of them clears the slot.
		/// </summary>
		public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as IApplicationAssocMapValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as IApplicationRuleBasedValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public IApplicationValueSpecification ApplicationValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as IApplicationValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public IArrayValueSpecification ArrayValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as IArrayValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as ICompositeRuleBasedValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public IConstantReference ConstantReference
		{
			get
			{
				return EventReceptionDefaultValue as IConstantReference;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public INotAvailableValueSpecification NotAvailableValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as INotAvailableValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as INumericalRuleBasedValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public INumericalValueSpecification NumericalValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as INumericalValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public IRecordValueSpecification RecordValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as IRecordValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public IReferenceValueSpecification ReferenceValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as IReferenceValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}
		
		public ITextValueSpecification TextValueSpecification
		{
			get
			{
				return EventReceptionDefaultValue as ITextValueSpecification;
			}
			set
			{
				EventReceptionDefaultValue = value;
			}
		}

		/// <summary>
		/// Resolves a short name among the owned children in a fixed order: Desc, AdminData,
		/// Introduction, Annotations, VariationPoint, then the default value. The first non-null
		/// hit wins, so if two children both answer to the same name, the earlier one in this order
		/// is returned. Null means no match. LongName, ShortNameFragments and the two references
		/// are not searched here.
		/// </summary>
		public override IAutosarReferrableObject this[String shortName] 
        { 
            get
            {
				IAutosarReferrableObject aro;
                    if (Desc != null)
                    {
                        aro = Desc[shortName];
                        if (aro != null)
							return aro;
                    }

                    if (AdminData != null)
                    {
                        aro = AdminData[shortName];
                        if (aro != null)
							return aro;
                    }

                    if (Introduction != null)
                    {
                        aro = Introduction[shortName];
                        if (aro != null)
							return aro;
                    }

                    // Annotations is used without a null check, unlike the optional children above
                    // it.
                    aro = Annotations[shortName];
                    if (aro != null)
						return aro;

                    if (VariationPoint != null)
                    {
                        aro = VariationPoint[shortName];
                        if (aro != null)
							return aro;
                    }

                    if (EventReceptionDefaultValue != null)
                    {
                        aro = EventReceptionDefaultValue[shortName];
                        if (aro != null)
							return aro;
                    }

                return null; 
            }
        }

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. Assigning through
		/// the property sets the parent link before the object is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Each Create method builds an empty value of one kind from the factory and stores it
		/// through the EventReceptionDefaultValue property, which links its parent and discards any
		/// previous default value of any kind. The new object is returned so the caller can fill it
		/// in.
		/// </summary>
		public IApplicationAssocMapValueSpecification CreateEventReceptionDefaultValueAsApplicationAssocMapValueSpecification()
		{
			IApplicationAssocMapValueSpecification result = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public IApplicationRuleBasedValueSpecification CreateEventReceptionDefaultValueAsApplicationRuleBasedValueSpecification()
		{
			IApplicationRuleBasedValueSpecification result = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public IApplicationValueSpecification CreateEventReceptionDefaultValueAsApplicationValueSpecification()
		{
			IApplicationValueSpecification result = V4xxMain.Factory.CreateApplicationValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public IArrayValueSpecification CreateEventReceptionDefaultValueAsArrayValueSpecification()
		{
			IArrayValueSpecification result = V4xxMain.Factory.CreateArrayValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public ICompositeRuleBasedValueSpecification CreateEventReceptionDefaultValueAsCompositeRuleBasedValueSpecification()
		{
			ICompositeRuleBasedValueSpecification result = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public IConstantReference CreateEventReceptionDefaultValueAsConstantReference()
		{
			IConstantReference result = V4xxMain.Factory.CreateConstantReference();
			EventReceptionDefaultValue = result;
			return result;
		}

		public INotAvailableValueSpecification CreateEventReceptionDefaultValueAsNotAvailableValueSpecification()
		{
			INotAvailableValueSpecification result = V4xxMain.Factory.CreateNotAvailableValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public INumericalRuleBasedValueSpecification CreateEventReceptionDefaultValueAsNumericalRuleBasedValueSpecification()
		{
			INumericalRuleBasedValueSpecification result = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public INumericalValueSpecification CreateEventReceptionDefaultValueAsNumericalValueSpecification()
		{
			INumericalValueSpecification result = V4xxMain.Factory.CreateNumericalValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public IRecordValueSpecification CreateEventReceptionDefaultValueAsRecordValueSpecification()
		{
			IRecordValueSpecification result = V4xxMain.Factory.CreateRecordValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public IReferenceValueSpecification CreateEventReceptionDefaultValueAsReferenceValueSpecification()
		{
			IReferenceValueSpecification result = V4xxMain.Factory.CreateReferenceValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		public ITextValueSpecification CreateEventReceptionDefaultValueAsTextValueSpecification()
		{
			ITextValueSpecification result = V4xxMain.Factory.CreateTextValueSpecification();
			EventReceptionDefaultValue = result;
			return result;
		}

		/// <summary>
		/// Deleted objects and their subtrees are skipped entirely. The visitor sees this node
		/// first, then its children one level deeper, and the level is restored on exit.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Each child is visited only while CurrentLevel <= MaxLevel. For example, with
			// CurrentLevel 0 and MaxLevel 0 on entry, the increment makes it 1, so only this node
			// itself is visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
			// The getters create both references on demand, so these null checks always pass and
			// the references are visited even when they have no target set.
			if (visitor.CurrentLevel <= visitor.MaxLevel && EventRef != null) EventRef.AcceptVisitor(visitor, "EventRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TriggerRef != null) TriggerRef.AcceptVisitor(visitor, "TriggerRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && EventReceptionDefaultValue != null) EventReceptionDefaultValue.AcceptVisitor(visitor, "EventReceptionDefaultValue");
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Static type metadata, built on the first read of TypeDescriptor and reused afterwards.
		/// The "new" modifier hides the base class descriptor of the same name.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(UserDefinedEventDeployment));
					_typeDescriptor.XsdName = "USER-DEFINED-EVENT-DEPLOYMENT";
					_typeDescriptor.QualifiedName = "UserDefinedEventDeployment";
					_typeDescriptor.Description = "UserDefined configuration settings for an Event.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedEventDeploymentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are borrowed from the interface helpers that declare
					// them, and they are added in the same order the XML writer emits the
					// properties.
					_typeDescriptor.PropertyDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IUserDefinedEventDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventReceptionDefaultValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the static descriptor for the runtime type, so code holding a base-typed
		/// reference still gets this class's metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first, so its property names take precedence. Only the four
		/// names below are recognised here. Any other name sets found to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;

			if (propertyName == "EventRef") { found = true; return EventRef; };
			if (propertyName == "TriggerRef") { found = true; return TriggerRef; };
			if (propertyName == "VariationPoint") { found = true; return VariationPoint; };
			if (propertyName == "EventReceptionDefaultValue") { found = true; return EventReceptionDefaultValue; };
			found = false; return null;
		}

		/// <summary>
		/// Returns true when the name was handled. The base class gets the first chance to handle
		/// it.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			// The reference properties cannot be replaced by name; assigning either one throws,
			// and their targets must be changed through the reference object instead.
			if (propertyName == "EventRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedEventDeployment.EventRef' is readonly."); };
			if (propertyName == "TriggerRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedEventDeployment.TriggerRef' is readonly."); };
			// "as" turns a value of the wrong type into null. For example,
			// SetPropertyValue("VariationPoint", "x") clears the variation point and still returns
			// true.
			if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; };
			if (propertyName == "EventReceptionDefaultValue") { EventReceptionDefaultValue = value as IUserDefinedEventDeployment_EventReceptionDefaultValue; return true; };		
			return false;
		}

		/// <summary>
		/// For a non-null argument, the object's own children are deleted first through the null
		/// path, it is marked deleted, and then it is detached from whichever property holds it.
		/// Only the children listed here are matched; anything else, including the two references,
		/// reaches the exception at the end.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null) 
			{
                // Calling with null asks the child to clear its whole subtree before it is flagged
                // as deleted.
                objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
				{ ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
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
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
				{ VariationPoint = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || EventReceptionDefaultValue == objectToBeDeleted)
				{ EventReceptionDefaultValue = null; return; }
			// Reached only with a non-null argument that none of the checks above matched; the
			// object has already been marked deleted at that point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// The base class writes its elements first, then this class's elements follow in a fixed
		/// order that ReadElementsFromXml expects. A reference is written only when its TargetPath
		/// is non-empty, so an unset reference leaves no element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
            // EventRef:VariableDataPrototypeObjectRef {0..1}
            if (null != EventRef && !String.IsNullOrEmpty(EventRef.TargetPath))
			{ 
				// The wrapper element is written here and the reference writes its own content
				// inside it.
				xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				EventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            // TriggerRef:TriggerObjectRef {0..1}
            if (null != TriggerRef && !String.IsNullOrEmpty(TriggerRef.TargetPath))
			{ 
				xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
				TriggerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            // VariationPoint:VariationPoint {0..1}
            if (null != VariationPoint)
			{ 
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            // EventReceptionDefaultValue:UserDefinedEventDeployment_EventReceptionDefaultValue {0..1}
            if (null != EventReceptionDefaultValue)
			{ 
				// The outer EVENT-RECEPTION-DEFAULT-VALUE element wraps one inner element whose
				// tag names the stored kind.
				xmlWriter.WriteStartElement("EVENT-RECEPTION-DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				// The kind is tested against concrete classes, not interfaces. A stored value
				// whose class is none of these twelve produces an empty wrapper element.
				if (EventReceptionDefaultValue as ApplicationAssocMapValueSpecification != null) { xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as ApplicationRuleBasedValueSpecification != null) { xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as ApplicationValueSpecification != null) { xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as ArrayValueSpecification != null) { xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as CompositeRuleBasedValueSpecification != null) { xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as ConstantReference != null) { xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as NotAvailableValueSpecification != null) { xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as NumericalRuleBasedValueSpecification != null) { xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as NumericalValueSpecification != null) { xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as RecordValueSpecification != null) { xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as ReferenceValueSpecification != null) { xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				if (EventReceptionDefaultValue as TextValueSpecification != null) { xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl); EventReceptionDefaultValue.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); }
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads this class's elements only when they appear in the same order the writer uses.
		/// Each matched element is handed to its object's reader, and then the reader moves on. An
		/// element that is missing or out of place is simply not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// EventRef is created on demand by its getter, so the element can be read straight
			// into it.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
			{
				EventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
			{
				TriggerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// A new variation point is created first, which replaces any existing one, and is then
			// filled from the XML.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// An empty wrapper element leaves the default value as it was, and only the outer Read
			// below runs.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-RECEPTION-DEFAULT-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper's start tag to its first child.
					xmlReader.Read();
					// The twelve checks run in sequence, not as else-if branches. If the wrapper
					// held more than one recognised child, each one would replace the previous
					// value, and the last one would remain.
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsApplicationAssocMapValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsApplicationRuleBasedValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsApplicationValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsArrayValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsCompositeRuleBasedValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsConstantReference();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsNotAvailableValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsNumericalRuleBasedValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsNumericalValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsRecordValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsReferenceValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
					{
						EventReceptionDefaultValue = CreateEventReceptionDefaultValueAsTextValueSpecification();
						EventReceptionDefaultValue.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the recognised child, the reader must be on the wrapper's closing tag.
					// Anything else is passed to HandleUnexpectedXmlNode together with the
					// expected element name.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EVENT-RECEPTION-DEFAULT-VALUE")
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-RECEPTION-DEFAULT-VALUE");
				}
				// Moves past the wrapper: past its end tag in the non-empty case, or past the
				// self-closing element when it is empty.
				xmlReader.Read();
			}
		}
	}
}
