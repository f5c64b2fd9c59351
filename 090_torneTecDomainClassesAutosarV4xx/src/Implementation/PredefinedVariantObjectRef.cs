using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface base class for AUTOSAR objects of type 'PredefinedVariantObjectRef'.
	/// </summary>
	public class PredefinedVariantObjectRef : AutosarObjectRef, IPredefinedVariantObjectRef
	{
		#region constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PredefinedVariantObjectRef()
		{
		}

		/// <summary>
		/// Constructor with link to parent.
		/// </summary>
		public PredefinedVariantObjectRef(IAutosarObjectBase parent)
			:base(parent)
		{
		}

		#endregion

		#region public properties

		/// <summary>
		/// Specifies the kind of referrable (metaclass) which is the destination of the InstanceRef. It is used to enable a generic mechanism to describe the data type of an InstanceRef value.
		/// </summary>
		public PredefinedVariantSubtypesEnum Dest
		{
			get;
			set;
			
		}
		/// <summary>
		/// This optional string is passed from the blueprint to a generation process which writes the actual value of the reference based on the blueprint.
		/// </summary>
		public string BlueprintValue
		{
			get;
			set;
			
		}
		/// <summary>
		/// Describes which referrable object the instance reference points to.
		/// </summary>
		public IPredefinedVariant Target
		{
		    get
		    {
		        // The target is returned only when Dest names this subtype. If Dest holds any
		        // other value, the getter yields null even though TargetAsReferrable may be set.
		        if (Dest == PredefinedVariantSubtypesEnum.PREDEFINED_VARIANT)
		            return TargetAsReferrable as IPredefinedVariant;

		        return null;
		    }
			set
			{
				// The setter always sets Dest to PREDEFINED_VARIANT, so a later write emits that
				// DEST value. This holds even when the assigned value is null.
				TargetAsReferrable = value;
				Dest = PredefinedVariantSubtypesEnum.PREDEFINED_VARIANT;
			}
		}
		#endregion

		#region public methods

		#region AcceptVisitor
	
		/// <summary>
		/// This method is called by IVisitor implementations.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
		    {
		        return;
		    }

		    // A reference has no child objects, so visiting it does not change the visitor's
		    // depth.
		    visitor.Visit(this, role);
		}

		#endregion

		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets information on the property 'TypeDescriptor'.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(PredefinedVariantObjectRef));
					_typeDescriptor.XsdName = "PredefinedVariantObjectRef";
					_typeDescriptor.QualifiedName = "PredefinedVariantObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
				
					// realized interface types.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPredefinedVariantObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// local properties.
					_typeDescriptor.PropertyDescriptors.Add(IPredefinedVariantObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
				
				}
				return _typeDescriptor;

         	}
        }
	
		/// <summary>
		/// This method returns the type descriptor for this object. In contrast to the static TypeDescriptor 
		/// property this method is virtual and therefore suitable for polymorphic calls, e.g. when iterating
		/// over a heterogeneous collection of AUTOSAR objects.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
        }

		#endregion
		
        #region Properties
		
		/// <summary>
		/// Returns the value of the given property as object. If the property is an array or collection,
		/// all items are returned as well. If the given property does not exist an exception is thrown.
		/// Enum values are returned as string. The found output parameter is set to 'true' if the property has been found.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// base class.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
		
			// properties of 'PredefinedVariantObjectRef'.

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
		
		/// <summary>
		/// Sets the value of the given property.
		/// If the property is an array or collection, add methods are used.
	    /// If the given property cannot be found, an exception is thrown.
		/// </summary>
		/// <exception cref="ArgumentNullException">Thrown if property is 'null' </exception>
		/// <exception cref="ArgumentException">Thrown if property is empty</exception>
		/// <exception cref="ArgumentException">Thrown if property cannot be found</exception>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
		
				if (propertyName == "Dest")
				{
					// The value is unboxed by a direct cast, so a value that is not a
					// PredefinedVariantSubtypesEnum throws InvalidCastException.
					Dest = (PredefinedVariantSubtypesEnum)value;
					return true;
				}
				if (propertyName == "BlueprintValue")
				{
					// A non-string value becomes null through "as", which later suppresses the
					// BLUEPRINT-VALUE attribute.
					BlueprintValue = value as System.String;
					return true;
				}
			return false;


		}

        #endregion

        #region Xml serialization
				
		/// <summary>
		/// Writes the attributes of this 'AutosarObject' to XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter object used to output XML data.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
		
			// Dest (scalar property).
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even when Dest was never set, so the enum's default member
			// is emitted. Underscores become hyphens to match the XML spelling, the reverse of the
			// step in ReadAttributesFromXml.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
		
			// BlueprintValue (scalar property).
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the attributes of this 'AutosarObject' from XML.
		/// </summary>
		/// <param name="xmlReader">XmlReader object used to read XML data.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
		
			// The method is called once per attribute, with the reader already on that attribute.
			// Names not matched here are ignored after the base class has handled them.
			if (xmlReader.LocalName == "DEST")
			{
				PredefinedVariantSubtypesEnum destParsed;
				// Enum member names use underscores where the XML attribute uses hyphens, so
				// hyphens are turned back into underscores before parsing. For example,
				// "PREDEFINED-VARIANT" becomes PREDEFINED_VARIANT. If parsing fails, Dest keeps
				// its previous value and the report goes to XmlFormatUtilities with this object
				// and the name "Dest".
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destParsed, this, "Dest"))
				{
					Dest = destParsed;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
        #endregion
        #endregion

	}
}
