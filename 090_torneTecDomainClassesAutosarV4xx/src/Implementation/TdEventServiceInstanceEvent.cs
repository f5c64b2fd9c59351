/*
 * Holds a timing-description event tied to a service instance. It has two owned children (a
 * variation point and an occurrence expression), three references that are created on first read,
 * and an optional enum value whose presence is tracked by a separate flag. Owned children get this
 * object as their parent when assigned, and each reference is built with this object as its
 * parent. Property access by name, child lookup, visiting, deletion and XML writing all defer to
 * the base class first and then walk these members in a fixed order. Reading assumes the elements
 * arrive in the same order that writing emits them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TdEventServiceInstanceEvent : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITimingDescription, IHasVariationPoint, ITimingDescriptionEvent, ITdEventServiceInstance, ITdEventServiceInstanceEvent, ITimingExtension_TimingDescription
	{
		/// <summary>
		/// Owned child. The property setter makes this object its parent, and DeleteChild clears
		/// it.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until the ClockReferenceRef getter first runs. After that the same reference
		/// object is reused.
		/// </summary>
		private ITimingClockObjectRef _clockReferenceRef;
		private ITdEventOccurrenceExpression _occurrenceExpression;
		private IServiceInstanceToPortPrototypeMappingObjectRef _serviceInstanceToPortPrototypeMappingRef;
		private IVariableDataPrototypeObjectRef _eventRef;
		/// <summary>
		/// The stored value only counts while _hasTdEventServiceInstanceEventType is true. Clearing
		/// the flag leaves the old value here but hides it.
		/// </summary>
		private TdEventServiceInstanceEventTypeEnum _tdEventServiceInstanceEventType;
		private bool _hasTdEventServiceInstanceEventType;

		/// <summary>
		/// The three constructors only pass their argument on to the base class. All members start
		/// unset.
		/// </summary>
		public TdEventServiceInstanceEvent()
		{
		}

		public TdEventServiceInstanceEvent(IAutosarObjectBase parent) : base(parent)
		{
		}

		public TdEventServiceInstanceEvent(string shortName) : base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null clears the field without touching the previously attached child.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public ITimingClockObjectRef ClockReferenceRef
		{
			get
			{
				// Lazy creation means this getter never returns null. So the null checks on this
				// property in AcceptVisitor and WriteElementsAsXml always pass, and merely reading
				// the property creates the reference object.
				if (_clockReferenceRef == null)
				{
					_clockReferenceRef = new TimingClockObjectRef(this);
				}

				return _clockReferenceRef;
			}
		}

		public ITdEventOccurrenceExpression OccurrenceExpression
		{
			get
			{
				return _occurrenceExpression;
			}
			set
			{
				_occurrenceExpression = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public IServiceInstanceToPortPrototypeMappingObjectRef ServiceInstanceToPortPrototypeMappingRef
		{
			get
			{
				if (_serviceInstanceToPortPrototypeMappingRef == null)
				{
					_serviceInstanceToPortPrototypeMappingRef = new ServiceInstanceToPortPrototypeMappingObjectRef(this);
				}

				return _serviceInstanceToPortPrototypeMappingRef;
			}
		}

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

		public TdEventServiceInstanceEventTypeEnum TdEventServiceInstanceEventType
		{
			get
			{
				// Reading the value while the flag is false throws. GetPropertyValue and
				// WriteElementsAsXml check HasTdEventServiceInstanceEventType first to avoid this.
				if (!HasTdEventServiceInstanceEventType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventServiceInstanceEvent.TdEventServiceInstanceEventType' failed. A value must be assigned first.");
				}

				return _tdEventServiceInstanceEventType;
			}
			set
			{
				_tdEventServiceInstanceEventType = value;
				// Every assignment marks the value as present. The only way to unset it is to set
				// HasTdEventServiceInstanceEventType to false, which SetPropertyValue does for a
				// null value.
				HasTdEventServiceInstanceEventType = true;
			}
		}

		public bool HasTdEventServiceInstanceEventType
		{
			get
			{
				return _hasTdEventServiceInstanceEventType;
			}
			set
			{
				_hasTdEventServiceInstanceEventType = value;
			}
		}

		/// <summary>
		/// Looks up a short name by searching the owned subtrees in a fixed order: Desc, AdminData,
		/// Introduction, Annotations, VariationPoint, then OccurrenceExpression. The first non-null
		/// hit wins, so a name found in an earlier subtree hides the same name in a later one. The
		/// three references are not searched, and null means no subtree had a match.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}

				if (VariationPoint != null)
				{
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (OccurrenceExpression != null)
				{
					result = ((IAutosarObject)OccurrenceExpression)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				return null;
			}
		}
		
		/// <summary>
		/// Any existing variation point is replaced. The setter attaches the new one to this object
		/// before it is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		
		/// <summary>
		/// Same pattern as CreateVariationPoint: the new expression replaces the old one and is
		/// parented by the setter.
		/// </summary>
		public ITdEventOccurrenceExpression CreateOccurrenceExpression()
		{
			OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
			return OccurrenceExpression;
		}
		
		/// <summary>
		/// Walks this object and then its members in a fixed order, passing each member's name as
		/// its role. A deleted object is skipped together with its whole subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// The level is raised once for all children, and each child is tested against
			// MaxLevel. For example, entering with CurrentLevel 0 and MaxLevel 0 visits this
			// object, raises the level to 1, skips every child, and then lowers it back to 0.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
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

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The lazy getter makes this check always true, so each reference is visited even
				// if it has no target.
				if (ClockReferenceRef != null)
				{
					ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (OccurrenceExpression != null)
				{
					OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ServiceInstanceToPortPrototypeMappingRef != null)
				{
					ServiceInstanceToPortPrototypeMappingRef.AcceptVisitor(visitor, "ServiceInstanceToPortPrototypeMappingRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (EventRef != null)
				{
					EventRef.AcceptVisitor(visitor, "EventRef");
				}
			}

			// Restores the level the caller had, so sibling objects are compared against the same
			// depth.
			visitor.CurrentLevel--;
		}

		#region TypeDescription
		
		/// <summary>
		/// Shared by every instance and filled in on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor is null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TdEventServiceInstanceEvent))
					{
						XsdName = "TD-EVENT-SERVICE-INSTANCE-EVENT", QualifiedName = "TDEventServiceInstanceEvent", Description = "This is used to describe timing description events related to events of a service. [LifeCycleStatus = DRAFT!!!]", BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor, LifeCycleStatus = "draft"
					};
					// Registers the interface descriptors this class realizes, alongside the base
					// type set in the initializer.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Reuses the interfaces' property descriptors by name. These six names match
					// the names handled in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceToPortPrototypeMappingRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceEventHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceEventHelper.TypeDescriptor.PropertyDescriptors["TdEventServiceInstanceEventType"]);
				}

				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Instances report the shared static descriptor, not a per-object one.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;
		
		#endregion
		
		/// <summary>
		/// Asks the base class first. If it sets found, the base owns that name and its result is
		/// returned unchanged.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			if (propertyName == "ClockReferenceRef")
			{
				found = true;
				return ClockReferenceRef;
			}

			if (propertyName == "OccurrenceExpression")
			{
				found = true;
				return OccurrenceExpression;
			}

			if (propertyName == "ServiceInstanceToPortPrototypeMappingRef")
			{
				found = true;
				return ServiceInstanceToPortPrototypeMappingRef;
			}

			if (propertyName == "EventRef")
			{
				found = true;
				return EventRef;
			}

			if (propertyName == "TdEventServiceInstanceEventType")
			{
				found = true;
				// An unset enum returns null with found set to true. This separates "known but
				// empty" from an unknown name, which returns null with found set to false.
				if (HasTdEventServiceInstanceEventType)
				{
					return TdEventServiceInstanceEventType;
				}

				return null;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Returning true from the base class means it handled the name, so nothing here runs.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// Because of the as cast, a value of the wrong type assigns null and clears the
				// variation point.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "ClockReferenceRef")
			{
				// The reference objects cannot be replaced. Callers change their target through
				// the object returned by the getter.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceEvent.ClockReferenceRef' is readonly.");
			}

			if (propertyName == "OccurrenceExpression")
			{
				OccurrenceExpression = value as ITdEventOccurrenceExpression;
				return true;
			}

			if (propertyName == "ServiceInstanceToPortPrototypeMappingRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceEvent.ServiceInstanceToPortPrototypeMappingRef' is readonly.");
			}

			if (propertyName == "EventRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceEvent.EventRef' is readonly.");
			}

			if (propertyName == "TdEventServiceInstanceEventType")
			{
				// Null unsets the optional value but does not change the stored enum field.
				if (value is null)
				{
					HasTdEventServiceInstanceEventType = false;
					return true;
				}

				// A non-null value that cannot be unboxed to the enum throws InvalidCastException.
				// A successful assignment also sets the has-flag.
				TdEventServiceInstanceEventType = (TdEventServiceInstanceEventTypeEnum)value;
				return true;
			}
			// False tells the caller that neither the base class nor this class knows the name.
			return false;
		}

		/// <summary>
		/// Detaches one owned child, or every owned child when the argument is null. The three
		/// references are not children here, so passing one of them reaches the final throw.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// A null argument makes the child empty its own subtree before it is flagged as
				// deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// A matched child stops the search. Only a null argument falls through to clear
				// the following members too.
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
			
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
			{
				OccurrenceExpression = null;
				// Last branch: both a match and the null case end here, so only an unmatched
				// non-null argument reaches the throw.
				return;
			}
			
			// By this point the argument has already had its own children removed and has been
			// flagged as deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// The base class writes its elements first, so the derived elements follow in the order
		/// that ReadElementsFromXml checks for them.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// VariationPoint
			if (VariationPoint is object)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// ClockReferenceRef
			if (ClockReferenceRef is object && !string.IsNullOrEmpty(ClockReferenceRef.TargetPath))
			{
				// A reference is written only when its TargetPath is non-empty. So a reference
				// created just by reading its getter produces no element.
				xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ClockReferenceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// OccurrenceExpression
			if (OccurrenceExpression is object)
			{
				xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)OccurrenceExpression).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// ServiceInstanceToPortPrototypeMappingRef
			if (ServiceInstanceToPortPrototypeMappingRef is object && !string.IsNullOrEmpty(ServiceInstanceToPortPrototypeMappingRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ServiceInstanceToPortPrototypeMappingRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// EventRef
			if (EventRef is object && !string.IsNullOrEmpty(EventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)EventRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// TdEventServiceInstanceEventType
			if (HasTdEventServiceInstanceEventType)
			{
				xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens. For example, a member named A_B is
				// written as A-B, and reading reverses the mapping.
				xmlWriter.WriteString(TdEventServiceInstanceEventType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		
		/// <summary>
		/// After the base class has consumed its elements, each optional element is tested exactly
		/// once and in write order. An element found out of that order is not consumed by these
		/// checks.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already assigned the property, so this assignment
				// stores the same object again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Moves the reader on so the next check sees the following node.
				xmlReader.Read();
			}

			// ClockReferenceRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
			{
				((IXmlFormat)ClockReferenceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// OccurrenceExpression
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
			{
				OccurrenceExpression = CreateOccurrenceExpression();
				((IXmlFormat)OccurrenceExpression).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// ServiceInstanceToPortPrototypeMappingRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF")
			{
				((IXmlFormat)ServiceInstanceToPortPrototypeMappingRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// EventRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
			{
				((IXmlFormat)EventRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// TdEventServiceInstanceEventType
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE")
			{
				// Only read content if this isn't a self-closing tag
				if (!xmlReader.IsEmptyElement)
				{
					// Steps from the start tag into the text content.
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-SERVICE-INSTANCE-EVENT-TYPE");

					TdEventServiceInstanceEventTypeEnum localTdEventServiceInstanceEventType;
					
					// Turns hyphens back into underscores before parsing. If parsing fails, the
					// property is left as it was, so a fresh object stays unset.
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out localTdEventServiceInstanceEventType, this, "TdEventServiceInstanceEventType"))
					{
						TdEventServiceInstanceEventType = localTdEventServiceInstanceEventType;
					}

				}

				// ReadContentAsString leaves the reader on the end tag, and a self-closing tag is
				// a single node. Either way, this Read moves past the element.
				xmlReader.Read();
			}

		}
	}
}
