namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Represents a <see cref="AdaptivePlatformServiceInstanceObjectRef"/> object.
	/// TargetObjType of ARAttribute defToTBD_AdaptivePlatformServiceInstanceObjectRef, from Referable
	///      Refines type ARObjectRef
	/// 
	/// Object reference class. Valid target types are:
	/// DdsProvidedServiceInstance
	/// DdsRequiredServiceInstance
	/// ProvidedSomeipServiceInstance
	/// ProvidedUserDefinedServiceInstance
	/// RequiredSomeipServiceInstance
	/// RequiredUserDefinedServiceInstance
	/// </summary>
	[Serializable]
	public class AdaptivePlatformServiceInstanceObjectRef : AutosarObjectRef, IAdaptivePlatformServiceInstanceObjectRef
	{
		/// <summary>
		/// Stores which of the target subtypes the reference points to. It is written to XML as the
		/// DEST attribute, and Target uses it to decide whether to return the referenced object.
		/// </summary>
		private AdaptivePlatformServiceInstanceSubtypesEnum _dest;
		/// <summary>
		/// Optional and null by default. When it is null, no BLUEPRINT-VALUE attribute is written.
		/// </summary>
		private string _blueprintValue;
		/// <summary>
		/// Built lazily on first access to TypeDescriptor and then shared by all instances of this
		/// class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptivePlatformServiceInstanceObjectRef"/> class.
		/// </summary>
		public AdaptivePlatformServiceInstanceObjectRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptivePlatformServiceInstanceObjectRef"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public AdaptivePlatformServiceInstanceObjectRef(IAutosarObjectBase parent)
 : base (parent)
		{
		}

		/// <summary>
		/// One possible target of the reference.
		/// 
		/// <para>
		/// See:
		/// <ul>
		/// <li><see cref="Target"/></li>
		/// <li><see cref="TargetAsDdsProvidedServiceInstance"/></li>
		/// <li><see cref="TargetAsDdsRequiredServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedUserDefinedServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredUserDefinedServiceInstance"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public AdaptivePlatformServiceInstanceSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}

		/// <summary>
		/// An optional deployment value.
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				this._blueprintValue = value;
			}
		}

		/// <summary>
		/// The target of the object reference.
		/// Is kept automatically synchronized with the respective typed target properties.
		/// </summary>
		public IAdaptivePlatformServiceInstance Target
		{
			get
			{
				// Every recognised Dest value returns the same referenced object, cast to the
				// common interface. Dest only controls whether anything is returned at all. A Dest
				// value outside this list gives null even if an object is referenced.
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.PROVIDED_AP_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.REQUIRED_AP_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				if (this.Dest == AdaptivePlatformServiceInstanceSubtypesEnum.ADAPTIVE_PLATFORM_SERVICE_INSTANCE)
				{
					return this.TargetAsReferrable as IAdaptivePlatformServiceInstance;
				}
				// A reference whose Dest matches none of the checks above reads as having no
				// target.
				return null;
			}
			set
			{
				// The referenced object is stored before Dest is updated. Dest is then derived
				// from the runtime type, so the two values stay consistent however the target was
				// assigned.
				this.TargetAsReferrable = value;
				// The first matching interface wins. If an object implements more than one of
				// these interfaces, the order of these checks decides its Dest.
				if (value is IDdsProvidedServiceInstance)
				{
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE;
				}
				else if (value is IDdsRequiredServiceInstance)
				{
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE;
				}
				else if (value is IProvidedSomeipServiceInstance)
				{
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE;
				}
				else if (value is IProvidedUserDefinedServiceInstance)
				{
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE;
				}
				else if (value is IRequiredSomeipServiceInstance)
				{
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE;
				}
				else if (value is IRequiredUserDefinedServiceInstance)
				{
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE;
				}
				else if (value is IProvidedApServiceInstance)
				{
					// The generic provided and required kinds are checked after the
					// transport-specific ones. An object implementing both kinds of interface
					// therefore gets the more specific Dest.
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.PROVIDED_AP_SERVICE_INSTANCE;
				}
				else if (value is IRequiredApServiceInstance)
				{
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.REQUIRED_AP_SERVICE_INSTANCE;
				}
				else if (value != null)
				{
					this.Dest = AdaptivePlatformServiceInstanceSubtypesEnum.ADAPTIVE_PLATFORM_SERVICE_INSTANCE;
				}
				else
				{
					if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
				}
			}
		}

		/// <summary>
		/// The target, if the target type is <see cref="IDdsProvidedServiceInstance"/>.
		/// 
		/// <para>
		/// See:
		/// <ul>
		/// <li><see cref="Target"/></li>
		/// <li><see cref="TargetAsDdsRequiredServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedUserDefinedServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredUserDefinedServiceInstance"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
		{
			get
			{
				// Returns null when the current target is of a different subtype, rather than
				// throwing.
				return this.Target as IDdsProvidedServiceInstance;
			}
			set
			{
				// Assigning through a typed property still goes through Target, so Dest is updated
				// from the object's actual runtime type.
				this.Target = value;
			}
		}

		/// <summary>
		/// The target, if the target type is <see cref="IDdsRequiredServiceInstance"/>.
		/// 
		/// <para>
		/// See:
		/// <ul>
		/// <li><see cref="Target"/></li>
		/// <li><see cref="TargetAsDdsProvidedServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedUserDefinedServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredUserDefinedServiceInstance"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
		{
			get
			{
				return this.Target as IDdsRequiredServiceInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// The target, if the target type is <see cref="IProvidedSomeipServiceInstance"/>.
		/// 
		/// <para>
		/// See:
		/// <ul>
		/// <li><see cref="Target"/></li>
		/// <li><see cref="TargetAsDdsProvidedServiceInstance"/></li>
		/// <li><see cref="TargetAsDdsRequiredServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedUserDefinedServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredUserDefinedServiceInstance"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
		{
			get
			{
				return this.Target as IProvidedSomeipServiceInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// The target, if the target type is <see cref="IProvidedUserDefinedServiceInstance"/>.
		/// 
		/// <para>
		/// See:
		/// <ul>
		/// <li><see cref="Target"/></li>
		/// <li><see cref="TargetAsDdsProvidedServiceInstance"/></li>
		/// <li><see cref="TargetAsDdsRequiredServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredUserDefinedServiceInstance"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
		{
			get
			{
				return this.Target as IProvidedUserDefinedServiceInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// The target, if the target type is <see cref="IRequiredSomeipServiceInstance"/>.
		/// 
		/// <para>
		/// See:
		/// <ul>
		/// <li><see cref="Target"/></li>
		/// <li><see cref="TargetAsDdsProvidedServiceInstance"/></li>
		/// <li><see cref="TargetAsDdsRequiredServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedUserDefinedServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredUserDefinedServiceInstance"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
		{
			get
			{
				return this.Target as IRequiredSomeipServiceInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// The target, if the target type is <see cref="IRequiredUserDefinedServiceInstance"/>.
		/// 
		/// <para>
		/// See:
		/// <ul>
		/// <li><see cref="Target"/></li>
		/// <li><see cref="TargetAsDdsProvidedServiceInstance"/></li>
		/// <li><see cref="TargetAsDdsRequiredServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedSomeipServiceInstance"/></li>
		/// <li><see cref="TargetAsProvidedUserDefinedServiceInstance"/></li>
		/// <li><see cref="TargetAsRequiredSomeipServiceInstance"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
		{
			get
			{
				return this.Target as IRequiredUserDefinedServiceInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Accepts a visitor and initiates visitor callbacks.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">An optional qualifier which defines the role of the visited object from view of the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped, so a visitor never sees an object that has been removed
			// from the model.
			if (this.IsDeleted == true)
			{
				return;
			}

			// This is a leaf object, so no level counting or child traversal happens here.
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Returns the <see cref="ITypeDescriptor"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor 
		{
			get
			{
				// Lazy initialisation without locking. If two threads arrive here at the same
				// time, each may build a descriptor and one replaces the other.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (AdaptivePlatformServiceInstanceObjectRef));
					_typeDescriptor.XsdName = "AdaptivePlatformServiceInstanceObjectRef";
					_typeDescriptor.QualifiedName = "AdaptivePlatformServiceInstanceObjectRef";
					_typeDescriptor.Description = "Object reference class. Valid target types are:     DdsProvidedServiceInstance     DdsRequiredServiceInstance     ProvidedSomeipServiceInstance     ProvidedUserDefinedServiceInstance     RequiredSomeipServiceInstance     RequiredUserDefinedServiceInstance";
					// Inherited properties are resolved through the base descriptor. Only the
					// properties declared on this class are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are reused from the interface helpers rather than
					// created here, so names and metadata match the interface definitions.
					_typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="TypeDescriptor"/> of this object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of a named property or null, if the property does not exist.
		/// </summary>
		/// <param name="propertyName">The name of the property, case sensitive</param>
		/// <param name="found">Can be used to check if the property was found.</param>
		/// <returns>The value of the property or null, if it does not exist.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance to answer. Properties declared here are looked
			// up only when the base reports the name as not found.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
			{
				return result;
			}

			switch (propertyName)
			{
				case "Dest":
					found = true;
					return this.Dest;
				case "BlueprintValue":
					found = true;
					return this.BlueprintValue;
				default:
					// Reset explicitly so that callers can tell a missing property apart from a
					// property whose value is null.
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets the value of a named property.
		/// </summary>
		/// <param name="propertyName">The name of the property, case sensitive.</param>
		/// <param name="value">The value.</param>
		/// <returns>True, if the property could be set, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// As with reading, base-class properties take priority. Any name handled by the base
			// never reaches the cases below.
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}

			switch (propertyName)
			{
				case "Dest":
					// A direct cast, so a value that is not this enum type throws instead of
					// returning false.
					this.Dest = (AdaptivePlatformServiceInstanceSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// A non-string value is silently stored as null.
					this.BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Writes the attributes of this object as XML to a <see cref="System.Xml.XmlWriter"/>.
		/// </summary>
		/// <param name="xmlWriter">The writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// Base attributes are written first, so they come before DEST in the element's
			// attribute order.
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores, while the XML values use hyphens. For example,
			// DDS_PROVIDED_SERVICE_INSTANCE is written as DDS-PROVIDED-SERVICE-INSTANCE.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// A null value writes no attribute at all. An empty string still writes an empty
			// attribute.
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the attributes of this object from a <see cref="System.Xml.XmlReader"/>.
		/// </summary>
		/// <param name="xmlReader">The reader.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// Called once per attribute. The base reads its own attributes, and this switch
			// handles only the attribute the reader is currently on.
			base.ReadAttributesFromXml(xmlReader);

			switch (xmlReader.LocalName)
			{
				case "DEST":
					AdaptivePlatformServiceInstanceSubtypesEnum destValue;
					// Reverses the hyphen-to-underscore mapping used when writing. If the text
					// cannot be parsed, Dest keeps its previous value and the parse failure is
					// handled inside TryParseEnum.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
					{
						this.Dest = destValue;
					}
					break;
				case "BLUEPRINT-VALUE":
					// Stored exactly as read, with no trimming or validation.
					this.BlueprintValue = xmlReader.ReadContentAsString();
					break;
			}
		}
	}
}
