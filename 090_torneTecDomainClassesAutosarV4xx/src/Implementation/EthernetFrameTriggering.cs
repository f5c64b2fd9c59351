/*
 * Models an Ethernet frame triggering as an AUTOSAR identifiable element that holds frame port
 * references, one frame reference, conditional PDU triggering references and an optional variation
 * point. The collections and the frame reference are created on first access, so their getters
 * never return null; only VariationPoint can be null. Generic tooling reaches these members by
 * name through the static type descriptor and Get/SetPropertyValue. The visitor walks the base
 * members and then this class's own members in a fixed order, and DeleteChild detaches a child
 * from whichever member holds it. XML writing and reading follow the same element order after the
 * base class's elements: FRAME-PORT-REFS, FRAME-REF, PDU-TRIGGERINGS, VARIATION-POINT.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class EthernetFrameTriggering : AutosarIdentifiableObject, IEthernetFrameTriggering, IPhysicalChannel_FrameTriggering
	{
		#region Fields

		/// <summary>
		/// These three backing fields stay null until their property getter first runs. The getter
		/// then creates the object with this triggering as owner and keeps it for all later reads.
		/// </summary>
		private IFramePortObjectRefCollection _framePortRefs;
		private IFrameObjectRef _frameRef;
		private IPduTriggeringRefConditionalCollection _pduTriggerings;
		/// <summary>
		/// Optional. When it is null, XML writing, the visitor and the name lookup all skip it.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Shared by all instances and built once by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Construction and Destruction

		/// <summary>
		/// Initializes a new instance of the EthernetFrameTriggering.
		/// </summary>
		public EthernetFrameTriggering()
		{
		}

		/// <summary>
		/// Initializes a new instance of the EthernetFrameTriggering.
		/// </summary>
		public EthernetFrameTriggering(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the EthernetFrameTriggering.
		/// </summary>
		public EthernetFrameTriggering(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region IEthernetFrameTriggering

		/// <summary>
		/// Reference to the FramePorts that are related to this FrameTriggering. Each reference
		/// has an implicit target CommunicationPortInterface tag, that specifies which
		/// port of the frame triggering the referenced port belongs to.
		/// </summary>
		public IFramePortObjectRefCollection FramePortRefs
		{
			// The same collection is returned on every read, so items added through one read are
			// still there on the next.
			get
			{
				if (_framePortRefs == null)
				{
					_framePortRefs = new FramePortObjectRefCollection(this);
				}
				return _framePortRefs;
			}
		}

		/// <summary>
		/// Reference to the Frame of the Ethernet Frame triggering.
		/// </summary>
		public IFrameObjectRef FrameRef
		{
			// The getter always returns an object. Whether a frame is actually referenced shows in
			// TargetPath, which XML writing checks.
			get
			{
				if (_frameRef == null)
				{
					_frameRef = new FrameObjectRef(this);
				}
				return _frameRef;
			}
		}

		/// <summary>
		/// Definition of an Ethernet Frame relation to a Pdu.
		/// </summary>
		public IPduTriggeringRefConditionalCollection PduTriggerings
		{
			get
			{
				if (_pduTriggerings == null)
				{
					_pduTriggerings = new PduTriggeringRefConditionalCollection(this);
				}
				return _pduTriggerings;
			}
		}

		/// <summary>
		/// Variation point of the PDU triggerings. If variation points are not used, this
		/// aggregation shall not be used either.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Assigning null only empties the slot and leaves the previous object's parent
			// untouched. A non-null value is reparented to this triggering.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion

		#region IIdentifiable Members

		/// <summary>
		/// Resolves a short name by asking child members in a fixed order: Desc, AdminData,
		/// Introduction, Annotations, PduTriggerings, VariationPoint. It returns the first non-null
		/// hit, or null when none match. FramePortRefs and FrameRef are not searched. Because
		/// PduTriggerings is read through its property, a lookup creates that collection if it did
		/// not exist yet.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				if (this.Desc != null)
				{
					obj = this.Desc[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (AdminData != null)
				{
					obj = this.AdminData[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (Introduction != null)
				{
					obj = this.Introduction[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				obj = Annotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				obj = PduTriggerings[shortName];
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
				return null;
			}
		}

		#endregion IIdentifiable Members

		#region Methods

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. Assigning through
		/// the property setter makes this triggering its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region Visitor Support

		/// <summary>
		/// A deleted element returns at once, so neither it nor its children are visited. Otherwise
		/// the node is visited, and each non-empty member is then offered in a fixed order while
		/// CurrentLevel stays at or below MaxLevel.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited, so the depth check applies to
			// them. For example, with MaxLevel 0 the node is visited but none of its members are.
			// The decrement at the end restores the level for siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, nameof(this.LongName));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, nameof(this.Desc));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, nameof(this.AdminData));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, nameof(this.Introduction));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, nameof(Annotations));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.FramePortRefs.Count > 0)
				{
					FramePortRefs.AcceptVisitor(visitor, nameof(FramePortRefs));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// FrameRef is never null after its getter, so it is offered whenever depth allows.
				if (this.FrameRef != null)
				{
					this.FrameRef.AcceptVisitor(visitor, nameof(this.FrameRef));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.PduTriggerings.Count > 0)
				{
					PduTriggerings.AcceptVisitor(visitor, nameof(PduTriggerings));
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, nameof(this.VariationPoint));
				}
			}
			visitor.CurrentLevel--;
		}

		#endregion Visitor Support

		#region ITypeMetadataProvider

		/// <summary>
		/// Built on first read and cached in the static field. It names the XML element, links to
		/// the base type's descriptor, lists the realized interface descriptors and takes this
		/// class's four property descriptors from the interface helpers.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EthernetFrameTriggering))
	{
		XsdName = "ETHERNET-FRAME-TRIGGERING",
		QualifiedName = "EthernetFrameTriggering",Description = @"Ethernet specific Frame element.",
		BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
		LifeCycleStatus = "valid",
	};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetFrameTriggeringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["FramePortRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["FrameRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base properties are tried first. Only when the base reports not found are this class's
		/// four names compared, by exact case-sensitive match. An unknown name sets found to false
		/// and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return obj;
			}
			if (propertyName == "FramePortRefs")
			{
				found = true;
				return FramePortRefs;
			}
			if (propertyName == "FrameRef")
			{
				found = true;
				return FrameRef;
			}
			if (propertyName == "PduTriggerings")
			{
				found = true;
				return PduTriggerings;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the named property; true when it was set.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// Replaces the whole collection: the existing entries are cleared first, then each
			// item of the given sequence is added in order. The value must be an IEnumerable of
			// the entry type; otherwise the as-cast yields null and GetEnumerator throws a
			// NullReferenceException.
			if (propertyName == "FramePortRefs")
			{
				FramePortRefs.Clear();
				IEnumerator<IFramePortObjectRef> enumerator = (value as IEnumerable<IFramePortObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IFramePortObjectRef current = enumerator.Current;
					FramePortRefs.Add(current);
				}
				return true;
			}
			// The frame reference object cannot be swapped by name, so this name always throws.
			if (propertyName == "FrameRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetFrameTriggering.FrameRef' is readonly.");
			}
			if (propertyName == "PduTriggerings")
			{
				PduTriggerings.Clear();
				IEnumerator<IPduTriggeringRefConditional> enumerator = (value as IEnumerable<IPduTriggeringRefConditional>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IPduTriggeringRefConditional current = enumerator.Current;
					PduTriggerings.Add(current);
				}
				return true;
			}
			// A value that is not an IVariationPoint becomes null through the as-cast, which
			// clears the slot.
			if (propertyName == "VariationPoint")
			{
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A specific child first has its own children deleted and is flagged as deleted before
			// it is detached. The visitor then skips it even if another holder still points to it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Each member is checked in turn. With a null argument every branch runs and clears
			// its member. With a specific object, the first member holding it is cleared and the
			// method returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PduTriggerings.Contains(objectToBeDeleted as IPduTriggeringRefConditional))
			{
				PduTriggerings.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || FramePortRefs.Contains(objectToBeDeleted as IFramePortObjectRef))
			{
				FramePortRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// With null this clears the variation point. With a specific object this is the last
			// member checked before the exception.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
			}
			else
			{
				// Reached when the object is in none of the lists or slots; FrameRef is not checked, so
				// deleting it ends here.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Base elements are written first, then this class's elements in the order the reader
		/// expects. Empty collections and a FrameRef without a target path are left out instead of
		/// being written as empty elements.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (FramePortRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("FRAME-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IFramePortObjectRef> enumerator = FramePortRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					IFramePortObjectRef framePortRef = enumerator.Current;
					xmlWriter.WriteStartElement("FRAME-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
					framePortRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.FrameRef != null && !string.IsNullOrEmpty(this.FrameRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.FrameRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (PduTriggerings.Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IPduTriggeringRefConditional> enumerator = PduTriggerings.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// Entries must be of the concrete PduTriggeringRefConditional class; the cast
					// throws InvalidCastException for any other implementation of the interface.
					PduTriggeringRefConditional pduTriggeringRefConditional = (PduTriggeringRefConditional)enumerator.Current;
					xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					pduTriggeringRefConditional.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each optional section is read only when it is the current element, so sections must come
		/// in the written order and a missing section is skipped. A section that appears out of
		/// order is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REFS")
			{
				// An empty FRAME-PORT-REFS element has no end tag, so only the final Read below
				// runs to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT-REF")
						{
							// AddNew appends a fresh entry, which reads its own element. The
							// following Read then moves the reader on toward the next sibling.
							FramePortRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "FRAME-PORT-REFS"))
						{
							break;
						}
						// The loop does not advance the reader on this path, so progress depends
						// on this call moving it.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-PORT-REFS");
					}
				}
				// Moves past the closing tag, or past the empty element itself.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-REF")
			{
				// Reads into the existing lazily created reference, since FrameRef has no setter.
				this.FrameRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
						{
							PduTriggerings.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "PDU-TRIGGERINGS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERINGS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint replaces any existing variation point and parents the new
				// one here before its content is read.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
