using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Collections.ObjectModel;
  using global::System.Linq;
  using global::System.Xml;

  using global::torneTec.DomainClasses.Autosar.Foundation;
  using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Typed reference to a DiagnosticControlDtcSettingClass. Dest records the subtype of the target
  /// and is written as the DEST attribute.
  /// </summary>
  public class DiagnosticControlDtcSettingClassObjectRef : AutosarObjectRef, IDiagnosticControlDtcSettingClassObjectRef
  {
        #region Private Fields
        /// <summary>
        /// Defaults to the enum's zero member until Dest or Target is set, and it is always written
        /// out.
        /// </summary>
        private DiagnosticControlDtcSettingClassSubtypesEnum _dest;
        private string _blueprintValue;
  

		// Type Descriptor
		private static ITypeDescriptor _typeDescriptor;
		
		#endregion Private Fields

		#region Constructors
		/// <summary>Creates a new instance of DiagnosticControlDtcSettingClassObjectRef.</summary>
		public DiagnosticControlDtcSettingClassObjectRef() : base()
		{   
  
		}
		
		/// <summary>Creates a new instance of DiagnosticControlDtcSettingClassObjectRef.</summary>
		/// <param name='parent'>Parent of this element. Subelement will be added to the parent's collection.</param>
		public DiagnosticControlDtcSettingClassObjectRef(IAutosarObjectBase parent) : base(parent)
		{
			
		}
    	#endregion Constructors

        #region Properties
        public DiagnosticControlDtcSettingClassSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }


		public IDiagnosticControlDtcSettingClass Target
	    {
      		get
      		{
        		// The target is returned only when Dest names this exact subtype. For any other
        		// Dest the result is null, even if a target is set.
        		if (Dest == DiagnosticControlDtcSettingClassSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS)
        		{
          			// A target that doesn't implement the interface also gives null.
          			return TargetAsReferrable as IDiagnosticControlDtcSettingClass;
        		}
        		return null;
      		}
      		set
      		{
        		// Setting null still sets Dest to this subtype.
        		TargetAsReferrable = value;
        		Dest = DiagnosticControlDtcSettingClassSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS;
      		}
    	}
        #endregion Properties
		#region Visitor
		/// <summary>
		///  Allows visitors to traverse the Model Tree for DiagnosticControlDtcSettingClassObjectRef instances.
		/// </summary>
		/// <param name="visitor"> The visitor object.</param>
        /// <param name="role">The role in which this object is visited.</param>
		public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
		{
            if (IsDeleted)
            {
              return;
            }
			// The visitor does not change levels here because this reference has no children.
			visitor.Visit(this, role);
		}
		#endregion Visitor

		#region TypeDescriptor
		/// <summary> Gets an ITypeDescriptor object which describes the meta-model type 'DiagnosticControlDtcSettingClassObjectRef'.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticControlDtcSettingClassObjectRef));

					// set type descriptor information                   
					_typeDescriptor.XsdName = "DiagnosticControlDtcSettingClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticControlDtcSettingClassObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";// LifeCycleStatus="valid"                   
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticControlDtcSettingClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticControlDtcSettingClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}			
		}			
		/// <summary> Gets an ITypeDescriptor object which describes the meta-model type of the current instance.</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion TypeDescriptor

		#region PropertyAccess
		/// <summary> Gets a value from a property by name.</summary>
		/// <param name="propertyName"> The name of the property whose value needs to be retrieved.</param>
		/// <param name="found">Indicated wheter a property with given name has been found or not.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited names resolve first, the same as in the owning class.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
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
		
		/// <summary> Sets a value to a property identified by property name.</summary>
		/// <param name="propertyName"> The property name.</param>
		/// <param name="value"> The value to be set to the property.</param>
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
					// Unboxes directly, so a null or a value of another type throws instead of
					// returning false.
					Dest = (torneTec.DomainClasses.Autosar.V4xx.DiagnosticControlDtcSettingClassSubtypesEnum) value;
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
		#endregion PropertyAccess
        
		#region Xml methods            
		/// <summary>
		/// Writes all the attribute data contained in this class to an xml file. 
		/// </summary>
		/// <param name="xmlWriter">The xml file writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always emitted, even when no target is set. The underscores in member names
			// become hyphens.
			xmlWriter.WriteStartAttribute("DEST");
			// write derived information
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is optional and left out when null. An empty string is still
			// written.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				// write derived information
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Red in the attribute data contained in xml file. 
		/// </summary>
		/// <param name="xmlReader">The xml file reader.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute with the reader on that attribute. Each branch handles a
			// single attribute and returns.
			if (xmlReader.LocalName == "DEST")
			{
				torneTec.DomainClasses.Autosar.V4xx.DiagnosticControlDtcSettingClassSubtypesEnum value;
				// Hyphens are turned back into underscores to match enum names. On a parse failure
				// Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticControlDtcSettingClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}

		}
		#endregion Xml methods

	}
}
