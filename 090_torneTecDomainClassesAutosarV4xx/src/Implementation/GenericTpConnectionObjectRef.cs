using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Implementation of GenericTpConnectionObjectRef
	/// <summary>
	/// A reference to a GenericTpConnection whose DEST attribute records the kind of target being
	/// referred to.
	/// </summary>
	public class GenericTpConnectionObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IGenericTpConnectionObjectRef, IAutosarObjectRef
	{
		#region Private variables
		private GenericTpConnectionSubtypesEnum _dest;
		private string _blueprintValue;
		#endregion

		#region Constructors

		public GenericTpConnectionObjectRef()
		{
		}

		public GenericTpConnectionObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Implementation of IGenericTpConnectionObjectRef
		/// <summary>
		/// Gets or sets the DEST
		/// </summary>
		public GenericTpConnectionSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}
		#endregion
		#region Implementation of IRef
		/// <summary>
		/// Gets or sets the BLUEPRINT-VALUE
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		#endregion
		#region Implementation of IAutosarObjectRef
		// <summary>
		// Gets or sets the GenericTpConnection.
		// </summary>
		public IGenericTpConnection Target
		{
			get
			{
				// Returns null whenever DEST names another subtype, even if a target is set.
				if(Dest == GenericTpConnectionSubtypesEnum.GENERIC_TP_CONNECTION)
					return TargetAsReferrable as IGenericTpConnection;
				return null;
			}
			// Setting a target also fixes DEST to the connection subtype, so a value assigned
			// earlier is overwritten.
			set { TargetAsReferrable = value; Dest = GenericTpConnectionSubtypesEnum.GENERIC_TP_CONNECTION; }
		}
		#endregion
		#region Implementation of IVisitable
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}
		#endregion

		#region Implementation of AutosarObjectHelper

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets a descriptor that describes this type in detail.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (GenericTpConnectionObjectRef));
					_typeDescriptor.XsdName = "GenericTpConnectionObjectRef";
					_typeDescriptor.QualifiedName="GenericTpConnectionObjectRef";
					_typeDescriptor.BaseTypeDescriptor=AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus="valid"; 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericTpConnectionObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IGenericTpConnectionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		#endregion
		#region Overrides of AutosarObject

		/// <summary>
		/// Overridden. Gets a type descriptor that describes this type in detail.
		/// </summary>
		/// <returns>The descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion
		#region Implementation of IAutosarObject

		#region Read & Write Methods

		/// <summary>
		/// Gets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Returns <see langword="true"/> if a property with the given name was found and its value could be read.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}
			else if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The value to assign to the property.</param>
		/// <returns>True, if a property with the given name was found, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Dest")
			{
				// A direct cast, so a null or wrongly typed value throws instead of being ignored.
				Dest = (GenericTpConnectionSubtypesEnum)value;
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		#endregion
		#endregion
		#region Implementation of IXmlFormat

		#region Write methods

		/// <summary>
		/// Overridden. Writes the attributes of the object as xml.
		/// </summary>
		/// <param name="xmlWriter">The xml writer to be used.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML uses hyphens; GENERIC_TP_CONNECTION is
			// written as GENERIC-TP-CONNECTION, and the reader reverses this.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// DEST is always written, while BLUEPRINT-VALUE is written only when it is set.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		#endregion

		#region Read methods

		/// <summary>
		/// Overridden. Reads the attribute at the current position of the passed xml reader.
		/// </summary>
		/// <param name="xmlReader">The xml reader to be used.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				GenericTpConnectionSubtypesEnum value;
				// Unparsable text leaves Dest unchanged; TryParseEnum is handed this object and
				// the property name, presumably so the failure can be reported.
				if (XmlFormatUtilities.TryParseEnum<GenericTpConnectionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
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
		#endregion
	}
	#endregion
}
