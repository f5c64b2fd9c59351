using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the CommunicationConnectorObjectRef object reference.
	/// </summary>
	public class CommunicationConnectorObjectRef : AutosarObjectRef, ICommunicationConnectorObjectRef
	{
		#region Constructors
		/// <summary>
		/// Creates an empty CommunicationConnectorObjectRef.
		/// </summary>
		public CommunicationConnectorObjectRef()
			: base()
		{
		}

		/// <summary>
		/// Instantiates a CommunicationConnectorObjectRef with its parent.
		/// </summary>
		/// <param name="parent">Points to the object reference's parent object.</param>
		public CommunicationConnectorObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Attributes

		#region Dest
		/// <summary>
		/// Provides direct read-only access to the shadow property which contains the type of the target object.
		/// Use the property Target to set the target.
		/// </summary>
		private CommunicationConnectorSubtypesEnum _dest;

		/// <summary>
		/// Gets or sets the Dest value.
		/// </summary>
		/// <value>Dest as CommunicationConnectorSubtypesEnum.</value>
		public CommunicationConnectorSubtypesEnum Dest
		{
			// Dest records the target's subtype and is written as the DEST attribute; setting
			// Target keeps it in step.
			get
			{
				return _dest;
			}
			set
			{
				// Setting Dest directly leaves the stored target unchanged, so Dest and the
				// target's actual type can disagree.
				_dest = value;
			}
		}
		#endregion

		#region BlueprintValue
		/// <summary>
		/// Written only when not null, so null and an empty string serialize differently.
		/// </summary>
		private string _blueprintValue;

		/// <summary>
		/// BlueprintValue is designated to attach an optional substitution value of an object during blueprint instantiation.
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}
		#endregion
		#endregion

		#region Properties

		/// <value>Target as ICommunicationConnector.</value>
		public ICommunicationConnector Target
		{
			get
			{
				// Each listed Dest value, including the enum default, returns the stored target
				// cast to ICommunicationConnector; any other Dest value yields null.
				if (this.Dest == CommunicationConnectorSubtypesEnum.CAN_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				if (this.Dest == CommunicationConnectorSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				if (this.Dest == CommunicationConnectorSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				if (this.Dest == CommunicationConnectorSubtypesEnum.LIN_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				if (this.Dest == CommunicationConnectorSubtypesEnum.TTCAN_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				if (this.Dest == CommunicationConnectorSubtypesEnum.USER_DEFINED_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				// The default enum value is treated like a concrete subtype, so a reference whose
				// Dest was never set still returns its target.
				if (this.Dest == default(CommunicationConnectorSubtypesEnum))
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				if (this.Dest == CommunicationConnectorSubtypesEnum.COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				return null;
			}
			set
			{
				// The target is stored before Dest is chosen; an unsupported type throws after the
				// target has already been replaced.
				TargetAsReferrable = value;

				// Order matters: specific connector interfaces are tested before the general ones,
				// because an object implementing a derived interface also matches its bases.
				if (value is ICanCommunicationConnector)
				{
					Dest = CommunicationConnectorSubtypesEnum.CAN_COMMUNICATION_CONNECTOR;
				}
				else if (value is IEthernetCommunicationConnector)
				{
					Dest = CommunicationConnectorSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR;
				}
				else if (value is IFlexrayCommunicationConnector)
				{
					Dest = CommunicationConnectorSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR;
				}
				else if (value is ILinCommunicationConnector)
				{
					Dest = CommunicationConnectorSubtypesEnum.LIN_COMMUNICATION_CONNECTOR;
				}
				else if (value is ITtcanCommunicationConnector)
				{
					Dest = CommunicationConnectorSubtypesEnum.TTCAN_COMMUNICATION_CONNECTOR;
				}
				else if (value is IUserDefinedCommunicationConnector)
				{
					Dest = CommunicationConnectorSubtypesEnum.USER_DEFINED_COMMUNICATION_CONNECTOR;
				}
				else if (value is IAbstractCanCommunicationConnector)
				{
					Dest = CommunicationConnectorSubtypesEnum.ABSTRACT_CAN_COMMUNICATION_CONNECTOR;
				}
				else if (value is ICommunicationConnector)
				{
					Dest = CommunicationConnectorSubtypesEnum.COMMUNICATION_CONNECTOR;
				}
				else
				{
					// Reached for a non-connector value; a null value ends up here too and only
					// clears the target.
					if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: "
						+ value.GetType().Name);
				}
			}
		}

		/// <summary>
		/// Gets or sets the target object as an object of type ICanCommunicationConnector.
		/// </summary>
		public ICanCommunicationConnector TargetAsCanCommunicationConnector
		{
			get
			{
				// Returns null when the target is a different connector type, so null does not
				// mean that no target is set.
				return this.Target as ICanCommunicationConnector;
			}
			set
			{
				// Goes through Target so that Dest is updated to match the assigned subtype.
				this.Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target object as an object of type IEthernetCommunicationConnector.
		/// </summary>
		public IEthernetCommunicationConnector TargetAsEthernetCommunicationConnector
		{
			get
			{
				return this.Target as IEthernetCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target object as an object of type IFlexrayCommunicationConnector.
		/// </summary>
		public IFlexrayCommunicationConnector TargetAsFlexrayCommunicationConnector
		{
			get
			{
				return this.Target as IFlexrayCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target object as an object of type ILinCommunicationConnector.
		/// </summary>
		public ILinCommunicationConnector TargetAsLinCommunicationConnector
		{
			get
			{
				return this.Target as ILinCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target object as an object of type ITtcanCommunicationConnector.
		/// </summary>
		public ITtcanCommunicationConnector TargetAsTtcanCommunicationConnector
		{
			get
			{
				return this.Target as ITtcanCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the target object as an object of type IUserDefinedCommunicationConnector.
		/// </summary>
		public IUserDefinedCommunicationConnector TargetAsUserDefinedCommunicationConnector
		{
			get
			{
				return this.Target as IUserDefinedCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Depth-first visitor method to visit this instance.
		/// </summary>
		/// <param name="visitor">The visitor object that is supposed to visit this instance.</param>
		/// <param name="role">The role the visitor object is supposed to play.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped by visitors.
			if (IsDeleted) { return; }
			// A reference is a leaf: the visitor neither descends nor changes its level.
			visitor.Visit(this, role);
		}
		#endregion

		#region IAutosarObject Members

		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Type descriptor associated with this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access; this check has no locking.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CommunicationConnectorObjectRef));
					_typeDescriptor.XsdName = "CommunicationConnectorObjectRef";
					_typeDescriptor.QualifiedName = "CommunicationConnectorObjectRef";
					_typeDescriptor.Description = "Object reference class. " +
						"Valid target types are: " +
						"    CanCommunicationConnector " +
						"    EthernetCommunicationConnector " +
						"    FlexrayCommunicationConnector " +
						"    LinCommunicationConnector " +
						"    TtcanCommunicationConnector " +
						"    UserDefinedCommunicationConnector";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Only Dest and BlueprintValue are listed here; inherited properties come from
					// the base type descriptor.
					_typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the ITypesDescriptor object associated with the CommunicationConnectorObjectRef object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Gets the value of the property or attribute identified by its name as an object.
		/// </summary>
		/// <param name="propertyName">Name of the property or attribute to be retrieved.</param>
		/// <param name="found">Returns a value indicating whether the property or attribute could be found.
		/// Same as return value != null.</param>
		/// <returns>Value of the property or attribute, null if not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, so a base property with the same name hides the
			// ones below.
			object r = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return r;
			}

			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
			}
			found = false;
			return default(object);
		}

		/// <summary>
		/// Sets a property or attribute's value indentified by its name. Please note that setting
		/// object reference and composition properties is not supported. Use the respective collections to
		/// do so.
		/// </summary>
		/// <param name="propertyName">The name of the property or attribute to be set.</param>
		/// <param name="value">The value to be assigned.</param>
		/// <returns>true, if the property could be set; otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Dest")
			{
				// Unboxing cast: a value that is not a CommunicationConnectorSubtypesEnum throws
				// InvalidCastException instead of returning false.
				this.Dest = (CommunicationConnectorSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value is stored as null rather than being rejected.
				this.BlueprintValue = value as String;
				return true;
			}
			return false;
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Writes the object's attributes in XML format.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter to be used for serialization.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is always written, even when Dest still holds its default value.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names map to XML tokens by replacing underscores with hyphens, e.g.
			// CAN_COMMUNICATION_CONNECTOR becomes CAN-COMMUNICATION-CONNECTOR.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the object's attributes from XML format.
		/// </summary>
		/// <param name="xmlReader">XmlReader to be used for deserialization.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Called once per attribute; the reader's current node is the attribute being handled.
			if (xmlReader.LocalName == "DEST")
			{
				CommunicationConnectorSubtypesEnum enumValue;
				// Reverses the write mapping by turning hyphens back into underscores; if parsing
				// fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<CommunicationConnectorSubtypesEnum>(
					xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
				{
					this.Dest = enumValue;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion
	}
}
