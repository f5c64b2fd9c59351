/*
 * Models one event of a DDS service instance: three references (QoS profile, PDU triggering and
 * topic) plus an optional variation point. The references are created on first access with this
 * object as their parent, so their getters never return null. For that reason they can only be
 * changed in place, and naming them in SetPropertyValue throws. Visitors descend one level into
 * the references and the variation point. XML output skips references that have no target path.
 * XML input expects the child elements in the same fixed order as the writer produces them.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[TypeConverter(typeof(PropertyDescriptorProvider)), Serializable]
	public class DdsCpServiceInstanceEvent : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IDdsCpServiceInstanceEvent, IHasVariationPoint
	{
		private IDdsCpQosProfileObjectRef _ddsEventQosProfileRef;
		
		private IPduTriggeringObjectRef _ddsEventRef;
		
		private IDdsCpTopicObjectRef _ddsEventTopicRef;
		
		private IVariationPoint _variationPoint;
		
		private static ITypeDescriptor _typeDescriptor;
		
		public DdsCpServiceInstanceEvent()
		{
		}
		
		public DdsCpServiceInstanceEvent(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Creates the reference on first access, with this event as its parent. Because of this,
		/// the null checks in AcceptVisitor and WriteElementsAsXml always pass, and calling them
		/// brings the reference into being.
		/// </summary>
		public IDdsCpQosProfileObjectRef DdsEventQosProfileRef
		{
			get
			{
				if (_ddsEventQosProfileRef == null)
				{
					_ddsEventQosProfileRef = new DdsCpQosProfileObjectRef(this);
				}
				return _ddsEventQosProfileRef;
			}
		}
		
		public IPduTriggeringObjectRef DdsEventRef
		{
			get
			{
				if (_ddsEventRef == null)
				{
					_ddsEventRef = new PduTriggeringObjectRef(this);
				}
				return _ddsEventRef;
			}
		}
		
		public IDdsCpTopicObjectRef DdsEventTopicRef
		{
			get
			{
				if (_ddsEventTopicRef == null)
				{
					_ddsEventTopicRef = new DdsCpTopicObjectRef(this);
				}
				return _ddsEventTopicRef;
			}
		}
		
		/// <summary>
		/// The setter makes this event the parent of a non-null value. Assigning null only clears
		/// the field.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Short-name lookup is passed entirely to the variation point, and returns null when there
		/// is none.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (VariationPoint != null)
				{
					return VariationPoint[shortName];
				}
				return null;
			}
		}
		
		/// <summary>
		/// Asks the factory for a new variation point and replaces any existing one. The setter
		/// makes this event its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
				// The level goes up before the children are visited and back down after them, and
				// each child is visited only while CurrentLevel is at most MaxLevel. For example,
				// a visitor at level 0 with MaxLevel 0 moves to level 1 here, so only the event
				// itself is visited.
				visitor.CurrentLevel++;
				if (visitor.CurrentLevel <= visitor.MaxLevel && DdsEventQosProfileRef != null)
				{
					DdsEventQosProfileRef.AcceptVisitor(visitor, "DdsEventQosProfileRef");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && DdsEventRef != null)
				{
					DdsEventRef.AcceptVisitor(visitor, "DdsEventRef");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && DdsEventTopicRef != null)
				{
					DdsEventTopicRef.AcceptVisitor(visitor, "DdsEventTopicRef");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
				// Restores the level so that siblings visited later by the caller see the same
				// depth as this event.
				visitor.CurrentLevel--;
			}
		}
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsCpServiceInstanceEvent));
					_typeDescriptor.XsdName = "DDS-CP-SERVICE-INSTANCE-EVENT";
					_typeDescriptor.QualifiedName = "DdsCpServiceInstanceEvent";
					_typeDescriptor.Description = "This element represents an event as part of the Provided Service Instance. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpServiceInstanceEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceEventHelper.TypeDescriptor.PropertyDescriptors["DdsEventQosProfileRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceEventHelper.TypeDescriptor.PropertyDescriptors["DdsEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceEventHelper.TypeDescriptor.PropertyDescriptors["DdsEventTopicRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			switch (propertyName)
			{
			case "DdsEventQosProfileRef":
				found = true;
				return DdsEventQosProfileRef;
			case "DdsEventRef":
				found = true;
				return DdsEventRef;
			case "DdsEventTopicRef":
				found = true;
				return DdsEventTopicRef;
			case "VariationPoint":
				found = true;
				return VariationPoint;
			default:
				found = false;
				return null;
			}
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
			case "DdsEventQosProfileRef":
				// Each reference object is owned by this event and cannot be swapped out. Its
				// target is changed through the reference's own properties instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpServiceInstanceEvent.DdsEventQosProfileRef' is readonly.");
			case "DdsEventRef":
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpServiceInstanceEvent.DdsEventRef' is readonly.");
			case "DdsEventTopicRef":
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpServiceInstanceEvent.DdsEventTopicRef' is readonly.");
			case "VariationPoint":
				VariationPoint = (value as IVariationPoint);
				return true;
			default:
				return false;
			}
		}
		
		/// <summary>
		/// The only child that can be deleted is the variation point. A non-null argument first has
		/// its own children deleted through DeleteChild(null) and is marked deleted. A null
		/// argument, or a match with VariationPoint, clears the variation point. Any other object
		/// causes an ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference whose TargetPath is null or empty writes no element, so the references
			// created empty by the getters stay out of the XML.
			if (DdsEventQosProfileRef != null && !string.IsNullOrEmpty(DdsEventQosProfileRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DDS-EVENT-QOS-PROFILE-REF", XmlFormatHelpers.ArNamespaceUrl);
				DdsEventQosProfileRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (DdsEventRef != null && !string.IsNullOrEmpty(DdsEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DDS-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				DdsEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (DdsEventTopicRef != null && !string.IsNullOrEmpty(DdsEventTopicRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DDS-EVENT-TOPIC-REF", XmlFormatHelpers.ArNamespaceUrl);
				DdsEventTopicRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each recognised element is read and then the reader is advanced past it, so the next
			// check sees the following sibling. An element that comes out of this order is not
			// matched here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-EVENT-QOS-PROFILE-REF")
			{
				DdsEventQosProfileRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-EVENT-REF")
			{
				DdsEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-EVENT-TOPIC-REF")
			{
				DdsEventTopicRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property. Assigning it again here just
				// sets the same parent a second time.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
