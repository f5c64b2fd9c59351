using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the interface/class IEcucDestinationUriDefObjectRef
	/// </summary>
	public class EcucDestinationUriDefObjectRef : AutosarObjectRef, IEcucDestinationUriDefObjectRef
	{
		private EcucDestinationUriDefSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;
		
		public EcucDestinationUriDefObjectRef()
			: base()
		{
		}
		
		public EcucDestinationUriDefObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		
		#region Interface IEcucDestinationUriDefObjectRef
		public EcucDestinationUriDefSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}
		
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		
		public IEcucDestinationUriDef Target
		{
			get 
			{
				// The stored target is returned only when Dest marks it as a destination URI
				// definition; for any other Dest value this gives null even if a target is set.
				if (Dest == EcucDestinationUriDefSubtypesEnum.ECUC_DESTINATION_URI_DEF)
				{
					return TargetAsReferrable as IEcucDestinationUriDef;
				}
				return null;
			}
			set 
			{
				// The cast throws if the value does not implement IAutosarReferrableObject. Dest
				// is set afterwards so that the getter returns the target again.
				TargetAsReferrable = (IAutosarReferrableObject)value;
				Dest = EcucDestinationUriDefSubtypesEnum.ECUC_DESTINATION_URI_DEF;
			}
		}
		#endregion
		
		public override void AcceptVisitor(IVisitor visitor, string role = null) 
		{
			// Deleted references are skipped, so visitors never see them.
			if (IsDeleted) 
			{
				return;
			}
			visitor.Visit<EcucDestinationUriDefObjectRef>(this, role);
		}
		
		/// <summary>
		/// Gets the type descriptor (meta-model information) for class/interface EcucDestinationUriDefObjectRef
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get	
			{
				// Built lazily on first access and cached for all instances. There is no locking,
				// so concurrent first calls may each build a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof ( EcucDestinationUriDefObjectRef ));
					_typeDescriptor.XsdName = "EcucDestinationUriDefObjectRef";
					_typeDescriptor.QualifiedName = "EcucDestinationUriDefObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Fill the interface information available for the current class
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDestinationUriDefObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Fill the local properties into the property descriptor collection
					_typeDescriptor.PropertyDescriptors.Add(IEcucDestinationUriDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the ITypeDescriptor implementation describing this class
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
		
		
		/// <summary>
		/// Gets the property value for a given property name on the current class instance.
		/// </summary>
		/// <param name="propertyName">The name of the property to get. If there is no such property, we return 'found = false' in the ref parameter</param>
		/// <param name="found">A reference value that returns true, if the property has been found in the current class, otherwise false.</param>
		/// <returns>The value of the property requested.</returns>
		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			// Base-class properties are tried first, so a base property with the same name takes
			// precedence over the local one.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			switch(propertyName)
			{
				case "Dest":
					found = true;
					return this.Dest;
				case "BlueprintValue":
					found = true;
					return this.BlueprintValue;
				default:
					found = false;
					return null;
			}
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch(propertyName)
			{
				case "Dest":
					// An unboxing cast; a value that is not this enum type throws instead of
					// returning false.
					this.Dest = (EcucDestinationUriDefSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// A non-string value is stored as null rather than rejected.
					this.BlueprintValue = value as string;
					return true;
			}
			return false;
		}
		
		#region IXmlFormat implementation
		
		/// <summary>
		/// Writes the attributes belonging to this class as part of the Autosar xml format
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter-instance writing the xml elements.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
		    
			xmlWriter.WriteStartAttribute("DEST");
			// Enum member names use underscores where the XML uses hyphens, so they are swapped on
			// write; a member named ECUC_DESTINATION_URI_DEF is written as
			// ECUC-DESTINATION-URI-DEF. ReadAttributesFromXml swaps them back, and the two
			// conversions must stay in step.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is optional; a null value writes no attribute, while an empty string
			// still writes an empty one.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		
		/// <summary>
		/// Reads the attributes belonging to this class from an xml formatted file.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance to read the attributes from.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute; the reader is positioned on a single attribute, and names
			// other than DEST and BLUEPRINT-VALUE are left to the base class.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					EcucDestinationUriDefSubtypesEnum dest;
					// If the text does not parse to a known subtype, Dest keeps its current value;
					// TryParseEnum is also given this object and the property name.
					if (XmlFormatUtilities.TryParseEnum<EcucDestinationUriDefSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
					{
						Dest = dest;
					}
					break;
				case "BLUEPRINT-VALUE":
					string blueprintValue = xmlReader.ReadContentAsString();
					BlueprintValue = blueprintValue;
					break;
			}
		}
		#endregion
	}
}
