namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public partial class VlanMembership : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IVlanMembership
	{
		/// <summary>
		/// Stored as a string rather than a number, so malformed text from XML or the setter is
		/// kept as given; the setter reports a bad value to the validator but still assigns it.
		/// </summary>
		private string _defaultPriority {get; set;}
		private IDhcpServerConfiguration _dhcpAddressAssignment {get; set;}
		private EthernetSwitchVlanEgressTaggingEnum _sendActivity {get; set;}
		private bool _hasSendActivity {get; set;}
		private IEthernetPhysicalChannelObjectRef _vlanRef {get; set;}
		private static ITypeDescriptor _typeDescriptor;
		
		public VlanMembership()
		{
		}
		
		public VlanMembership(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// <para>
		/// The local default priority of untagged frames arriving at this port. This property has been proposed for removal in later versions of AUTOSAR.
		/// </para>
		/// </summary>
		public string DefaultPriority
		{
			get
			{
				return this._defaultPriority;
			}
			set
			{
				// A failed positive-integer check only submits a validator message and never
				// throws, so the value below is always stored. The message path comes from the
				// nearest referrable ancestor; without one it is just "/.../".
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DefaultPriority", value, null));
				}
				this._defaultPriority = value;
			}
		}
		
		/// <summary>
		/// An optional container to configure the address assignment algorithm and method. If no container is given, the DHCP v4 or DHCP v6 is not used but an automatic mechanism is applied.
		/// </summary>
		public IDhcpServerConfiguration DhcpAddressAssignment
		{
			get
			{
				return this._dhcpAddressAssignment;
			}
			set
			{
				// The field is assigned before the parent link, so a null value simply clears the
				// child. A non-null value is re-parented to this object.
				this._dhcpAddressAssignment = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// <para>
		/// This describes which (if any) egress VLAN tagging should be applied for traffic which has a non-zero VLAN identifier.
		/// </para>
		/// </summary>
		public EthernetSwitchVlanEgressTaggingEnum SendActivity
		{
			get
			{
				// Reading an unset optional value throws instead of returning the enum's default,
				// so callers must check HasSendActivity first.
				if (!HasSendActivity)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'VlanMembership.SendActivity' failed. A value must be assigned first.");
				}
				return this._sendActivity;
			}
			set
			{
				this._sendActivity = value;
				// Assigning any value, including the enum's first member, marks the property as
				// set. Only HasSendActivity = false or SetPropertyValue with null clears it.
				HasSendActivity = true;
			}
		}
		
		/// <summary>
		/// Tells if optional property 'VlanMembership.SendActivity' was assigned a value. If you want the actual value, use property 'SendActivity'.
		/// </summary>
		public bool HasSendActivity
		{
			get
			{
				return this._hasSendActivity;
			}
			set
			{
				this._hasSendActivity = value;
			}
		}
		
		/// <summary>
		/// Reference to the EthernetPhysicalChannel that describes the allocation of the VLAN.
		/// </summary>
		public IEthernetPhysicalChannelObjectRef VlanRef
		{
			get
			{
				// The reference object is created on first access and never replaced, so VlanRef
				// is never null. Whether it points anywhere depends on its TargetPath.
				if (this._vlanRef == null)
				{
					this._vlanRef = new EthernetPhysicalChannelObjectRef(this);
				}
				return this._vlanRef;
			}
		}
		
		/// <summary>
		/// Get a child object by its short name.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		/// <returns>The object if found, otherwise null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only the DHCP configuration is searched; VlanRef is a reference, not an owned
				// child, so short names under it are never matched.
				if (DhcpAddressAssignment != null)
				{
					var retVal1 = ((IAutosarObject) DhcpAddressAssignment)[shortName];
					if (retVal1 != null)
					{
						return retVal1;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Creates a new object of type IDhcpServerConfiguration and assigns it to property DhcpAddressAssignment.
		/// </summary>
		/// <returns>The newly created object.</returns>
		public IDhcpServerConfiguration CreateDhcpAddressAssignment()
		{
			DhcpAddressAssignment = V4xxMain.Factory.CreateDhcpServerConfiguration();
			return DhcpAddressAssignment;
		}
		
		/// <summary>
		/// Calls the Visit method of the visitor visit for itself and its content.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of the object within its context.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before children are visited and lowered afterwards, so a child
			// at depth MaxLevel + 1 is skipped. The increment and decrement must stay paired.
			visitor.CurrentLevel += 1;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DhcpAddressAssignment != null))
			{
				this.DhcpAddressAssignment.AcceptVisitor(visitor, "DhcpAddressAssignment");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VlanRef != null))
			{
				this.VlanRef.AcceptVisitor(visitor, "VlanRef");
			}
			visitor.CurrentLevel -= 1;
		}
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazily built and cached in a static field, with no locking.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(VlanMembership));
					_typeDescriptor.XsdName = "VLAN-MEMBERSHIP";
					_typeDescriptor.QualifiedName = "VlanMembership";
					_typeDescriptor.Description = "Static logical channel or VLAN binding to a switch-port. The reference to an " +
						"EthernetPhysicalChannel without a VLAN defined represents the handling of untag" +
						"ged frames.";
					
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IVlanMembershipHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IVlanMembershipHelper.TypeDescriptor.PropertyDescriptors["DefaultPriority"]);
					_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IVlanMembershipHelper.TypeDescriptor.PropertyDescriptors["DhcpAddressAssignment"]);
					_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IVlanMembershipHelper.TypeDescriptor.PropertyDescriptors["SendActivity"]);
					_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IVlanMembershipHelper.TypeDescriptor.PropertyDescriptors["VlanRef"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the type descriptor of the object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Indicates whether the property was found with the given name.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			
			if (propertyName == "DefaultPriority")
			{
				found = true;
				return this.DefaultPriority;
			}
			else 
			if (propertyName == "DhcpAddressAssignment")
			{
				found = true;
				return this.DhcpAddressAssignment;
			}
			else 
			if (propertyName == "SendActivity")
			{
				found = true;
				// An unset optional is reported as null with found = true, so a caller can tell
				// "exists but unset" apart from "no such property".
				if (HasSendActivity)
				{
					return this.SendActivity;
				}
				else
				{
					return null;
				}
			}
			else 
			if (propertyName == "VlanRef")
			{
				found = true;
				return this.VlanRef;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>True if the property exists, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "DefaultPriority")
			{
				this.DefaultPriority = value as string;
				return true;
			}
			else if (propertyName == "DhcpAddressAssignment")
			{
				this.DhcpAddressAssignment = value as IDhcpServerConfiguration;
				return true;
			}
			else if (propertyName == "SendActivity")
			{
				// Null is the only way through this interface to clear the optional value. Any
				// non-null value must be a boxed EthernetSwitchVlanEgressTaggingEnum, or the cast
				// throws InvalidCastException.
				if (value == null)
				{
					HasSendActivity = false;
					return true;
				}
				this.SendActivity = (EthernetSwitchVlanEgressTaggingEnum) value;
				return true;
			}
			else if (propertyName == "VlanRef")
			{
				// The reference object is fixed; callers change its target through VlanRef itself
				// rather than replacing it.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'VlanMembership.VlanRef' is readonly.");
			}
			
			return false;
		} // SetPropertyValue
		
		/// <summary>
		/// Deletes a child or assigned object.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The deleted object first clears its own children, then is flagged, so visitors
				// later skip the whole subtree.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// Null means "delete all owned children"; here that only clears the DHCP
			// configuration.
			if ((objectToBeDeleted == null) || (this.DhcpAddressAssignment == objectToBeDeleted))
			{
				this.DhcpAddressAssignment = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		} // DeleteChild
		
		/// <summary>
		/// Write the string value as xml.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// This checks the field, not the getter, and writes nothing when it is null. An empty
			// string still produces an empty element.
			if (_defaultPriority != null)
			{
				xmlWriter.WriteStartElement("DEFAULT-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DefaultPriority);
				xmlWriter.WriteEndElement();
			}
			if (this.DhcpAddressAssignment != null)
			{
				xmlWriter.WriteStartElement("DHCP-ADDRESS-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
				(this.DhcpAddressAssignment as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HasSendActivity == true)
			{
				xmlWriter.WriteStartElement("SEND-ACTIVITY", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML values use hyphens; the reader
				// reverses this mapping.
				xmlWriter.WriteString(this.SendActivity.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// A reference with no target path is left out entirely rather than written as an empty
			// element.
			if ((this.VlanRef != null) && !string.IsNullOrEmpty(this.VlanRef.TargetPath))
			{
				xmlWriter.WriteStartElement("VLAN-REF", XmlFormatHelpers.ArNamespaceUrl);
				(this.VlanRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		} // WriteElementsAsXml
		
		/// <summary>
		/// Read the AUTOSAR XML elements as inner xml from the XmlReader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Elements are matched in a fixed order, one optional occurrence each. An element that
			// is out of order is not read here and is left on the reader.
			base.ReadElementsFromXml(xmlReader);
			
			// DEFAULT-PRIORITY
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-PRIORITY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-PRIORITY");
					this.DefaultPriority = xmlReader.ReadContentAsString();
				}
				// This advances past the end tag, or past the self-closing tag when the element is
				// empty.
				xmlReader.Read();
			}
					
			// DHCP-ADDRESS-ASSIGNMENT
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DHCP-ADDRESS-ASSIGNMENT"))
			{
				// CreateDhcpAddressAssignment already assigns the property, so this assignment is
				// redundant but harmless.
				this.DhcpAddressAssignment = this.CreateDhcpAddressAssignment();
				(this.DhcpAddressAssignment as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
					
			// SEND-ACTIVITY
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEND-ACTIVITY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEND-ACTIVITY");
					EthernetSwitchVlanEgressTaggingEnum tmpSendActivity;
					// An unknown value is reported by TryParseEnum and leaves SendActivity unset
					// rather than throwing.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpSendActivity, this, "SendActivity"))
					{
						this.SendActivity = tmpSendActivity;
					}
				}
				xmlReader.Read();
			}				
			
			// VLAN-REF
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VLAN-REF"))
			{
				(this.VlanRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		} // ReadElementsFromXml
	}
}
