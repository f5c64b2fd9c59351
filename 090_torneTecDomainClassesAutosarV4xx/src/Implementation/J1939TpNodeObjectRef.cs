using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a reference to an object of type <see cref="J1939TpNode"/> 
    /// </summary>
    public class J1939TpNodeObjectRef : AutosarObjectRef, IJ1939TpNodeObjectRef
	{
		#region Fields

		private J1939TpNodeSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructor Logic

		/// <summary>
		/// Constructs and initializes an instance.
		/// </summary>
		public J1939TpNodeObjectRef()
		{
		}

		/// <summary>
		/// Constructs and initializes an instance using the specified parent.
		/// </summary>
		/// <param name="parent">
		/// The parent of the object, i. e. the AUTOSAR object this object belongs to.
		/// </param>
		public J1939TpNodeObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region IJ1939TpNodeObjectRef Members

		/// <summary>
		/// Gets or sets the dest attribute. The dest attribute is a strongly typed information about the object referenced.
		/// </summary>
		public J1939TpNodeSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}

		/// <summary>
		/// Gets or sets the blueprintValue attribute. 
        /// Can hold a value used by external tools which evaluates this attribute.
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

		#region IRef Members

		/// <summary>
		/// Represents the concrete target of an <see cref="IRef">IRef</see>.
		/// </summary>
		public IJ1939TpNode Target
		{
			get
			{
				// Returns null unless Dest names this node type, even when a target object is set.
				if (Dest == J1939TpNodeSubtypesEnum.J_1939_TP_NODE)
				{
					// Cast is necessary, because the method TargetAsReferrable belongs to AutosarObjectRef.
					return TargetAsReferrable as IJ1939TpNode;
				}
				return null;
			}
			set
			{
				// Cast is necessary. Otherwise the overload of the method would be used.
				TargetAsReferrable = value as IAutosarReferrableObject;
				Dest = J1939TpNodeSubtypesEnum.J_1939_TP_NODE;
			}
		}
		#endregion

	#region IAutosarObjectBase Members

		/// <summary>
		/// Performs the double dispatch part of a visitor pattern with the given <see cref="IVisitor">
		/// visitor</see>.
		/// </summary>
		/// <param name="visitor">
		/// The <see cref="IVisitor">visitor</see> to be accepted.
		/// </param>
		/// <param name="role">
		/// The role with which the child is being visited by the parent object.
		/// </param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

	#endregion

 	#region "IAutosarObject Members"

		#region "TypeDescriptor"

		/// <summary>
		/// Gets the type descriptor of the <see cref="J1939TpNodeObjectRef" /> type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(J1939TpNodeObjectRef));
					_typeDescriptor.XsdName = "J1939TpNodeObjectRef";
					_typeDescriptor.QualifiedName = "J1939TpNodeObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939TpNodeObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpNodeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		#endregion // "TypeDescriptor"

		#region "GetTypeDescriptor"

		/// <summary>
		/// Gets the type descriptor of the current instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion // "GetTypeDescriptor"

		#region "GetTypedPropertyValue"

		/// <summary>
		/// Gets the value of property specified by propertyName parameter.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			else
			{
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

				found = false;
				return null;
			}
		}

		#endregion // "GetTypedPropertyValue"

		#region "SetTypedPropertyValue"

		/// <summary>
		/// Sets the value of property specified by propertyName parameter.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else
			{
			if (propertyName == "Dest")
			{
				// An unboxing cast; a null or differently typed value throws instead of returning
				// false.
				Dest = (J1939TpNodeSubtypesEnum) value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}

				return false;
			}
		}
		#endregion // "SetTypedPropertyValue"

		#endregion // "IAutosarObject Members"

 	#region IXmlFormat Members

		/// <summary>
		/// Writes the attributes of this autosar object in XML format to the specified xmlWriter.
		/// </summary>
		/// <param name="xmlWriter">
		/// An <see cref="XmlWriter"/> object to use for writing XML.
		/// </param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML uses hyphens, for example J_1939_TP_NODE is
			// written as J-1939-TP-NODE.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// DEST is always written, while BLUEPRINT-VALUE is written only when set.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the attribute values for this autosar object from XML format.
		/// </summary>
		/// <param name="xmlReader">
		/// An <see cref="XmlReader"/> object to use for reading XML.
		/// </param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Called per attribute; the reader is expected to be positioned on the attribute to
			// handle.
			if (xmlReader.LocalName == "DEST")
			{
				J1939TpNodeSubtypesEnum tempEnum;
				// Reverses the writing conversion, turning hyphens back into underscores before
				// parsing.
				string tenum = xmlReader.ReadContentAsString().Replace("-", "_");
				// On a parse failure Dest keeps its previous value; the error handling is left to
				// TryParseEnum.
				if (XmlFormatUtilities.TryParseEnum(tenum, out tempEnum, this, "Dest"))
				{
					Dest = tempEnum;
				}
			}
			else
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
		#endregion
	}
}
