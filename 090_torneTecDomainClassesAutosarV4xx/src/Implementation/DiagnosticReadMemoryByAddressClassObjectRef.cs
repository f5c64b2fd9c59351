/*
 * Holds a typed reference to a DiagnosticReadMemoryByAddressClass: the base AutosarObjectRef keeps
 * the target object, Dest records the target's subtype, and BlueprintValue holds an optional
 * string. Target yields an object only when Dest names the one subtype this reference handles, and
 * assigning Target sets Dest to match. Dest and BlueprintValue are written and read as the DEST
 * and BLUEPRINT-VALUE XML attributes and can also be accessed by name through GetPropertyValue and
 * SetPropertyValue.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
// This is an automatically generated file derived from meta-model V4.5.2, do NOT modify it!
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticReadMemoryByAddressClassObjectRef : AutosarObjectRef,IDiagnosticReadMemoryByAddressClassObjectRef
	{

		#region Constructors, destructor

		public DiagnosticReadMemoryByAddressClassObjectRef()
		{
		}
		public DiagnosticReadMemoryByAddressClassObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		#endregion


		/// <summary>
		/// Holds the enum's default value until it is assigned, set by Target or read from a DEST
		/// attribute.
		/// </summary>
		private DiagnosticReadMemoryByAddressClassSubtypesEnum _dest;
		private string _blueprintValue;


		public DiagnosticReadMemoryByAddressClassSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value;  }
		}

		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value;  }
		}

		public IDiagnosticReadMemoryByAddressClass Target
		{
			// If Dest names some other subtype, this returns null even when the base holds a
			// target; the cast also yields null for an object of another type.
			get { if (Dest == DiagnosticReadMemoryByAddressClassSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS) return TargetAsReferrable as IDiagnosticReadMemoryByAddressClass;
				return null;
			}
			set
			{ 
				// Dest is forced to the single subtype after the target is stored, so a following
				// read of Target finds the two consistent.
				TargetAsReferrable = value;
                Dest = DiagnosticReadMemoryByAddressClassSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS;
			}
		}


        #region IAutosarObject implementation

        /// <summary>
        /// A reference has no children, so it is visited itself and the visitor's level is left
        /// unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }


        #endregion


        #region Meta-Model Type

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Hides the base class's static descriptor; GetTypeDescriptor below returns this one for
        /// instances of this class.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticReadMemoryByAddressClassObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticReadMemoryByAddressClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticReadMemoryByAddressClassObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Interface mappings
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadMemoryByAddressClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadMemoryByAddressClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        #endregion
  

        #region Compositions

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are resolved by the base first; Dest is returned boxed.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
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

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "Dest")
			{
				// A null value makes this unboxing cast throw NullReferenceException, and a value
				// of another type throws InvalidCastException.
				Dest = (DiagnosticReadMemoryByAddressClassSubtypesEnum) value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string becomes null, which removes the attribute from the
				// XML output.
				BlueprintValue = value as string;
				return true;
			}
            return false;
        }


        #endregion

 
        #region XML Format

        /// <summary>
        /// Writes the attributes of this object as XML.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
			// Dest
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even when Dest still holds the enum default; underscores
			// become hyphens, so A_B is written as "A-B".
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BlueprintValue
			if (BlueprintValue != null)
			{
				// Only written when non-null; an empty string still produces an empty attribute.
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

        /// <summary>
        /// Reads the attributes of this object from XML.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
			// Handles the single attribute the reader is positioned on; names other than DEST and
			// BLUEPRINT-VALUE are left to the base.
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticReadMemoryByAddressClassSubtypesEnum DiagnosticReadMemoryByAddressClassSubtypes;
				// Text that does not parse as a subtype name leaves Dest unchanged.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticReadMemoryByAddressClassSubtypes, this, "Dest")) 
					Dest = DiagnosticReadMemoryByAddressClassSubtypes;
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				// The text is stored as read, with no hyphen or underscore conversion.
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}

        #endregion

    }

}
