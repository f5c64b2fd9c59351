using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The value setters report malformed text to the validator but still store it, so a loaded
	/// file keeps its content even when it breaks the format rules.
	/// </summary>
	public class Ipv6DhcpServerConfiguration : AutosarObject, IIpv6DhcpServerConfiguration
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Ipv6DhcpServerConfiguration()
			: base()
		{
		}

		/// <summary>
		/// Standard constructor.
		/// </summary>
		/// <param name="parent">The parent object, to which the new object should be added. Must not be <see langword="null"/>.</param>
		public Ipv6DhcpServerConfiguration(IAutosarObjectBase parent) : base(parent) { }

		#endregion Constructors

		#region Fields		

		private IMultiLanguageOverviewParagraph _desc;
		private string _category;
		private IDocumentationBlock _introduction;
		private IAdminData _adminData;
		private string _addressRangeLowerBound;
		private string _addressRangeUpperBound;
		private string _defaultGateway;
		private double _defaultLeaseTime;
		private bool _hasDefaultLeaseTime;
		private IList<string> _dnsServerAddresses;
		private string _networkMask;

		#endregion Fields

		#region Properties

		#region Desc

		/// <summary>
		/// A brief description of this element.
		/// </summary>
		public IMultiLanguageOverviewParagraph Desc
		{
			get { return _desc; }
			set
			{
				_desc = value;

				// Only a non-null child is re-parented. Assigning null detaches the old child from
				// this object without changing that child's ParentElement.
				if (value != null)
				{
					_desc.ParentElement = this;
				}
			}
		}
		#endregion Desc

		#region Category

		/// <summary>
		/// A category is a classifier to describe additional information in an abstract way (e.g. for tooling support).
		/// </summary>
		public string Category
		{
			get { return _category; }
			set
			{
				// The check result is only reported; the value is stored in any case.
				if (DomainClassHelpers.CheckCategoryStringFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
							"Category",
							value
						)
					);
				}
				_category = value;
			}
		}
		#endregion Category

		#region Introduction

		/// <summary>
		/// Introduction and/or instructions.
		/// </summary>
		public IDocumentationBlock Introduction
		{
			get { return _introduction; }
			set
			{
				_introduction = value;

				if (value != null)
				{
					_introduction.ParentElement = this;
				}
			}
		}
		#endregion Introduction

		#region AdminData

		/// <summary>
		/// This element takes administrative information such as the language, used for the
		/// identifier strings and applicable revisions, for the included package.
		/// </summary>
		public IAdminData AdminData
		{
			get { return _adminData; }
			set
			{
				_adminData = value;

				if (value != null)
				{
					_adminData.ParentElement = this;
				}
			}
		}
		#endregion AdminData

		#region AddressRangeLowerBound

		/// <summary>
		/// IPv6 address as defined by RFC 2373 "IP Version 6 Addressing Architecture". A
		/// IPv6 address is represented by 8 colon separated hexadecimal numbers with up
		/// to 4 digits. One sequence of consecutive zeros can be replaced by the shorthand
		/// notation "::".
		/// 
		/// e.g. "::FFFF:192.168.21.123"
		/// </summary>
		public string AddressRangeLowerBound
		{
			get { return _addressRangeLowerBound; }
			set
			{
				if (DomainClassHelpers.CheckIp6AddressStringFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
							"AddressRangeLowerBound",
							value
						)
					);
				}
				_addressRangeLowerBound = value;
			}
		}
		#endregion AddressRangeLowerBound

		#region AddressRangeUpperBound

		/// <summary>
		/// IPv6 address as defined by RFC 2373 "IP Version 6 Addressing Architecture". A
		/// IPv6 address is represented by 8 colon separated hexadecimal numbers with up
		/// to 4 digits. One sequence of consecutive zeros can be replaced by the shorthand
		/// notation "::".
		/// 
		/// e.g. "::FFFF:192.168.21.123"
		/// </summary>
		public string AddressRangeUpperBound
		{
			get { return _addressRangeUpperBound; }
			set
			{
				if (DomainClassHelpers.CheckIp6AddressStringFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
							"AddressRangeUpperBound",
							value
						)
					);
				}
				_addressRangeUpperBound = value;
			}
		}
		#endregion AddressRangeUpperBound

		#region DefaultGateway

		/// <summary>
		/// IPv6 address as defined by RFC 2373 "IP Version 6 Addressing Architecture". A
		/// IPv6 address is represented by 8 colon separated hexadecimal numbers with up
		/// to 4 digits. One sequence of consecutive zeros can be replaced by the shorthand
		/// notation "::".
		/// 
		/// e.g. "::FFFF:192.168.21.123"
		/// </summary>
		public string DefaultGateway
		{
			get { return _defaultGateway; }
			set
			{
				if (DomainClassHelpers.CheckIp6AddressStringFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
							"DefaultGateway",
							value
						)
					);
				}
				_defaultGateway = value;
			}
		}
		#endregion DefaultGateway

		#region DefaultLeaseTime

		/// <summary>
		/// Time in seconds; An IP address is only valid for a limited amount of time. If
		/// a DHCP client needs to use the IP address longer than the defined lease time,
		/// the client has to request a new lease time.
		/// </summary>
		public double DefaultLeaseTime
		{
			get
			{
				// Reading an unset optional value throws instead of returning 0. Callers that may
				// meet an unset value should check HasDefaultLeaseTime first.
				if (!HasDefaultLeaseTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ipv6DhcpServerConfiguration.DefaultLeaseTime' failed. A value must be assigned first.");
				}
				return _defaultLeaseTime;
			}
			set
			{
				_defaultLeaseTime = value;
				// Any assignment, including 0, marks the value as present, so it is written to XML
				// from then on.
				HasDefaultLeaseTime = true;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether a value for the optional property <see cref="DefaultLeaseTime"/> is available.
		/// </summary>
		public bool HasDefaultLeaseTime
		{
			get { return _hasDefaultLeaseTime; }
			// Setting false hides the value without clearing it. Setting true without assigning a
			// value exposes whatever number was stored last, or 0 on a fresh object.
			set { _hasDefaultLeaseTime = value; }
		}

		#endregion DefaultLeaseTime

		#region DnsServerAddresses

		/// <summary>
		/// This attribute read-only. It will be automatically generated as list and contains
		/// the IPv6 address of the Domain Name Server configured on the DHCP server.
		/// e.g. "::FFFF:192.168.21.123"
		/// </summary>
		public IList<string> DnsServerAddresses
		{
			get
			{
				// The list is created on first access, so callers never see null. Because of this,
				// serialization can test Count directly.
				if (_dnsServerAddresses == null)
				{
					_dnsServerAddresses = new List<string>();
				}
				return _dnsServerAddresses;
			}
		}
		#endregion DnsServerAddresses

		#region NetworkMask

		/// <summary>
		/// IPv6 address as defined by RFC 2373 "IP Version 6 Addressing Architecture". A
		/// IPv6 address is represented by 8 colon separated hexadecimal numbers with up
		/// to 4 digits. One sequence of consecutive zeros can be replaced by the shorthand
		/// notation "::".
		/// 
		/// e.g. "::FFFF:192.168.21.123"
		/// </summary>
		public string NetworkMask
		{
			get { return _networkMask; }
			set
			{
				if (DomainClassHelpers.CheckIp6AddressStringFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
							"NetworkMask",
							value
						)
					);
				}
				_networkMask = value;
			}
		}
		#endregion NetworkMask

		#endregion Properties
		
		#region Methods

		#region NamedElement methods

		/// <summary>
		/// The named element (element being atpIdentifiable or atpFeature).
		/// Returns null, if no element with the specified short name exists.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				// Child blocks are searched in this fixed order, and the first match wins.
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}

				return null;
			}
		}
		#endregion NamedElement methods

		#region IDescribable methods

		/// <summary>
		/// Factory method to create a new <see cref="Desc"/> property.
		/// </summary>
		/// <returns>The newly created element.</returns>
		public IMultiLanguageOverviewParagraph CreateDesc()
		{
			// The factory result goes through the Desc setter, so the new element is parented to
			// this object before it is returned.
			Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
			return Desc;
		}

		/// <summary>
		/// Factory method to create a new <see cref="Introduction"/> property.
		/// </summary>
		/// <returns>The newly created element.</returns>
		public IDocumentationBlock CreateIntroduction()
		{
			Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return Introduction;
		}
		
		/// <summary>
		/// Factory method to create a new <see cref="AdminData"/> property.
		/// </summary>
		/// <returns>The newly created element.</returns>
		public IAdminData CreateAdminData()
		{
			AdminData = V4xxMain.Factory.CreateAdminData();
			return AdminData;
		}
		#endregion IDescribable methods


		/// <summary>
		/// Accept the visitor.
		/// </summary>
		/// <param name="visitor">The visitor object visiting the current element.</param>
		/// <param name="role">The role of this element.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are never visited.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// The level is raised once for all children and restored afterwards, so children are
			// visited at depth plus one and only while that depth is within MaxLevel.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}

			visitor.CurrentLevel--;
		}

		#region Meta information		
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the meta description of this element.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first use without locking. Two threads
				// reaching this at the same time may each build one, and the last one assigned is
				// kept.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Ipv6DhcpServerConfiguration));
					_typeDescriptor.XsdName = "IPV-6-DHCP-SERVER-CONFIGURATION";
					_typeDescriptor.QualifiedName = "Ipv6DhcpServerConfiguration";
					_typeDescriptor.Description = "Defines the configuration of a IPv6 DHCP server that runs on the network endpoint.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Property descriptors are taken from the interface helpers so that the names
					// match the strings used in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6DhcpServerConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					_typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["AddressRangeLowerBound"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["AddressRangeUpperBound"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["DefaultGateway"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["DefaultLeaseTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["DnsServerAddresses"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpv6DhcpServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["NetworkMask"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the meta information "TypeDescriptor" of this element.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion Meta information

		#region Property handling

		#region Getter

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so its properties take precedence over equally named
			// ones here. found tells an unknown name apart from a known property whose value is
			// null.
			object result = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return result;
			}

			if (propertyName == "Desc")
			{
				found = true;
				return Desc;
			}
			if (propertyName == "Category")
			{
				found = true;
				return Category;
			}
			if (propertyName == "Introduction")
			{
				found = true;
				return Introduction;
			}
			if (propertyName == "AdminData")
			{
				found = true;
				return AdminData;
			}
			if (propertyName == "AddressRangeLowerBound")
			{
				found = true;
				return AddressRangeLowerBound;
			}
			if (propertyName == "AddressRangeUpperBound")
			{
				found = true;
				return AddressRangeUpperBound;
			}
			if (propertyName == "DefaultGateway")
			{
				found = true;
				return DefaultGateway;
			}
			if (propertyName == "DefaultLeaseTime")
			{
				found = true;
				// An unset lease time is reported as null so generic tools do not trigger the
				// getter's exception.
				if (HasDefaultLeaseTime)
				{
					return DefaultLeaseTime;
				}
				else
				{
					return null;
				}
			}
			if (propertyName == "DnsServerAddresses")
			{
				found = true;
				return DnsServerAddresses;
			}
			if (propertyName == "NetworkMask")
			{
				found = true;
				return NetworkMask;
			}

			found = false;
			return null;
		}

		#endregion Getter

		#region Setter
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles the name if it knows it. Only unknown names fall through to
			// the checks below, and false means nothing was set.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Desc")
			{
				Desc = value as IMultiLanguageOverviewParagraph;
				return true;
			}
			if (propertyName == "Category")
			{
				Category = value as string;
				return true;
			}
			if (propertyName == "Introduction")
			{
				Introduction = value as IDocumentationBlock;
				return true;
			}
			if (propertyName == "AdminData")
			{
				AdminData = value as IAdminData;
				return true;
			}
			// The "as string" cast turns a value of any other type into null, and null then goes
			// through the address check.
			if (propertyName == "AddressRangeLowerBound")
			{
				AddressRangeLowerBound = value as string;
				return true;
			}
			if (propertyName == "AddressRangeUpperBound")
			{
				AddressRangeUpperBound = value as string;
				return true;
			}
			if (propertyName == "DefaultGateway")
			{
				DefaultGateway = value as string;
				return true;
			}
			if (propertyName == "DefaultLeaseTime")
			{
				// null clears only the flag. A non-null value of a type other than double fails
				// the unboxing cast with InvalidCastException; for example, a boxed int 3600 is
				// rejected.
				if (value == null)
				{
					HasDefaultLeaseTime = false;
					return true;
				}
				DefaultLeaseTime = (double)value;
				return true;
			}
			if (propertyName == "DnsServerAddresses")
			{
				// The setter replaces the existing contents. value must be a non-null
				// IEnumerable<string>, because the foreach over a failed "as" cast throws
				// NullReferenceException.
				DnsServerAddresses.Clear();
				foreach (string item in (value as IEnumerable<string>))
					DnsServerAddresses.Add(item);
				return true;
			}
			if (propertyName == "NetworkMask")
			{
				NetworkMask = value as string;
				return true;
			}

			return false;
		}
		#endregion Setter
		#endregion Property handling

		#region Misc

		/// <summary>
		/// Deletes a child element.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		/// <exception cref="ArgumentOutOfRangeException">The object to be deleted is not a child of the current element.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The removed object is first told to delete its own children, and it is then
				// flagged so visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				return;
			}
			
			// Reached when the object is none of Desc, Introduction or AdminData. The object has
			// still been flagged deleted above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion Misc

		#endregion Methods

		#region Serialization/Deserialization

		#region AUTOSAR 4.x XML Format

		#region Serialization

		/// <summary>
		/// Writes the child elements of the current element in XML format.
		/// </summary>
		/// <param name="xmlWriter">The XML writer used for serialization (must not be null).</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			#region Desc
			if (Desc != null)
			{
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Desc).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			#endregion Desc

			#region Category

			// The backing field is tested, so an empty string is still written as an empty element
			// and only null is left out.
			if (_category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Category);
				xmlWriter.WriteEndElement();
			}
			#endregion Category

			#region Introduction
			if (Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Introduction).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			#endregion Introduction

			#region AdminData
			if (AdminData != null)
			{
				xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AdminData).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			#endregion AdminData

			#region AddressRangeLowerBound

			if (_addressRangeLowerBound != null)
			{
				xmlWriter.WriteStartElement("ADDRESS-RANGE-LOWER-BOUND", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AddressRangeLowerBound);
				xmlWriter.WriteEndElement();
			}
			#endregion AddressRangeLowerBound

			#region AddressRangeUpperBound

			if (_addressRangeUpperBound != null)
			{
				xmlWriter.WriteStartElement("ADDRESS-RANGE-UPPER-BOUND", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AddressRangeUpperBound);
				xmlWriter.WriteEndElement();
			}
			#endregion AddressRangeUpperBound

			#region DefaultGateway

			if (_defaultGateway != null)
			{
				xmlWriter.WriteStartElement("DEFAULT-GATEWAY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DefaultGateway);
				xmlWriter.WriteEndElement();
			}
			#endregion DefaultGateway

			#region DefaultLeaseTime

			// The lease time is written only when marked present, using the helper's
			// float-to-string format rather than the current culture.
			if (HasDefaultLeaseTime)
			{
				xmlWriter.WriteStartElement("DEFAULT-LEASE-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DefaultLeaseTime));
				xmlWriter.WriteEndElement();
			}
			#endregion DefaultLeaseTime

			#region DnsServerAddresses

			// An empty list writes no wrapper element at all. Reading such a file leaves the list
			// empty, which matches.
			if (DnsServerAddresses.Count > 0)
			{
				xmlWriter.WriteStartElement("DNS-SERVER-ADDRESSES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (string item in DnsServerAddresses)
				{
					xmlWriter.WriteStartElement("DNS-SERVER-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(item);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			#endregion DnsServerAddresses

			#region NetworkMask

			if (_networkMask != null)
			{
				xmlWriter.WriteStartElement("NETWORK-MASK", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(NetworkMask);
				xmlWriter.WriteEndElement();
			}
			#endregion NetworkMask

		}
		#endregion Serialization

		#region Deserialization

		/// <summary>
		/// Reads the child elements of the current element as AUTOSAR 4.x XML format.
		/// </summary>
		/// <param name="xmlReader">The XmlReader used for deserialization (must not be null)</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			#region Desc
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				// The read order here must match the write order in WriteElementsAsXml. Each block
				// only tests the current node, so an element that arrives out of sequence is not
				// picked up by this method.
				Desc = CreateDesc();
				((IXmlFormat)Desc).ReadFromXml(xmlReader);
				// Steps past the end tag of DESC so the next block sees the following sibling
				// element.
				xmlReader.Read();
			}
			#endregion Desc

			#region Category
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				// An empty element such as <CATEGORY/> has no text node. Only the trailing Read
				// runs, and Category keeps its previous value.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
					// ReadContentAsString consumes the text and leaves the reader on the end tag.
					// The Read after the if block then moves past that end tag.
					Category = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			#endregion Category

			#region Introduction
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = CreateIntroduction();
				((IXmlFormat)Introduction).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion Introduction

			#region AdminData
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = CreateAdminData();
				((IXmlFormat)AdminData).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion AdminData

			#region AddressRangeLowerBound
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS-RANGE-LOWER-BOUND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-RANGE-LOWER-BOUND");
					AddressRangeLowerBound = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			#endregion AddressRangeLowerBound

			#region AddressRangeUpperBound
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS-RANGE-UPPER-BOUND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-RANGE-UPPER-BOUND");
					AddressRangeUpperBound = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			#endregion AddressRangeUpperBound

			#region DefaultGateway
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-GATEWAY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-GATEWAY");
					DefaultGateway = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			#endregion DefaultGateway

			#region DefaultLeaseTime
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-LEASE-TIME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-LEASE-TIME");
					// ReadContentAsDouble throws on text that does not parse as an XML double. The
					// setter also sets HasDefaultLeaseTime, so an empty element leaves the flag
					// unchanged.
					DefaultLeaseTime = xmlReader.ReadContentAsDouble();
				}

				xmlReader.Read();
			}
			#endregion DefaultLeaseTime

			#region DnsServerAddresses
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DNS-SERVER-ADDRESSES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop runs until the closing DNS-SERVER-ADDRESSES tag. Any other node is
					// passed to HandleUnexpectedXmlNode, which must advance the reader, or the
					// loop never ends.
					while (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DNS-SERVER-ADDRESSES")
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DNS-SERVER-ADDRESS")
						{
							// Entries are appended to whatever the list already holds; no check
							// for duplicates or address format is made here. A second Read skips
							// the closing DNS-SERVER-ADDRESS tag.
							string item = String.Empty;
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								item = xmlReader.ReadContentAsString();
							}
							DnsServerAddresses.Add(item);
							xmlReader.Read();
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DNS-SERVER-ADDRESSES");
						}
					}
				}

				// Steps past either the empty element or the closing list tag.
				xmlReader.Read();
			}
			#endregion DnsServerAddresses

			#region NetworkMask
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-MASK")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "NETWORK-MASK");
					NetworkMask = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			#endregion NetworkMask

		}
		#endregion Deserialization
		#endregion AUTOSAR 4.x XML Format

		#endregion Serialization/Deserialization
	}
}
