/*
 * Holds six string flags that choose which message fields take part in CRC calculation and
 * verification, and maps them to and from AUTOSAR XML elements. Every setter runs
 * DomainClassHelpers.CheckBooleanFacets and, on failure, sends a pattern-constraint message to the
 * shared FoundationMain.Validator while still storing the value. Name-based access through
 * GetPropertyValue and SetPropertyValue first asks the base class and only then routes to these
 * properties, so the same check applies there. Writing and reading XML both run after the base
 * class's elements and use one fixed element order, which lets written output be read back. The
 * type descriptor is built on first use and cached in a static field.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EthTSynCrcFlags : AutosarObject, IEthTSynCrcFlags, IXmlFormat
	{
		#region Fields

		/// <summary>
		/// A null field means the value is not set: WriteElementsAsXml writes no element for it.
		/// </summary>
		private string _crcCorrectionField;
		private string _crcDomainNumber;
		private string _crcMessageLength;
		private string _crcPreciseOriginTimestamp;
		private string _crcSequenceId;
		private string _crcSourcePortIdentity;
		/// <summary>
		/// Shared by all instances; filled on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

		#region Ctors

		public EthTSynCrcFlags()
		{
		}

		/// <summary>
		/// The parent goes to the base class; the setters later call GetAncestor to build the path
		/// in validation messages.
		/// </summary>
		public EthTSynCrcFlags(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion // Ctors

		#region Properties

		public string CrcCorrectionField
		{
			get
			{
				return _crcCorrectionField;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					// This calls GetAncestor for the error path. Without a referrable ancestor
					// the path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CrcCorrectionField", value, null));
				}

				// Stored even after a failed check, so a rejected value is still kept and still
				// written to XML.
				_crcCorrectionField = value;
			}
		}

		public string CrcDomainNumber
		{
			get
			{
				return _crcDomainNumber;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CrcDomainNumber", value, null));
				}

				_crcDomainNumber = value;
			}
		}

		public string CrcMessageLength
		{
			get
			{
				return _crcMessageLength;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CrcMessageLength", value, null));
				}

				_crcMessageLength = value;
			}
		}

		public string CrcPreciseOriginTimestamp
		{
			get
			{
				return _crcPreciseOriginTimestamp;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CrcPreciseOriginTimestamp", value, null));
				}

				_crcPreciseOriginTimestamp = value;
			}
		}

		public string CrcSequenceId
		{
			get
			{
				return _crcSequenceId;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CrcSequenceId", value, null));
				}

				_crcSequenceId = value;
			}
		}

		public string CrcSourcePortIdentity
		{
			get
			{
				return _crcSourcePortIdentity;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CrcSourcePortIdentity", value, null));
				}

				_crcSourcePortIdentity = value;
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// A deleted object does not call the visitor, so it drops out of every visitor traversal.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role: role);
		}

		#endregion // Methods

		#region Type descriptor

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built only once. Later reads return the cached descriptor, so changes here take
				// effect only for a fresh process.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EthTSynCrcFlags));
					_typeDescriptor.XsdName = "ETH-T-SYN-CRC-FLAGS";
					_typeDescriptor.QualifiedName = "EthTSynCrcFlags";
					_typeDescriptor.Description = @"Defines the fields of the message which shall be taken into account for CRC calculation and verification.";
					// Linking to the base descriptor lets inherited properties be resolved through
					// the base chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// RealizedInterfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthTSynCrcFlagsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property "CrcCorrectionField"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynCrcFlagsHelper.TypeDescriptor.PropertyDescriptors["CrcCorrectionField"]);
					// Property "CrcDomainNumber"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynCrcFlagsHelper.TypeDescriptor.PropertyDescriptors["CrcDomainNumber"]);
					// Property "CrcMessageLength"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynCrcFlagsHelper.TypeDescriptor.PropertyDescriptors["CrcMessageLength"]);
					// Property "CrcPreciseOriginTimestamp"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynCrcFlagsHelper.TypeDescriptor.PropertyDescriptors["CrcPreciseOriginTimestamp"]);
					// Property "CrcSequenceId"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynCrcFlagsHelper.TypeDescriptor.PropertyDescriptors["CrcSequenceId"]);
					// Property "CrcSourcePortIdentity"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynCrcFlagsHelper.TypeDescriptor.PropertyDescriptors["CrcSourcePortIdentity"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion // Type descriptor

		#region Property accessors

		#region Non indexed

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class answers first. A name it knows shadows any case below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			// The found flag, not the result, tells a hit from a miss, because a known property
			// that is not set also returns null.
			switch (propertyName)
			{
				case "CrcCorrectionField":
				{
					found = true;
					return CrcCorrectionField;
				}
				case "CrcDomainNumber":
				{
					found = true;
					return CrcDomainNumber;
				}
				case "CrcMessageLength":
				{
					found = true;
					return CrcMessageLength;
				}
				case "CrcPreciseOriginTimestamp":
				{
					found = true;
					return CrcPreciseOriginTimestamp;
				}
				case "CrcSequenceId":
				{
					found = true;
					return CrcSequenceId;
				}
				case "CrcSourcePortIdentity":
				{
					found = true;
					return CrcSourcePortIdentity;
				}
			}

			// Unknown names end here with found = false and null, for example "CrcFoo" after the
			// base class misses it.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class takes the name first. If it handles the name, none of the cases below
			// run.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "CrcCorrectionField":
				{
					// The as cast turns any non-string into null and still returns true. For
					// example, a boxed true clears the field instead of setting "true", and the
					// setter's check then runs on null.
					CrcCorrectionField = value as string;
					return true;
				}
				case "CrcDomainNumber":
				{
					CrcDomainNumber = value as string;
					return true;
				}
				case "CrcMessageLength":
				{
					CrcMessageLength = value as string;
					return true;
				}
				case "CrcPreciseOriginTimestamp":
				{
					CrcPreciseOriginTimestamp = value as string;
					return true;
				}
				case "CrcSequenceId":
				{
					CrcSequenceId = value as string;
					return true;
				}
				case "CrcSourcePortIdentity":
				{
					CrcSourcePortIdentity = value as string;
					return true;
				}
			}

			// False means neither the base class nor this class knows the name.
			return false;
		}

		#endregion // Non indexed

		#endregion // Property accessors

		#region Xml reader and writer

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, so this class's elements follow them in the order
			// that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			// Checks the field rather than the getter. Both return the same value here, and a null
			// field leaves no element at all.
			if (_crcCorrectionField != null)
			{
				xmlWriter.WriteStartElement("CRC-CORRECTION-FIELD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CrcCorrectionField);
				xmlWriter.WriteEndElement();
			}

			if (_crcDomainNumber != null)
			{
				xmlWriter.WriteStartElement("CRC-DOMAIN-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CrcDomainNumber);
				xmlWriter.WriteEndElement();
			}

			if (_crcMessageLength != null)
			{
				xmlWriter.WriteStartElement("CRC-MESSAGE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CrcMessageLength);
				xmlWriter.WriteEndElement();
			}

			if (_crcPreciseOriginTimestamp != null)
			{
				xmlWriter.WriteStartElement("CRC-PRECISE-ORIGIN-TIMESTAMP", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CrcPreciseOriginTimestamp);
				xmlWriter.WriteEndElement();
			}

			if (_crcSequenceId != null)
			{
				xmlWriter.WriteStartElement("CRC-SEQUENCE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CrcSequenceId);
				xmlWriter.WriteEndElement();
			}

			if (_crcSourcePortIdentity != null)
			{
				xmlWriter.WriteStartElement("CRC-SOURCE-PORT-IDENTITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CrcSourcePortIdentity);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class consumes its own leading elements. The reader must then stand on the
			// first element of this class, if there is one.
			base.ReadElementsFromXml(xmlReader);

			// Each element is matched by local name only, and only in this fixed order. An element
			// that comes later than its slot is left for the caller, and this property stays
			// unchanged.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-CORRECTION-FIELD")
			{
				// A self-closing element such as <CRC-SEQUENCE-ID/> skips the inner reads and
				// leaves the property unchanged. The Read that follows steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the start tag onto the text node. For
					// <CRC-SEQUENCE-ID>true</CRC-SEQUENCE-ID>, ReadContentAsString returns "true"
					// and stops on the end tag, and the next Read steps past that tag.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-CORRECTION-FIELD");
					// Assigning through the setter, not the field, runs the boolean-facet check on
					// every value read from XML.
					CrcCorrectionField = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-DOMAIN-NUMBER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-DOMAIN-NUMBER");
					CrcDomainNumber = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-MESSAGE-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-MESSAGE-LENGTH");
					CrcMessageLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-PRECISE-ORIGIN-TIMESTAMP")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-PRECISE-ORIGIN-TIMESTAMP");
					CrcPreciseOriginTimestamp = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-SEQUENCE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-SEQUENCE-ID");
					CrcSequenceId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRC-SOURCE-PORT-IDENTITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CRC-SOURCE-PORT-IDENTITY");
					CrcSourcePortIdentity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion // Xml reader and writer
	}
}
