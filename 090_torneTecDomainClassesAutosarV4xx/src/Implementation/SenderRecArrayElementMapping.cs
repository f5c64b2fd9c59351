/*
 * Holds one array-element mapping in an AUTOSAR V4xx model and moves it between memory, a visitor
 * walk and AUTOSAR XML. It has three children: a complex type mapping slot that holds either an
 * array or a record type mapping, an indexed array element, and a system-signal reference. Each
 * child gets this object as its ParentElement when it is assigned. The same property names
 * ("ComplexTypeMapping", "IndexedArrayElement", "SystemSignalRef") are used by the type
 * descriptor, the name-based get and set, the visitor roles and delete, while XML uses its own
 * element names. Reading must follow the order in which writing emits elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SenderRecArrayElementMapping : AutosarObject, ISenderRecArrayElementMapping
	{
		/// <summary>
		/// One slot shared by SenderRecArrayTypeMapping and SenderRecRecordTypeMapping, so
		/// assigning through either typed view replaces what the other held.
		/// </summary>
		private ISenderRecArrayElementMapping_ComplexTypeMapping _complexTypeMapping;
		private IIndexedArrayElement _indexedArrayElement;
		/// <summary>
		/// Created on first read of SystemSignalRef and never replaced afterwards; XML reading
		/// fills this same object.
		/// </summary>
		private ISystemSignalObjectRef _systemSignalRef;
		/// <summary>
		/// Static, so one descriptor is shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public SenderRecArrayElementMapping()
		{
		}

		public SenderRecArrayElementMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		public ISenderRecArrayElementMapping_ComplexTypeMapping ComplexTypeMapping
		{
			get
			{
				return _complexTypeMapping;
			}
			// Assigning null empties the slot but leaves the earlier child's ParentElement as it
			// was.
			set
			{
				_complexTypeMapping = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public ISenderRecArrayTypeMapping SenderRecArrayTypeMapping
		{
			get
			{
				// Returns null when the slot holds a record mapping, for example after
				// CreateComplexTypeMappingAsSenderRecRecordTypeMapping.
				return ComplexTypeMapping as ISenderRecArrayTypeMapping;
			}
			set
			{
				ComplexTypeMapping = value;
			}
		}

		public ISenderRecRecordTypeMapping SenderRecRecordTypeMapping
		{
			get
			{
				return ComplexTypeMapping as ISenderRecRecordTypeMapping;
			}
			set
			{
				ComplexTypeMapping = value;
			}
		}

		public IIndexedArrayElement IndexedArrayElement
		{
			get
			{
				return _indexedArrayElement;
			}
			set
			{
				_indexedArrayElement = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public ISystemSignalObjectRef SystemSignalRef
		{
			get
			{
				// The getter never returns null, so each read, including the visitor's and the XML
				// writer's, creates the reference if it is absent.
				if (_systemSignalRef == null)
				{
					_systemSignalRef = new SystemSignalObjectRef(this);
				}
				return _systemSignalRef;
			}
		}

		public ISenderRecArrayTypeMapping CreateComplexTypeMappingAsSenderRecArrayTypeMapping()
		{
			// The factory builds the object, and the assignment makes this its parent and drops
			// any mapping held before.
			ISenderRecArrayTypeMapping senderRecArrayTypeMapping = V4xxMain.Factory.CreateSenderRecArrayTypeMapping();
			ComplexTypeMapping = senderRecArrayTypeMapping;
			return senderRecArrayTypeMapping;
		}

		public ISenderRecRecordTypeMapping CreateComplexTypeMappingAsSenderRecRecordTypeMapping()
		{
			ISenderRecRecordTypeMapping senderRecRecordTypeMapping = V4xxMain.Factory.CreateSenderRecRecordTypeMapping();
			ComplexTypeMapping = senderRecRecordTypeMapping;
			return senderRecRecordTypeMapping;
		}

		public IIndexedArrayElement CreateIndexedArrayElement()
		{
			this.IndexedArrayElement = V4xxMain.Factory.CreateIndexedArrayElement();
			return this.IndexedArrayElement;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object skips itself and its whole subtree.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper; with MaxLevel 0 and CurrentLevel 0, this
			// object is visited, the level becomes 1, and every child is skipped.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ComplexTypeMapping != null)
			{
				((IAutosarObjectBase)ComplexTypeMapping).AcceptVisitor(visitor, "ComplexTypeMapping");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.IndexedArrayElement != null)
			{
				((IAutosarObjectBase)this.IndexedArrayElement).AcceptVisitor(visitor, "IndexedArrayElement");
			}
			// Always true because of the lazy getter, so a reference with an empty target is still
			// visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && SystemSignalRef != null)
			{
				((IAutosarObjectBase)SystemSignalRef).AcceptVisitor(visitor, "SystemSignalRef");
			}
			// Restores the level so the caller's remaining siblings are checked at their own
			// depth.
			visitor.CurrentLevel--;
		}

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access; the three property descriptors are taken by name from the
				// interface helper, so those names must exist there.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SenderRecArrayElementMapping));
					_typeDescriptor.XsdName = "SENDER-REC-ARRAY-ELEMENT-MAPPING";
					_typeDescriptor.QualifiedName = "SenderRecArrayElementMapping";
					_typeDescriptor.Description = "The SenderRecArrayElement may be a primitive one or a composite one. If the element is primitive, it will be mapped to the SystemSignal (multiplicity 1). If the VariableDataPrototype that is referenced by SenderReceiverToSignalGroupMapping is typed by an ApplicationDataType the reference to the ApplicationArrayElement shall be used. If the VariableDataPrototype is typed by the ImplementationDataType the reference to the ImplementationArrayElement shall be used. If the element is composite, there will be no mapping to the SystemSignal (multiplicity 0). In this case the ArrayElementMapping element will aggregate the TypeMapping element. In that way also the composite datatypes can be mapped to SystemSignals. Regardless whether composite or primitive array element is mapped the indexed element always needs to be specified.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecArrayElementMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISenderRecArrayElementMappingHelper.TypeDescriptor.PropertyDescriptors["ComplexTypeMapping"]);
					_typeDescriptor.PropertyDescriptors.Add(ISenderRecArrayElementMappingHelper.TypeDescriptor.PropertyDescriptors["IndexedArrayElement"]);
					_typeDescriptor.PropertyDescriptors.Add(ISenderRecArrayElementMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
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
			// The base class answers first, so its properties take precedence over these names.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "ComplexTypeMapping")
			{
				found = true;
				return ComplexTypeMapping;
			}
			if (propertyName == "IndexedArrayElement")
			{
				found = true;
				return this.IndexedArrayElement;
			}
			if (propertyName == "SystemSignalRef")
			{
				found = true;
				return SystemSignalRef;
			}
			// For an unknown name, found is false and the result is null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ComplexTypeMapping")
			{
				// The as-cast turns a value of another type into null, which empties the slot.
				ComplexTypeMapping = (value as ISenderRecArrayElementMapping_ComplexTypeMapping);
				return true;
			}
			if (propertyName == "IndexedArrayElement")
			{
				this.IndexedArrayElement = (value as IIndexedArrayElement);
				return true;
			}
			if (propertyName == "SystemSignalRef")
			{
				// The reference object itself cannot be swapped; its target is changed through the
				// object that SystemSignalRef returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SenderRecArrayElementMapping.SystemSignalRef' is readonly.");
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The deleted object first clears its own children and is then flagged, before the
			// member that holds it is found.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument does not return here, so it falls through and also clears
			// IndexedArrayElement.
			if (objectToBeDeleted == null || ComplexTypeMapping == objectToBeDeleted)
			{
				ComplexTypeMapping = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.IndexedArrayElement == objectToBeDeleted)
			{
				this.IndexedArrayElement = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Child elements follow the base elements in a fixed order that ReadElementsFromXml
			// expects.
			base.WriteElementsAsXml(xmlWriter);
			if (ComplexTypeMapping != null)
			{
				xmlWriter.WriteStartElement("COMPLEX-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
				// The inner element name comes from the concrete class; an object of neither class
				// gets an empty COMPLEX-TYPE-MAPPING wrapper.
				if (ComplexTypeMapping is SenderRecArrayTypeMapping)
				{
					xmlWriter.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)ComplexTypeMapping).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (ComplexTypeMapping is SenderRecRecordTypeMapping)
				{
					xmlWriter.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)ComplexTypeMapping).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.IndexedArrayElement != null)
			{
				xmlWriter.WriteStartElement("INDEXED-ARRAY-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.IndexedArrayElement).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference whose target path is null or empty is left out of the output.
			if (SystemSignalRef != null && !string.IsNullOrEmpty(SystemSignalRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SystemSignalRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each element is optional but is only recognised in this order, right after the base
			// elements.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPLEX-TYPE-MAPPING")
			{
				// An empty COMPLEX-TYPE-MAPPING leaves the slot unchanged and only the final Read
				// moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-ARRAY-TYPE-MAPPING")
					{
						ComplexTypeMapping = CreateComplexTypeMappingAsSenderRecArrayTypeMapping();
						((IXmlFormat)ComplexTypeMapping).ReadFromXml(xmlReader);
						// Steps on from the inner element so the next check sees the following
						// node.
						xmlReader.Read();
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-RECORD-TYPE-MAPPING")
					{
						ComplexTypeMapping = CreateComplexTypeMappingAsSenderRecRecordTypeMapping();
						((IXmlFormat)ComplexTypeMapping).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any node other than the wrapper's end tag is passed to the shared
					// unexpected-node handler.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPLEX-TYPE-MAPPING")
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPLEX-TYPE-MAPPING");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEXED-ARRAY-ELEMENT")
			{
				// The create call already installs a fresh element, replacing any earlier one, and
				// the XML then fills it.
				this.IndexedArrayElement = CreateIndexedArrayElement();
				((IXmlFormat)this.IndexedArrayElement).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
			{
				((IXmlFormat)SystemSignalRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
