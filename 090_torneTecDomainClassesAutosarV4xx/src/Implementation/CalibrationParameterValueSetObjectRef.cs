using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Reference to a calibration parameter value set; Dest records what kind of element is
	/// referenced.
	/// </summary>
	public class CalibrationParameterValueSetObjectRef : AutosarObjectRef, ICalibrationParameterValueSetObjectRef
	{
		private CalibrationParameterValueSetSubtypesEnum _dest;
		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The default constructor of <see cref="CalibrationParameterValueSetObjectRef"/>.
		/// </summary>
		public CalibrationParameterValueSetObjectRef()
		{
		}

		/// <summary>
		/// Constructor with a given parent element.
		/// </summary>
		/// <param name="parent">
		/// The given parent element of the object.
		/// </param>
		public CalibrationParameterValueSetObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Implements the getter for property Dest.
		/// </summary>
		/// <returns>
		/// The value of the given property.
		/// </returns>
		public CalibrationParameterValueSetSubtypesEnum Dest
		{
			get{ return _dest; }
			set{ _dest = value;}
		}	
		/// <summary>
		/// Implements the getter for property BlueprintValue.
		/// </summary>
		/// <returns>
		/// The value of the given property.
		/// </returns>
		public string BlueprintValue
		{
			get{ return _blueprintValue; }
			set{ _blueprintValue = value;}
		}	
		/// <summary>
		/// Gets or sets the  Target property.
		/// </summary>
		public ICalibrationParameterValueSet Target
		{
			// A target is returned only while Dest names a calibration parameter value set;
			// otherwise the result is null even if a target object is held.
			get { return Dest == CalibrationParameterValueSetSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET ? TargetAsReferrable as ICalibrationParameterValueSet : null; }
			// Setting a target always resets Dest as well, so the getter returns it again
			// afterwards.
			set { TargetAsReferrable = value; Dest = CalibrationParameterValueSetSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET; }
		}
		/// <summary>
		/// Implements the accept method to use <see cref="IVisitor"/>.
		/// </summary>
		/// <param name="visitor">
		/// The method AcceptVisitor() of this interface implementation call the method Visit() of the given visitor.
		/// </param>
		/// <param name="role">Role of this object in the context of the visitor pattern</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A reference has no children, so the visit ends here and the visitor level is left
			// unchanged.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		}
		/// <summary>
		/// The <see cref="TypeDescriptor"/> object that contains type information of the CalibrationParameterValueSetObjectRef
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CalibrationParameterValueSetObjectRef));

					// Here the XSD name is the class name itself and not a tag name in upper case
					// with hyphens.
					_typeDescriptor.XsdName = "CalibrationParameterValueSetObjectRef";
					_typeDescriptor.QualifiedName = "CalibrationParameterValueSetObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICalibrationParameterValueSetObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICalibrationParameterValueSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="TypeDescriptor"/> object that contains type information of the CalibrationParameterValueSetObjectRef.
		/// </summary>
		/// <returns>
		/// The <see cref="TypeDescriptor"/> object that contains type information.
		/// </returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return CalibrationParameterValueSetObjectRef.TypeDescriptor;
		}


		/// <summary>
		/// Implements the getter for any property.
		/// </summary>
		/// <param name="propertyName">
		/// The property's name that is searched.
		/// </param>
		/// <param name="found">
		/// Indicates wheter the given property is found or not.
		/// </param>
		/// <returns>
		/// The value of the property or <b>null</b>.
		/// </returns>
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
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Implements the setter for any property.
		/// </summary>
		/// <param name="propertyName">
		/// The property's name that is searched.
		/// </param>
		/// <param name="value">
		/// The value that will be set.
		/// </param>
		/// <returns>
		/// Indicates whether the given property is a valid property.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Dest")
			{
				// A direct cast, so a null or a boxed value of some other type throws instead of
				// returning false.
				Dest = (CalibrationParameterValueSetSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}
		/// <summary>
		/// Writes this object's attributes to the given XML writer.
		/// </summary>
		/// <param name="xmlWriter">
		/// The XML writer to be used.
		/// </param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// The enum name is written with underscores turned into hyphens, for example
			// CALIBRATION_PARAMETER_VALUE_SET becomes CALIBRATION-PARAMETER-VALUE-SET; reading
			// reverses this.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
  				// The attribute is written only when a value is set, so null and an omitted
  				// attribute read back the same way.
  				if (BlueprintValue != null)
  				{
  			xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
  				xmlWriter.WriteString(BlueprintValue);
  				xmlWriter.WriteEndAttribute();
  				}
  		}

       /// <summary>
       /// Reads this object's attributes from the given XML reader.
       /// </summary>
       /// <param name="xmlReader">
       /// The XML reader to be used.
       /// </param>
       public override void ReadAttributesFromXml(XmlReader xmlReader)
       {
           base.ReadAttributesFromXml(xmlReader);
				// Called once per attribute, with the reader positioned on that attribute, and
				// each branch deals with a single one.
				if (xmlReader.LocalName == "DEST")
				{
        			CalibrationParameterValueSetSubtypesEnum dest;

					// When parsing fails, Dest keeps its previous value and handling of the
					// failure is left to the parse helper.
					if (XmlFormatUtilities.TryParseEnum<CalibrationParameterValueSetSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
					{
						Dest = dest;
					}

					return;
				}
				if (xmlReader.LocalName == "BLUEPRINT-VALUE")
				{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
				}
       }
	}
}
