/*
 * Holds four string flags that choose which sub-TLV fields go into the time sync message, and maps
 * them to and from AUTOSAR XML elements. Every setter runs DomainClassHelpers.CheckBooleanFacets,
 * sends a validator message on failure, and still stores the value. Name-based access through
 * GetPropertyValue and SetPropertyValue tries the base class first and then falls through to these
 * properties. XML writing and reading both follow the base class's elements in one fixed order,
 * with an unset field written as no element at all. The type descriptor is created lazily and
 * cached statically.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EthTSynSubTlvConfig : AutosarObject, IEthTSynSubTlvConfig, IXmlFormat
	{
		#region Fields

		/// <summary>
		/// Null means not set and is never written to XML.
		/// </summary>
		private string _ofsSubTlv;
		private string _statusSubTlv;
		private string _timeSubTlv;
		private string _userDataSubTlv;
		/// <summary>
		/// Shared by all instances; filled on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

		#region Ctors

		public EthTSynSubTlvConfig()
		{
		}

		public EthTSynSubTlvConfig(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion // Ctors

		#region Properties

		public string OfsSubTlv
		{
			get
			{
				return _ofsSubTlv;
			}
			set
			{
				// A failed boolean check reports to the validator but still stores the value.
				// Without a referrable ancestor the path is just "/.../".
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "OfsSubTlv", value, null));
				}

				_ofsSubTlv = value;
			}
		}

		public string StatusSubTlv
		{
			get
			{
				return _statusSubTlv;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "StatusSubTlv", value, null));
				}

				_statusSubTlv = value;
			}
		}

		public string TimeSubTlv
		{
			get
			{
				return _timeSubTlv;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TimeSubTlv", value, null));
				}

				_timeSubTlv = value;
			}
		}

		public string UserDataSubTlv
		{
			get
			{
				return _userDataSubTlv;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UserDataSubTlv", value, null));
				}

				_userDataSubTlv = value;
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// A deleted object is skipped and the visitor is not called for it.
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
				// Filled only once; every later read returns the same cached descriptor object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EthTSynSubTlvConfig));
					_typeDescriptor.XsdName = "ETH-T-SYN-SUB-TLV-CONFIG";
					_typeDescriptor.QualifiedName = "EthTSynSubTlvConfig";
					_typeDescriptor.Description = @"Defines the subTLV fields which shall be included in the time sync message.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// RealizedInterfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthTSynSubTlvConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property "OfsSubTlv"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynSubTlvConfigHelper.TypeDescriptor.PropertyDescriptors["OfsSubTlv"]);
					// Property "StatusSubTlv"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynSubTlvConfigHelper.TypeDescriptor.PropertyDescriptors["StatusSubTlv"]);
					// Property "TimeSubTlv"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynSubTlvConfigHelper.TypeDescriptor.PropertyDescriptors["TimeSubTlv"]);
					// Property "UserDataSubTlv"
					_typeDescriptor.PropertyDescriptors.Add(IEthTSynSubTlvConfigHelper.TypeDescriptor.PropertyDescriptors["UserDataSubTlv"]);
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
			// Names known to the base class win over the cases below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case "OfsSubTlv":
				{
					found = true;
					return OfsSubTlv;
				}
				case "StatusSubTlv":
				{
					found = true;
					return StatusSubTlv;
				}
				case "TimeSubTlv":
				{
					found = true;
					return TimeSubTlv;
				}
				case "UserDataSubTlv":
				{
					found = true;
					return UserDataSubTlv;
				}
			}

			// Callers must test found, because a property that is not set also yields null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// If the base class handles the name, none of the cases below run.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "OfsSubTlv":
				{
					// The as cast gives null for a non-string, for example a boxed bool, and still
					// reports success, so the field is cleared.
					OfsSubTlv = value as string;
					return true;
				}
				case "StatusSubTlv":
				{
					StatusSubTlv = value as string;
					return true;
				}
				case "TimeSubTlv":
				{
					TimeSubTlv = value as string;
					return true;
				}
				case "UserDataSubTlv":
				{
					UserDataSubTlv = value as string;
					return true;
				}
			}

			return false;
		}

		#endregion // Non indexed

		#endregion // Property accessors

		#region Xml reader and writer

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, then these four in the order that ReadElementsFromXml
			// checks.
			base.WriteElementsAsXml(xmlWriter);

			if (_ofsSubTlv != null)
			{
				xmlWriter.WriteStartElement("OFS-SUB-TLV", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(OfsSubTlv);
				xmlWriter.WriteEndElement();
			}

			if (_statusSubTlv != null)
			{
				xmlWriter.WriteStartElement("STATUS-SUB-TLV", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(StatusSubTlv);
				xmlWriter.WriteEndElement();
			}

			if (_timeSubTlv != null)
			{
				xmlWriter.WriteStartElement("TIME-SUB-TLV", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TimeSubTlv);
				xmlWriter.WriteEndElement();
			}

			if (_userDataSubTlv != null)
			{
				xmlWriter.WriteStartElement("USER-DATA-SUB-TLV", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UserDataSubTlv);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class reads, the reader should stand on OFS-SUB-TLV or a later
			// element of this class.
			base.ReadElementsFromXml(xmlReader);

			// Matching uses local name and position only. An element met out of order is not
			// consumed, and its property keeps its current value.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFS-SUB-TLV")
			{
				// For <TIME-SUB-TLV/> nothing is assigned. For <TIME-SUB-TLV>false</TIME-SUB-TLV>,
				// the value "false" is read and the reader ends on the end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFS-SUB-TLV");
					OfsSubTlv = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag or the self-closing element onto whatever follows.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATUS-SUB-TLV")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATUS-SUB-TLV");
					StatusSubTlv = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SUB-TLV")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-SUB-TLV");
					TimeSubTlv = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DATA-SUB-TLV")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "USER-DATA-SUB-TLV");
					UserDataSubTlv = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}

		#endregion // Xml reader and writer
	}
}
