namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The diversity of the software component makes only a high-level standardization possible within the classic platform. Also on this level, the diagnostic services do not have much in common, except the term DiagnosticClearConditionGroup, which is used to refer diagnostic 'groups' of DiagnosticClearConditionGroup instances.
    /// This is the implementation class of the meta-class DiagnosticClearConditionGroupObjectRef in the Autosar4.0.x technology domain.
    /// </summary>
    public class DiagnosticClearConditionGroupObjectRef: AutosarObjectRef, System.IComparable, IXmlFormat, IRef, IDiagnosticClearConditionGroupObjectRef, IAutosarObjectRef 
    {

        private DiagnosticClearConditionGroupSubtypesEnum _dest;
        private string _blueprintValue;

        /// <summary>
        /// Class constructor { } 
        /// </summary>
        public DiagnosticClearConditionGroupObjectRef()
            {} 

        /// <summary>
        /// Class constructor { IAutosarObjectBase parent } 
        /// </summary>
        /// <param name="parent"></param>
        public DiagnosticClearConditionGroupObjectRef(IAutosarObjectBase parent)
            :base (parent)
            {}




        #region Properties

        /// <summary>
        /// This property has to be set to DiagnosticClearConditionGroup if the target package shall be referenced.
        /// </summary>
        public DiagnosticClearConditionGroupSubtypesEnum Dest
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
        // implements IDiagnosticClearConditionGroupObjectRef.Dest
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
        public IDiagnosticClearConditionGroup Target  
        {
            get
            {
                // Target reads back only while Dest names the group subtype; any other Dest value
                // yields null even when a referrable target is held.
                if( Dest == DiagnosticClearConditionGroupSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_GROUP)
                {
                    return TargetAsReferrable as IDiagnosticClearConditionGroup;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                TargetAsReferrable	= value;
                // Dest is set after the target so a later read of Target passes the subtype check
                // and returns the object just assigned.
                Dest = DiagnosticClearConditionGroupSubtypesEnum.DIAGNOSTIC_CLEAR_CONDITION_GROUP;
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
			// A deleted reference is not reported to the visitor at all, so visitors never see
			// objects marked as deleted.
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
				// The descriptor is built once on first access and then shared by every instance;
				// two threads arriving together may each build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearConditionGroupObjectRef));
					_typeDescriptor.XsdName = "DiagnosticClearConditionGroupObjectRef"; 
					_typeDescriptor.QualifiedName = "DiagnosticClearConditionGroupObjectRef";
					// The base descriptor is linked so that inherited properties are known to code
					// that walks the descriptor chain.
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor; 
					_typeDescriptor.LifeCycleStatus = "valid";
                
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionGroupObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                
					// Only Dest and BlueprintValue are listed here; inherited properties come
					// through the base descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearConditionGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DiagnosticClearConditionGroupObjectRef.TypeDescriptor;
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
			// The base class is asked first, so a base property with the same name takes
			// precedence over the cases below.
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

				// An unknown name resets found to false and returns null, which callers must tell
				// apart from a known property whose value is null.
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
					// The cast throws when value is null or boxed as another type; the enum setter
					// has no other check.
					Dest = (DiagnosticClearConditionGroupSubtypesEnum)value;
					return true;
				}
				case "BlueprintValue":
				{
					// A value that is not a string is stored as null rather than rejected, and
					// true is still returned.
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
	
            
            
            // DEST is always written, even when Dest was never set, so the default enum member
            // appears in the output.
            xmlWriter.WriteStartAttribute("DEST"); 
            // Enum member names use underscores while the XML form uses hyphens; for example
            // DIAGNOSTIC_CLEAR_CONDITION_GROUP is written as DIAGNOSTIC-CLEAR-CONDITION-GROUP.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-")); 
            xmlWriter.WriteEndAttribute(); 

            // BLUEPRINT-VALUE is left out when null, so a null value and an absent attribute read
            // back the same way.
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
	
		     // This is called once per attribute with the reader on that attribute; each branch
		     // handles one name and returns.
		     if(xmlReader.LocalName == "DEST") 
		     { 
		     DiagnosticClearConditionGroupSubtypesEnum value;
		     // Hyphens are turned back into underscores to reverse the writer's mapping; when
		     // parsing fails, Dest keeps its previous value and TryParseEnum receives this object
		     // and the property name.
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
