/*
 * Models an AUTOSAR system signal: on top of the inherited identifiable members it holds a
 * variation point, a dynamic-length string and physical data-definition properties. Child lookup,
 * visitor traversal, deletion and XML reading and writing all walk the members in one fixed order,
 * with the inherited ones first and then VariationPoint, DynamicLength and PhysicalProps. The
 * VariationPoint and PhysicalProps setters link the assigned child back to this object through
 * ParentElement. Generic access by property name goes through GetPropertyValue and
 * SetPropertyValue. Both consult the base class first and are described by a lazily built static
 * type descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SystemSignal : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ISystemSignal, GalroDorElement, GalroDorPackage_Element
	{
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Kept as text rather than a bool. Null means the element is absent, and then no
		/// DYNAMIC-LENGTH element is written.
		/// </summary>
		private string _dynamicLength;
		private ISwDataDefProps _physicalProps;
		/// <summary>
		/// Shared by all instances. It is built on the first read of TypeDescriptor and reused
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public SystemSignal()
		{
		}

		public SystemSignal(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public SystemSignal(string shortName)
			: base(shortName)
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
				// A null value only clears the field. There is no child to link.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public string DynamicLength
		{
			get
			{
				return _dynamicLength;
			}
			set
			{
				// A value that fails the boolean facet check is reported to the validator with the
				// element path and property name, but it is still stored on the next line.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DynamicLength", value));
				}
				_dynamicLength = value;
			}
		}

		public ISwDataDefProps PhysicalProps
		{
			get
			{
				return _physicalProps;
			}
			set
			{
				_physicalProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Looks for a referrable with the given short name among the child objects, in the order
		/// Desc, AdminData, Introduction, Annotations, VariationPoint, PhysicalProps. The first
		/// non-null hit wins. LongName and ShortNameFragments are not searched.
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
				// Annotations is a collection, not an optional child, so it is queried without a
				// null check.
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
				if (PhysicalProps != null)
				{
					result = ((IAutosarObject)PhysicalProps)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property replaces any existing variation point and sets the
			// new one's ParentElement.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public ISwDataDefProps CreatePhysicalProps()
		{
			PhysicalProps = V4xxMain.Factory.CreateSwDataDefProps();
			return PhysicalProps;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely: neither this object nor its children reach the
			// visitor.
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The depth is raised after visiting this object, so children are visited only while
			// CurrentLevel <= MaxLevel. For example, starting at 0 with MaxLevel 1, the level
			// becomes 1 and the children are visited, but their own children (level 2) are not.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && PhysicalProps != null)
			{
				PhysicalProps.AcceptVisitor(visitor, "PhysicalProps");
			}
			// Restores the depth so that siblings visited after this object see the same level.
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The base descriptor chains to AutosarIdentifiableObject. The three own property
				// descriptors are taken by name from the interface helpers' descriptors rather
				// than created here.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SystemSignal));
					_typeDescriptor.XsdName = "SYSTEM-SIGNAL";
					_typeDescriptor.QualifiedName = "SystemSignal";
					_typeDescriptor.Description = "The system signal represents the communication systems view of data exchanged between SW components which reside on different ECUs. The system signals allow to represent this communication in a flattened structure, with exactly one system signal defined for each data element prototype sent and received by connected SW component instances.";
					_typeDescriptor.RecommendedPackage = "SystemSignals";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISystemSignalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ISystemSignalHelper.TypeDescriptor.PropertyDescriptors["DynamicLength"]);
					_typeDescriptor.PropertyDescriptors.Add(ISystemSignalHelper.TypeDescriptor.PropertyDescriptors["PhysicalProps"]);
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
			// The base class is asked first. The found flag separates an unknown name from a known
			// property whose value is null.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "DynamicLength")
			{
				found = true;
				return DynamicLength;
			}
			if (propertyName == "PhysicalProps")
			{
				found = true;
				return PhysicalProps;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The "as" casts turn a value of the wrong type into null, so such a call clears
				// the property and still returns true.
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			if (propertyName == "DynamicLength")
			{
				DynamicLength = (value as string);
				return true;
			}
			if (propertyName == "PhysicalProps")
			{
				PhysicalProps = (value as ISwDataDefProps);
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first clears its own children recursively and is then flagged deleted,
			// which makes AcceptVisitor ignore it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every branch runs and clears its member. With a non-null
			// argument the first member holding the object clears it and the method returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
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
			if (objectToBeDeleted == null || PhysicalProps == objectToBeDeleted)
			{
				PhysicalProps = null;
				// Reached unconditionally in the null case after all members have been cleared, so
				// the throw only fires for an object that no member holds.
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first and the signal's own elements follow in the same
			// order that ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty but non-null string still produces an empty DYNAMIC-LENGTH element.
			if (_dynamicLength != null)
			{
				xmlWriter.WriteStartElement("DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DynamicLength);
				xmlWriter.WriteEndElement();
			}
			if (PhysicalProps != null)
			{
				xmlWriter.WriteStartElement("PHYSICAL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				PhysicalProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The reader must be positioned just after the base elements. Each optional element is
		/// consumed only if it is the current node, so one that appears out of this order is left
		/// unread here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh object replaces any existing variation point. The trailing Read moves
				// past the end of the child element.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-LENGTH")
			{
				// For an empty DYNAMIC-LENGTH element the value stays unchanged and only the Read
				// below runs. Otherwise the reader steps onto the text node, which is checked, and
				// ReadContentAsString stops at the end tag. The final Read then moves past it. The
				// setter's facet validation also runs during reading.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-LENGTH");
					DynamicLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-PROPS")
			{
				// Handled like VariationPoint: a newly created child reads its own content, then
				// the reader moves past the closing element.
				PhysicalProps = CreatePhysicalProps();
				PhysicalProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
