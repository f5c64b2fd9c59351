/*
 * Models a client-server array element mapping, which its type descriptor marks with the
 * life-cycle status "removed". It holds one complex type mapping, which is either an array type
 * mapping or a record type mapping. It also holds an indexed array element and a system-signal
 * reference. The first two are settable children that take this object as their parent. The
 * reference is created on first access and is read-only through SetPropertyValue. Visiting,
 * property access, child deletion and XML handling all run the base step first, then treat the
 * members in the same order: complex type mapping, indexed element, signal reference.
 */
#pragma warning disable 1591 // missing XML comment
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	///
	/// Tags: atp.Status=removed
	/// </summary>
	public class ClientServerArrayElementMapping : AutosarObject, IClientServerArrayElementMapping
	{
		#region Fields

		/// <summary>
		/// The complex mapping and the indexed element stay null until set. The signal reference is
		/// filled lazily by its getter.
		/// </summary>
		private IClientServerArrayElementMapping_ComplexTypeMapping _complexTypeMapping;
		private IIndexedArrayElement _indexedArrayElement;
		private ISystemSignalObjectRef _systemSignalRef;

		#endregion

		#region Constructors

		public ClientServerArrayElementMapping() { }

		public ClientServerArrayElementMapping(IAutosarObjectBase parent) : base(parent) { }

		#endregion

		#region Properties

		public IClientServerArrayElementMapping_ComplexTypeMapping ComplexTypeMapping
		{
			get { return _complexTypeMapping; }
			// A non-null value is re-parented to this object. Assigning null only clears the slot
			// and leaves the old value's parent unchanged.
			set
			{
				_complexTypeMapping = value;
				if (value != null)
					((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		/// <summary>
		/// Both typed views share the single ComplexTypeMapping slot. Reading gives null when the
		/// stored mapping is the other kind, for example after a record mapping is set this returns
		/// null. Setting either view replaces whatever mapping was stored.
		/// </summary>
		public IClientServerArrayTypeMapping ClientServerArrayTypeMapping
		 {
			 get { return ComplexTypeMapping as IClientServerArrayTypeMapping; }
			 set { ComplexTypeMapping = value; }
		 }

		public IClientServerRecordTypeMapping ClientServerRecordTypeMapping
		 {
			 get { return ComplexTypeMapping as IClientServerRecordTypeMapping; }
			 set { ComplexTypeMapping = value; }
		 }

		/// <summary>
		///
		/// Element: atp.Status=removed
		/// </summary>
		public IIndexedArrayElement IndexedArrayElement
		{
			get { return  _indexedArrayElement; }
			set 
			{
				_indexedArrayElement = value;
				if (value != null)
					((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		/// <summary>
		///
		///
		/// atp.Status=removed
		///
		/// This is an aggregation.
		/// </summary>
		public ISystemSignalObjectRef SystemSignalRef
		{
			// Created on first read with this object as parent, so this getter never returns null.
			get
			{
				if (_systemSignalRef == null)
				{
					_systemSignalRef = new SystemSignalObjectRef(this);
				}
				return _systemSignalRef;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Each Create method gets a new instance from the factory and stores it, replacing any
		/// existing complex mapping. The same object is returned so the caller can fill it in.
		/// </summary>
		public IClientServerArrayTypeMapping CreateComplexTypeMappingAsClientServerArrayTypeMapping()
		{
			var result = V4xxMain.Factory.CreateClientServerArrayTypeMapping();
			ComplexTypeMapping = result;
			return result;
		}

		public IClientServerRecordTypeMapping CreateComplexTypeMappingAsClientServerRecordTypeMapping()
		{
			var result = V4xxMain.Factory.CreateClientServerRecordTypeMapping();
			ComplexTypeMapping = result;
			return result;
		}

		#endregion

		#region Methods
		/// <summary>
		/// Replaces any existing indexed element with a new one from the factory, parented to this
		/// object.
		/// </summary>
		public IIndexedArrayElement CreateIndexedArrayElement()
		{
			IndexedArrayElement = V4xxMain.Factory.CreateIndexedArrayElement();
			return IndexedArrayElement;
		}

		#endregion

		#region AutosarOM


		/// <summary>
		/// Deleted objects are skipped along with their children. Children are visited in a fixed
		/// order, each only while the raised CurrentLevel stays at or below MaxLevel. The level is
		/// restored afterwards.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ComplexTypeMapping != null)
				((IAutosarObjectBase)this.ComplexTypeMapping).AcceptVisitor(visitor, "ComplexTypeMapping");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.IndexedArrayElement != null)
				((IAutosarObjectBase)this.IndexedArrayElement).AcceptVisitor(visitor, "IndexedArrayElement");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SystemSignalRef != null)
				((IAutosarObjectBase)SystemSignalRef).AcceptVisitor(visitor, "SystemSignalRef");
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once and cached statically. The descriptor carries the "removed" status, and its
		/// three property descriptors are fetched by name from the interface helper.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ClientServerArrayElementMapping));
					_typeDescriptor.XsdName = "CLIENT-SERVER-ARRAY-ELEMENT-MAPPING";
					_typeDescriptor.QualifiedName = "ClientServerArrayElementMapping";
					_typeDescriptor.Description = "The ApplicationArrayElement may be a primitive one or a composite one. If the element is primitive, it will be mapped to the \"SystemSignal\" (multiplicity 1). If the ArgumentDataPrototype that is referenced by ClientServerCompositeTypeMapping is typed by an ApplicationDataType the reference to the ApplicationArrayElement shall be used. If the VariableDataPrototype is typed by the ImplementationDataType the reference to the ImplementationArrayElement shall be used. If the element is composite, there will be no mapping to the \"SystemSignal\" (multiplicity 0). In this case the \"ArrayElementMapping\" Element will aggregate the \"TypeMapping\" Element. In that way also the composite datatypes can be mapped to SystemSignals. Regardless whether composite or primitive array element is mapped the indexed array element always needs to be specified. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerArrayElementMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IClientServerArrayElementMappingHelper.TypeDescriptor.PropertyDescriptors["ComplexTypeMapping"]);
					_typeDescriptor.PropertyDescriptors.Add(IClientServerArrayElementMappingHelper.TypeDescriptor.PropertyDescriptors["IndexedArrayElement"]);
					_typeDescriptor.PropertyDescriptors.Add(IClientServerArrayElementMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			switch (propertyName)
			{
				case "ComplexTypeMapping":
					found = true;
					return ComplexTypeMapping;
				case "IndexedArrayElement":
					found = true;
					return IndexedArrayElement;
				case "SystemSignalRef":
					found = true;
					return SystemSignalRef;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// The base class gets the first chance. The two child properties are assigned with an "as"
		/// cast, so a value of the wrong type is stored as null and still returns true, which
		/// clears the child. The signal reference throws because it is read-only, and unknown names
		/// return false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "ComplexTypeMapping":
					ComplexTypeMapping = value as IClientServerArrayElementMapping_ComplexTypeMapping;
					return true;
				case "IndexedArrayElement":
					IndexedArrayElement = value as IIndexedArrayElement;
					return true;
				case "SystemSignalRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerArrayElementMapping.SystemSignalRef' is readonly.");
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument skips this block. For a real child, its own children are cleared
			// through DeleteChild(null) and it is marked deleted before its slot is cleared below.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument this clears the complex mapping and falls through to also clear
			// the indexed element. With a matching object it returns right away.
			if ((objectToBeDeleted == null || ComplexTypeMapping == objectToBeDeleted))
			{
				ComplexTypeMapping = null;
				if (objectToBeDeleted != null) return;
			}
			// Ends both the clear-all path and a matched indexed-element deletion. A non-null
			// object held by neither slot reaches the exception.
			if ((objectToBeDeleted == null || this.IndexedArrayElement == objectToBeDeleted))
			{
				this.IndexedArrayElement = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The wrapper element holds one inner element named after the concrete class. If the
			// stored mapping is neither of the two classes, an empty wrapper is written.
			if (ComplexTypeMapping != null)
			{
				xmlWriter.WriteStartElement("COMPLEX-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
				if (ComplexTypeMapping is ClientServerArrayTypeMapping)
				{
					xmlWriter.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)ComplexTypeMapping).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (ComplexTypeMapping is ClientServerRecordTypeMapping)
				{
					xmlWriter.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)ComplexTypeMapping).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (IndexedArrayElement != null)
			{
				xmlWriter.WriteStartElement("INDEXED-ARRAY-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)IndexedArrayElement).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The signal reference is omitted when its TargetPath is null or empty, matching the
			// check used for other references.
			if (SystemSignalRef != null &&
				!string.IsNullOrEmpty(SystemSignalRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SystemSignalRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// An empty wrapper is simply skipped and leaves ComplexTypeMapping unchanged.
			// Otherwise the reader steps inside, reads an array or record mapping into a new
			// instance, and expects to be on the wrapper's end tag afterwards. The final Read then
			// moves past the wrapper in both cases.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPLEX-TYPE-MAPPING")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // advance to next one
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ARRAY-TYPE-MAPPING")
					{
						ComplexTypeMapping = CreateComplexTypeMappingAsClientServerArrayTypeMapping();
						((IXmlFormat)ComplexTypeMapping).ReadFromXml(xmlReader);
						xmlReader.Read(); // advance to next one
					}
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-RECORD-TYPE-MAPPING")
					{
						ComplexTypeMapping = CreateComplexTypeMappingAsClientServerRecordTypeMapping();
						((IXmlFormat)ComplexTypeMapping).ReadFromXml(xmlReader);
						xmlReader.Read(); // advance to next one
					}
					// Anything other than the wrapper's end tag at this point is passed to the
					// shared unexpected-node handler with this object and the wrapper's name.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPLEX-TYPE-MAPPING")
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPLEX-TYPE-MAPPING");
					}
				}
				xmlReader.Read(); // move to EndElement
			}
			// A new indexed element replaces any existing one before its content is read.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEXED-ARRAY-ELEMENT")
			{
				IndexedArrayElement = CreateIndexedArrayElement();
				((IXmlFormat)IndexedArrayElement).ReadFromXml(xmlReader);
				xmlReader.Read(); // advance to next one
			}
			// The lazily created reference is filled in place rather than replaced.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
			{
				((IXmlFormat)SystemSignalRef).ReadFromXml(xmlReader);
				xmlReader.Read(); // advance to next one
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
