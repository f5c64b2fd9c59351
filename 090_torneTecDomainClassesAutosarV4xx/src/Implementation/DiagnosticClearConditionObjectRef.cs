namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The diversity of the software component makes only a high-level standardization possible within the classic platform. Also on this level, the diagnostic services do not have much in common, except the term DiagnosticClearCondition, which is used to refer diagnostic 'instances' of DiagnosticClearCondition instances.
    /// This is the implementation class of the meta-class DiagnosticClearConditionObjectRef in the Autosar4.0.x technology domain.
    /// </summary>
    public class DiagnosticClearConditionObjectRef: AutosarObjectRef, System.IComparable, IXmlFormat, IRef, IDiagnosticClearConditionObjectRef, IAutosarObjectRef 
    {

        private DiagnosticClearConditionSubtypesEnum _dest;
        private string _blueprintValue;

        /// <summary>
        /// Class constructor { } 
        /// </summary>
        public DiagnosticClearConditionObjectRef()
            {} 

        /// <summary>
        /// Class constructor { IAutosarObjectBase parent } 
        /// </summary>
        /// <param name="parent"></param>
        public DiagnosticClearConditionObjectRef(IAutosarObjectBase parent)
            :base (parent)
            {}




        #region Properties

        /// <summary>
        /// This property has to be set to DiagnosticClearCondition if the target package shall be referenced.
        /// </summary>
        public DiagnosticClearConditionSubtypesEnum Dest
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
        // implements IDiagnosticClearConditionObjectRef.Dest
        // tag "Ordering"
        // tag "xml.name" = "DEST"



        /// <summary>
        /// This property can be used to refer to a BlueprintValue.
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
        // implements IRef.BlueprintValue
        // tag "Ordering"
        // tag "xml.name" = "BLUEPRINT-VALUE"

        #endregion

        #region Custom Properties

        /// <summary>
        /// This property can be used to access the referenced object.
        /// </summary>
        public IDiagnosticClearCondition Target  
        {
            get
            {
                // Target reads back only while Dest names the clear-condition subtype; otherwise
                // null is returned even if a target is held.
                if( Dest == DiagnosticClearConditionSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION)
                {
                    return TargetAsReferrable as IDiagnosticClearCondition;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                TargetAsReferrable	= value;
                // Dest is set after the target so the getter's subtype check passes for the object
                // just assigned.
                Dest = DiagnosticClearConditionSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION;
            }
        }
        #endregion


        #region Custom Methods

        /// <summary>
        /// Call-back method to support the visitor pattern. (optional)  
        /// </summary>
        /// <param name="visitor"> concrete visitor </param>
		/// <param name="role"> role </param>
        public override void AcceptVisitor(IVisitor visitor, string role=null)
		{
			// A deleted reference is not reported to the visitor.
			if(IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		}


		#endregion

		#region TypeDescriptor

		#region Type Descriptor

		private static ITypeDescriptor _typeDescriptor;
		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily once and shared by all instances; concurrent first reads may each
				// build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearConditionObjectRef));
					_typeDescriptor.XsdName = "DiagnosticClearConditionObjectRef"; 
					_typeDescriptor.QualifiedName = "DiagnosticClearConditionObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor; 
					_typeDescriptor.LifeCycleStatus = "valid";
                
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearConditionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DiagnosticClearConditionObjectRef.TypeDescriptor;
		}
		#endregion
		#endregion

        #region Generic Property Access Helpers

        /// <summary>
		/// Used by PersistenceLayer and other components to get the value of the given property by providing the property's name.
		/// </summary>
		/// <param name="propertyName">Name of the property that value shall be returned for.</param>
		/// <param name="found">True if the property is known by this object.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first and win over a same-named case below.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			switch ( propertyName )
			{
				case "Dest":
				{
					found = true;
					return Dest;
				}
				case "BlueprintValue":
				{
					found = true;
					return BlueprintValue;
				}

				default:
				{
					found = false;
					return null;
				}
			}
		}
		/// <summary>
		/// Used by PersistenceLayer and other components to set the value of a property by providing the property's name.
		/// </summary>
		/// <param name="propertyName">Name of the property that value shall been set.</param>
		/// <param name="value">Value to be set for the property.</param>
		/// <returns>Returns true if the given property is known, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch ( propertyName )
			{
				case "Dest":
				{
					// A null value or a value of another boxed type makes this cast throw.
					Dest = (DiagnosticClearConditionSubtypesEnum)value;
					return true;
				}
				case "BlueprintValue":
				{
					// A non-string value is stored as null and true is still returned.
					BlueprintValue = value as string;
					return true;
				}

				default:
				{
					return false;
				}
			}
		}
		#endregion




		#region Xml Format


        #region Reader & Writer

        /// <summary>
        /// Writes the artop representation of this object's attributes into the given XmlWriter. (no public use)
        /// </summary>
        /// <param name="xmlWriter">the artop formated XmlWriter</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) 
        {
            base.WriteAttributesAsXml(xmlWriter);
	
            
            
            // DEST is always written, even when it holds only the default enum member.
            xmlWriter.WriteStartAttribute("DEST"); 
            // Underscores in the member name become hyphens for XML; the reader reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-")); 
            xmlWriter.WriteEndAttribute(); 

            // A null BlueprintValue is left out rather than written as an empty attribute.
            if(BlueprintValue != null) 
            { 
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); 
            xmlWriter.WriteString(BlueprintValue); 
            xmlWriter.WriteEndAttribute(); 
            }

        }

        /// <summary>
        /// Reads the attributes of the artop representation from the given XmlReader and sets this object's attributes accordingly. (no public use)
        /// </summary>
        /// <param name="xmlReader">the artop formated XmlReader</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader) 
        {
            base.ReadAttributesFromXml(xmlReader);
	
		     if(xmlReader.LocalName == "DEST") 
		     { 
		     DiagnosticClearConditionSubtypesEnum value;
		     // Hyphens are mapped back to underscores; on a failed parse Dest is left unchanged.
		     if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out value, this, "Dest")) 
		         { 
		       this.Dest= value; 
		         } 
		         return; 
		     } 

		     if(xmlReader.LocalName == "BLUEPRINT-VALUE") 
		     { 
		         this.BlueprintValue= xmlReader.ReadContentAsString();  	
		         return; 
		     } 
        }


        #endregion
		#endregion


  }
}
