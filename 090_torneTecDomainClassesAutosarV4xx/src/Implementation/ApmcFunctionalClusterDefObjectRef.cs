namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Linq;
	using System.Xml;
	using System;
	using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;
	using Foundation1 = global::torneTec.DomainClasses.Autosar.Foundation;
	/// <summary>
	/// Implements the <see cref="V4xx.IApmcFunctionalClusterDefObjectRef" />
	/// </summary>
	public class ApmcFunctionalClusterDefObjectRef: global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDefObjectRef
	{
		#region Class Members
		/// <summary>
		/// Backing field for <see cref="Dest"/>
		/// </summary>
		private global::torneTec.DomainClasses.Autosar.V4xx.ApmcFunctionalClusterDefSubtypesEnum _dest;
		/// <summary>
		/// Backing field for <see cref="BlueprintValue"/>
		/// </summary>
		private System.String _blueprintValue;
		/// <summary>
		/// Backing field for <see cref="TypeDescriptor"/>
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		#endregion
		#region Methods
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="V4xx.Implementation.ApmcFunctionalClusterDefObjectRef" /> class.
		/// </summary>
		public ApmcFunctionalClusterDefObjectRef()
		{
		}
		/// <param name="parent">
		///   <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase" />
		/// </param>
		/// <summary>
		/// Initializes a new instance of the <see cref="V4xx.Implementation.ApmcFunctionalClusterDefObjectRef" /> class.
		/// </summary>
		public ApmcFunctionalClusterDefObjectRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
				: base(parent)
		{
		}
		#endregion
		#endregion
		#region Properties
		#region Localproperties
		#region Dest
		/// <summary>
		/// Implements the property <see cref="V4xx.IApmcFunctionalClusterDefObjectRef.Dest" />
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.ApmcFunctionalClusterDefSubtypesEnum Dest
		{
			// Dest defaults to the enum's zero value until it is set or read from XML.
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}
		#endregion
		#region BlueprintValue
		/// <summary>
		/// Implements the property <see cref="V4xx.IApmcFunctionalClusterDefObjectRef.BlueprintValue" />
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
		#endregion
		#region Target
		/// <summary>
		/// Implements the property <see cref="V4xx.IApmcFunctionalClusterDefObjectRef.Target" />
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef Target
		{
			get
			{
				// Returns null unless Dest names a cluster definition, or when the stored target
				// is not an IApmcFunctionalClusterDef.
				return this.Dest == global::torneTec.DomainClasses.Autosar.V4xx.ApmcFunctionalClusterDefSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF ? this.TargetAsReferrable as global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef : null;
			}
			set
			{
				// Setting Target also forces Dest, so a reference assigned through this property
				// is always readable back through the getter, even when the assigned value is
				// null.
				this.TargetAsReferrable = value;
				this.Dest = global::torneTec.DomainClasses.Autosar.V4xx.ApmcFunctionalClusterDefSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF;
			}
		}
		#endregion
		#endregion
		#endregion
		#region Visitor Methods
		#region AcceptVisitor
		/// <param name="visitor">
		///   <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IVisitor" />
		/// </param>
		/// <param name="role">Name of the role played by visited subclass (null if not set).</param>
		/// <summary>
		/// Accepts a visitor module as described in the GoF visitor pattern.
		/// </summary>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted references are skipped entirely, so visitors never see them.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#endregion
		#endregion
		#region Static Type Descriptor Property
		/// <summary>
		/// Gets the type descriptor object that describes the type.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily once per process and cached in a static field; the check is not
				// locked, so concurrent first calls may each build a descriptor and the last one
				// wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef));
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.XsdName = "ApmcFunctionalClusterDefObjectRef";
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.QualifiedName = "ApmcFunctionalClusterDefObjectRef";
					// Links to the base reference type's descriptor so inherited properties are
					// found through the chain.
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcFunctionalClusterDefObjectRefHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Dest and BlueprintValue reuse the property descriptors of the interface
					// helpers, so lookups by these names match what GetPropertyValue and
					// SetPropertyValue handle.
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcFunctionalClusterDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApmcFunctionalClusterDefObjectRef._typeDescriptor;
			}
		}
		#endregion
		#region Methods
		#region GetTypeDescriptor
		/// <summary>
		/// Gets the type descriptor object that describes the type of this instance.
		/// </summary>
		public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region GetPropertyValue
		/// <param name="propertyName">Name of property (case sensitive)</param>
		/// <param name="found">bool to indicate if property was found</param>
		/// <returns>Value of property</returns>
		/// <summary>
		/// Gets a value from the property that has the given name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence; only names the base does not know are checked here.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			// Reset in case a caller passed found as true and the base left it unchanged.
			found = false;
			return null;
		}
		#endregion
		#region SetPropertyValue
		/// <param name="propertyName">Name of property (case sensitive)</param>
		/// <param name="value">Value to be set.</param>
		/// <returns>true if value was found and set, otherwise false.</returns>
		/// <summary>
		/// Sets the value at the property with the given name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base gets the first chance, so a base property named Dest or BlueprintValue
			// would shadow these.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// A direct cast, so a value that is not this enum type, including null, throws
				// instead of returning false.
				Dest = (global::torneTec.DomainClasses.Autosar.V4xx.ApmcFunctionalClusterDefSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value is stored as null rather than rejected, and true is still
				// returned.
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		#endregion
		#region WriteAttributesAsXml
		/// <param name="xmlWriter">Xml writer for write operations.</param>
		/// <summary>
		/// Write attributes of an element as xml.
		/// </summary>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even when Dest was never set, so the default enum value ends
			// up in the output.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML uses hyphens; APMC_FUNCTIONAL_CLUSTER_DEF
			// is written as APMC-FUNCTIONAL-CLUSTER-DEF.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null BlueprintValue omits the attribute, while an empty string still writes it.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		#endregion
		#region ReadAttributesFromXml
		/// <param name="xmlReader">Xml reader for read operations.</param>
		/// <summary>
		/// Read the attributes of the current element from xml.
		/// </summary>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute with the reader positioned on it; names are compared
			// case-sensitively.
			if (xmlReader.LocalName == "DEST")
			{
				global::torneTec.DomainClasses.Autosar.V4xx.ApmcFunctionalClusterDefSubtypesEnum dest;
				// The hyphens are mapped back to underscores to undo the writer's conversion. When
				// parsing fails Dest keeps its previous value; the utility is given this object
				// and the property name, presumably to report the failure.
				if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
				{
					Dest = dest;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				// Any text, including empty, is kept as is, so reading back restores the empty
				// string the writer emitted.
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion
		#endregion
	}
}
