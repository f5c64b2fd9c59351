using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Standard implementation of interface INmPduObjectRef.</summary>
	/// <remarks>
	/// <para>
	/// This special reference may only refer to (target) objects with concrete types NmPdu or a
	/// specific type. Targets of this reference are found in the substitution group SgNmPdu and may be of types Referrable
	/// or a specific type.
	/// </para>
	/// </remarks>
	public class NmPduObjectRef : AutosarObjectRef, INmPduObjectRef
	{
		private NmPduSubtypesEnum _dest;
		private string _blueprintValue;

		/// <summary>Initializes a new instance of Implementation.NmPduObjectRef</summary>
		public NmPduObjectRef()
		{
		}

		/// <summary>Initializes a new instance of Implementation.NmPduObjectRef</summary>
		/// <param name="parent">The parent object.</param>
		public NmPduObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Property NmPduObjectRef.Dest

		/// <summary>Gets or sets the dest of this object</summary>
		public NmPduSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		#endregion

		#region Property NmPduObjectRef.BlueprintValue

		/// <summary>Gets or sets the blueprintValue of this object</summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		#endregion

		#region Overridden Properties

		/// <summary>
		/// Provides the target of this reference. Use the cast property to select the target type in advance.
		/// </summary>
		/// <value>The <see cref="INmPdu" /> referenced by this instance.</value>
		public INmPdu Target
		{
			get
			{
				// Only NM_PDU yields a target; any other Dest value makes the getter return null
				// even when TargetAsReferrable is set, so the cast is chosen by Dest rather than
				// by the stored object's type.
				switch (Dest)
				{
					case NmPduSubtypesEnum.NM_PDU:
						return TargetAsReferrable as INmPdu;
				}

				return null;
			}
			set
			{
				// Setting a target forces Dest to NM_PDU, so a target assigned here can always be
				// read back through this getter.
				TargetAsReferrable = value;
				Dest = NmPduSubtypesEnum.NM_PDU;
			}
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>Accept an <see cref="IVisitor" /> object.</summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The context of the visited object within the parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit<NmPduObjectRef>(this, role);
		}

		#endregion

		#region TypeDescriptor

		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary> Provides runtime type information of NmPduObjectRef </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NmPduObjectRef));
					_typeDescriptor.XsdName = "NmPduObjectRef";
					_typeDescriptor.QualifiedName = "NmPduObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmPduObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(INmPduObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary> Override the GetTypeDescriptor method. </summary> 
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>Gets the value of a property with the given name.</summary> 
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance at every name, so a base property with the same
			// name shadows Dest or BlueprintValue here.
			object baseValue = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return baseValue;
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

			// Found is reset explicitly so callers can tell an unknown name from a known property
			// whose value is null.
			found = false;
			return null;
		}

		/// <summary>Sets the value of a property with the given name.</summary> 
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// The direct cast throws InvalidCastException for a null or non-enum value, unlike
				// the string properties, which take null silently.
				Dest = (NmPduSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// The as-cast turns a value of any other type into null instead of throwing.
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>Writes XML attributes of this element to the XmlWriter.</summary>
		/// <param name="xmlWriter">The XmlWriter where the XML attributes will be written to.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is always written, even if Dest was never set, so the enum's default value
			// appears in the output.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML values use hyphens, so NM_PDU is written as
			// NM-PDU; reading reverses this mapping.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// A null BlueprintValue omits the attribute entirely, which keeps it distinct from an
			// empty attribute value.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>Reads XML attributes of this element by using the XmlReader.</summary>
		/// <param name="xmlReader">The XmlReader where the XML attributes will be read from.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// This is called once per attribute with the reader positioned on it, so only the
			// current attribute's name is checked.
			if (xmlReader.LocalName == "DEST")
			{
				NmPduSubtypesEnum val;
				// If the text does not parse, Dest keeps its previous value; TryParseEnum receives
				// this object and the property name, presumably for reporting.
				if (XmlFormatUtilities.TryParseEnum<NmPduSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
				{
					Dest = val;
				}
				return;
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

		#endregion
	}
}
