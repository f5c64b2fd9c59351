using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/////////////////////////////////////////////////////////////////////////////////////////
	///This meta-class defines, for the Adaptive Platform, the cryptographic<br/>
	///algorithm and key to be used by the IdsM instance for providing<br/>
	///signature information in QSEv messages.<br/>
	///Tags:<br/>
	///atp.Status=candidate<br/>
	///InterfaceRole=PersistenceOnly<br/>
	/////////////////////////////////////////////////////////////////////////////////////////
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar classes")]
	public class IdsmSignatureSupportAp : AutosarObject, IIdsmSignatureSupportAp
	{
		#region Fields
		/// <summary>
		/// Null means unset and leaves CRYPTO-PRIMITIVE out of the output. An empty string is still
		/// written as an empty element.
		/// </summary>
		private string _cryptoPrimitive;
		/// <summary>
		/// Lazily created by the KeySlotRef getter and never replaced; only its target path
		/// changes.
		/// </summary>
		private ICryptoKeySlotObjectRef _keySlotRef;
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new instance with default values.
		/// </summary>
		public IdsmSignatureSupportAp()
		{ }

		/// <summary>
		/// Constructs a new instance of this type with the given parent object.
		/// </summary>
		/// <param name="parent">The parent of this instance.</param>
		public IdsmSignatureSupportAp(IAutosarObjectBase parent) : base(parent)
		{ }
		#endregion

		#region Properties
		/// <summary>
		/// Returns or sets the crypto primitive.
		/// </summary>
		///<remarks>
		///Tags:xml.enforceMinMultiplicity=TRUE<br/>
		///Tags:xml.sequenceOffset=10<br/>
		///</remarks>
		[Api]
		public string CryptoPrimitive
		{
			get { return _cryptoPrimitive; }
			set { _cryptoPrimitive = value; }
		}

		/// <summary>
		/// Returns the object reference ref of this instance.
		/// </summary>
		///<remarks>
		///Tags:atp.Status=candidate<br/>
		///Tags:xml.enforceMinMultiplicity=TRUE<br/>
		///Tags:xml.sequenceOffset=20<br/>
		///Is deep copy:true<br/>
		///Is recursive:false<br/>
		///Reference base type:CryptoKeySlot<br/>
		///Reference target type:CryptoKeySlot<br/>
		/// Containing package:CryptoPrimitiveBasics<br/>
		///</remarks>
		[Api]
		public ICryptoKeySlotObjectRef KeySlotRef
		{
			get
			{
				// Created on first access, so visitors and XML import can use the reference
				// without a null check.
				if (_keySlotRef == null)
				{
					_keySlotRef = new CryptoKeySlotObjectRef(this);
				}

				return _keySlotRef;
			}
		}
		#endregion

		#region Additional methods
		#endregion

		#region Autosar reflection methods
		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The reference to the instance of the visitor that is visiting.</param>
		/// <param name="role">The role (or property name) of the visitable object in its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				// skip deleted items
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// The getter always creates the reference, so the key slot reference is visited
			// whenever the level allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && KeySlotRef != null)
			{
				((IAutosarObjectBase)KeySlotRef).AcceptVisitor(visitor, "KeySlotRef");
			}
			// Restores the level raised above so the caller's siblings are visited at the correct
			// depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Returns a type descriptor describing this type.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar types")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IdsmSignatureSupportAp));
					_typeDescriptor.XsdName = "IDSM-SIGNATURE-SUPPORT-AP";
					_typeDescriptor.QualifiedName = "IdsmSignatureSupportAp";
					// The candidate life-cycle status is also recorded separately below. The
					// description text is kept as given.
					_typeDescriptor.Description = "This meta-class defines, for the Adaptive Platform, the cryptographic algorithm and key to be used by the IdsM instance for providing signature information in QSEv messages. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmSignatureSupportApHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IIdsmSignatureSupportApHelper.TypeDescriptor.PropertyDescriptors["CryptoPrimitive"]);
					_typeDescriptor.PropertyDescriptors.Add(IIdsmSignatureSupportApHelper.TypeDescriptor.PropertyDescriptors["KeySlotRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor describing this instance (provided for non-static usage).
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of the given property of this instance.
		/// </summary>
		/// <param name="propertyName">The Autosar role name of the property.</param>
		/// <param name="found">Set to true by callee iff a property with this name exists in this instance.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated autosar code")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar code")]
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first. found is reset to false at the end for any
			// name neither side knows.
			object temp = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return temp;
			}
			if (propertyName == "CryptoPrimitive")
			{
				found = true;
				return CryptoPrimitive;
			}
			if (propertyName == "KeySlotRef")
			{
				found = true;
				return KeySlotRef;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the given value for the given property of this instance.
		/// </summary>
		/// <param name="propertyName">The Autosar role name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "generated autosar code")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated autosar code")]
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "CryptoPrimitive")
			{
				// A value that is not a string becomes null, which clears the primitive so it is
				// not written on export.
				CryptoPrimitive = value as string;
				return true;
			}
			if (propertyName == "KeySlotRef")
			{
				// The key slot reference is read-only; only its target path can be changed, so
				// setting it by name always throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmSignatureSupportAp.KeySlotRef' is readonly.");
			}
			return false;
		}
		#endregion

		#region Xml import/export methods
		/// <summary>
		/// Writes the elements of this instance in XML format using the provided xml writer,
		/// Note: this method is called by the [WriteAsXml()] method.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used for writing the XML document.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The field is tested rather than the property; both read the same value.
			if (_cryptoPrimitive != null)
			{
				xmlWriter.WriteStartElement("CRYPTO-PRIMITIVE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CryptoPrimitive);
				xmlWriter.WriteEndElement();
			}
			// The element is written only when a target path is set, although the reference object
			// always exists.
			if (KeySlotRef != null && !string.IsNullOrEmpty(KeySlotRef.TargetPath))
			{
				xmlWriter.WriteStartElement("KEY-SLOT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)KeySlotRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of this instance in XML format from the given xml reader,
		/// Note: this method is called by the [ReadFromXml()] and [ReadFragmentFromXml()] methods.
		/// </summary>
		/// <param name="xmlReader">The XmlReader used for reading the XmlDocument.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-PRIMITIVE")
			{
				// An empty element such as <CRYPTO-PRIMITIVE/> has no text node and leaves the
				// value unchanged. Only the closing Read below is done.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Makes sure the reader is on a text node before its content is read as a
					// string.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRYPTO-PRIMITIVE");
					CryptoPrimitive = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-REF")
			{
				((IXmlFormat)KeySlotRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion

	}
}
