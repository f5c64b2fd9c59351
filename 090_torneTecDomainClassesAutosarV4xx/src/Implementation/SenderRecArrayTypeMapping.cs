/*
 * Holds an array type mapping in an AUTOSAR V4xx model: a list of element mappings plus two
 * optional text table mappings, one for sender to signal and one for signal to receiver. The list
 * is created on first use with this object as its parent. The two text table mappings take this
 * object as their parent when they are assigned. Visitor walks, name-based property access,
 * deletion and XML read and write each handle the three members in the same order, and reading
 * only accepts the order that writing produces. Nested element mappings can in turn hold further
 * type mappings, so the structure can recurse.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SenderRecArrayTypeMapping : AutosarObject, ISenderRecArrayTypeMapping, ISenderRecCompositeTypeMapping, ISenderReceiverCompositeElementToSignalMapping_TypeMapping, ISenderRecArrayElementMapping_ComplexTypeMapping, ISenderRecRecordElementMapping_ComplexTypeMapping, ISenderReceiverToSignalGroupMapping_TypeMapping
	{
		/// <summary>
		/// Null until ArrayElementMappings is first read; code inside this class goes through the
		/// property so the list is never null.
		/// </summary>
		private ISenderRecArrayElementMappingCollection _arrayElementMappings;
		private ITextTableMapping _senderToSignalTextTableMapping;
		private ITextTableMapping _signalToReceiverTextTableMapping;
		/// <summary>
		/// Static, so one descriptor is shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public SenderRecArrayTypeMapping()
		{
		}

		public SenderRecArrayTypeMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		public ISenderRecArrayElementMappingCollection ArrayElementMappings
		{
			get
			{
				if (_arrayElementMappings == null)
				{
					// The collection gets this object as its parent, and items added to it get the
					// collection as their parent.
					_arrayElementMappings = new SenderRecArrayElementMappingCollection(this);
				}
				return _arrayElementMappings;
			}
		}

		public ITextTableMapping SenderToSignalTextTableMapping
		{
			get
			{
				return _senderToSignalTextTableMapping;
			}
			// Assigning null empties the slot but leaves the earlier child's ParentElement as it
			// was.
			set
			{
				_senderToSignalTextTableMapping = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public ITextTableMapping SignalToReceiverTextTableMapping
		{
			get
			{
				return _signalToReceiverTextTableMapping;
			}
			set
			{
				_signalToReceiverTextTableMapping = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public ITextTableMapping CreateSenderToSignalTextTableMapping()
		{
			// Replaces any existing sender-to-signal mapping with a fresh one from the factory and
			// returns it.
			SenderToSignalTextTableMapping = V4xxMain.Factory.CreateTextTableMapping();
			return SenderToSignalTextTableMapping;
		}

		public ITextTableMapping CreateSignalToReceiverTextTableMapping()
		{
			SignalToReceiverTextTableMapping = V4xxMain.Factory.CreateTextTableMapping();
			return SignalToReceiverTextTableMapping;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object skips itself and its whole subtree.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper; when CurrentLevel passes MaxLevel, all three
			// checks below fail.
			visitor.CurrentLevel++;
			// An empty list is not visited, although reading Count creates the collection if it is
			// absent.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ArrayElementMappings.Count > 0)
			{
				((IAutosarObjectBase)ArrayElementMappings).AcceptVisitor(visitor, "ArrayElementMappings");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SenderToSignalTextTableMapping != null)
			{
				((IAutosarObjectBase)SenderToSignalTextTableMapping).AcceptVisitor(visitor, "SenderToSignalTextTableMapping");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SignalToReceiverTextTableMapping != null)
			{
				((IAutosarObjectBase)SignalToReceiverTextTableMapping).AcceptVisitor(visitor, "SignalToReceiverTextTableMapping");
			}
			// Restores the level so the caller's later siblings are checked at their own depth.
			visitor.CurrentLevel--;
		}

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access; the property descriptors are taken by name from the
				// interface helper, so those names must exist there.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SenderRecArrayTypeMapping));
					_typeDescriptor.XsdName = "SENDER-REC-ARRAY-TYPE-MAPPING";
					_typeDescriptor.QualifiedName = "SenderRecArrayTypeMapping";
					_typeDescriptor.Description = "If the ApplicationCompositeDataType is an Array, the \"ArrayTypeMapping\" will be used.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor.PropertyDescriptors["ArrayElementMappings"]);
					_typeDescriptor.PropertyDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor.PropertyDescriptors["SenderToSignalTextTableMapping"]);
					_typeDescriptor.PropertyDescriptors.Add(ISenderRecArrayTypeMappingHelper.TypeDescriptor.PropertyDescriptors["SignalToReceiverTextTableMapping"]);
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
			if (propertyName == "ArrayElementMappings")
			{
				found = true;
				return ArrayElementMappings;
			}
			if (propertyName == "SenderToSignalTextTableMapping")
			{
				found = true;
				return SenderToSignalTextTableMapping;
			}
			if (propertyName == "SignalToReceiverTextTableMapping")
			{
				found = true;
				return SignalToReceiverTextTableMapping;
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
			if (propertyName == "ArrayElementMappings")
			{
				// The whole list is replaced: the existing items are cleared, then each given item
				// is added through the collection's Add, which sets its parent.
				ArrayElementMappings.Clear();
				System.Collections.Generic.IEnumerator<ISenderRecArrayElementMapping> enumerator = (value as System.Collections.Generic.IEnumerable<ISenderRecArrayElementMapping>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ISenderRecArrayElementMapping current = enumerator.Current;
					ArrayElementMappings.Add(current);
				}
				return true;
			}
			if (propertyName == "SenderToSignalTextTableMapping")
			{
				// The as-cast turns a value of another type into null, which empties the slot.
				SenderToSignalTextTableMapping = (value as ITextTableMapping);
				return true;
			}
			if (propertyName == "SignalToReceiverTextTableMapping")
			{
				SignalToReceiverTextTableMapping = (value as ITextTableMapping);
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object first clears its own children and is then flagged as deleted, before
				// the member that holds it is found.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument, the collection is asked to delete every item, and the code
			// falls through to clear both text table mappings.
			if (objectToBeDeleted == null || ArrayElementMappings.Contains(objectToBeDeleted as ISenderRecArrayElementMapping))
			{
				((IAutosarObjectBase)ArrayElementMappings).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SenderToSignalTextTableMapping == objectToBeDeleted)
			{
				SenderToSignalTextTableMapping = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SignalToReceiverTextTableMapping == objectToBeDeleted)
			{
				SignalToReceiverTextTableMapping = null;
				return;
			}
			// Reached only when a non-null object is held by none of the three members.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// An empty list writes no ARRAY-ELEMENT-MAPPINGS wrapper at all, and reading then
			// leaves the list as it is.
			if (ArrayElementMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("ARRAY-ELEMENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<ISenderRecArrayElementMapping> enumerator = ArrayElementMappings.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// Each item is cast to the concrete class so its WriteAsXml can be called, and
					// it is wrapped in its own element.
					SenderRecArrayElementMapping senderRecArrayElementMapping = (SenderRecArrayElementMapping)enumerator.Current;
					xmlWriter.WriteStartElement("SENDER-REC-ARRAY-ELEMENT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					senderRecArrayElementMapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (SenderToSignalTextTableMapping != null)
			{
				xmlWriter.WriteStartElement("SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SenderToSignalTextTableMapping).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SignalToReceiverTextTableMapping != null)
			{
				xmlWriter.WriteStartElement("SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SignalToReceiverTextTableMapping).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Items read here are appended through AddNew, so any items already in the list are
			// kept ahead of them.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-ELEMENT-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-ARRAY-ELEMENT-MAPPING")
						{
							((IXmlFormat)ArrayElementMappings.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// The loop ends only at the matching end tag; every other node goes to
							// the unexpected-node handler and the loop goes on.
							if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "ARRAY-ELEMENT-MAPPINGS"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ARRAY-ELEMENT-MAPPINGS");
						}
					}
				}
				// Moves past the end tag, or past an empty ARRAY-ELEMENT-MAPPINGS element, to the
				// next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING")
			{
				// The create call already installs a fresh mapping, replacing any earlier one, and
				// the XML then fills it.
				SenderToSignalTextTableMapping = CreateSenderToSignalTextTableMapping();
				((IXmlFormat)SenderToSignalTextTableMapping).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING")
			{
				// Signal-to-receiver is only recognised after sender-to-signal, matching the order
				// the writer uses.
				SignalToReceiverTextTableMapping = CreateSignalToReceiverTextTableMapping();
				((IXmlFormat)SignalToReceiverTextTableMapping).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
