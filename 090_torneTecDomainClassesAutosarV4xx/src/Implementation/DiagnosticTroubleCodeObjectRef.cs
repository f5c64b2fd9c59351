using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// Object reference class. Valid target types are:     DiagnosticTroubleCodeJ1939     DiagnosticTroubleCodeObd     DiagnosticTroubleCodeUds
    /// 
    public class DiagnosticTroubleCodeObjectRef : AutosarObjectRef, IDiagnosticTroubleCodeObjectRef
    {
        /// <summary>
        /// Private value of Dest.
        /// </summary>
        private DiagnosticTroubleCodeSubtypesEnum _dest;

        /// <summary>
        /// Private value of BlueprintValue.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Cached type descriptor of this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// 
        public DiagnosticTroubleCodeObjectRef()
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// 
        /// <param name="parent">The parent of this element.</param>
        /// 
        public DiagnosticTroubleCodeObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// Gets or sets Dest.
        /// </summary>
        ///
        public DiagnosticTroubleCodeSubtypesEnum Dest
        {
            // Dest holds which of the allowed code kinds the target is. It is written as DEST and
            // decides what Target returns.
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }


        /// <summary>
        /// Gets or sets BlueprintValue.
        /// </summary>
        ///
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }


        /// <summary>
        /// Returns target, if it is set correctly, otherwise null.
        /// If this method is not overwritten, then any IAutosarReferrableObject may be set as target.
        /// </summary>
        public IDiagnosticTroubleCode Target
        {
            get
            {
                // Any of the four recognised Dest values yields the stored object cast to
                // IDiagnosticTroubleCode. Other values yield null.
                if (this.Dest == DiagnosticTroubleCodeSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_J_1939)
                    return this.TargetAsReferrable as IDiagnosticTroubleCode;
                if (this.Dest == DiagnosticTroubleCodeSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_OBD)
                    return this.TargetAsReferrable as IDiagnosticTroubleCode;
                if (this.Dest == DiagnosticTroubleCodeSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS)
                    return this.TargetAsReferrable as IDiagnosticTroubleCode;
                if (this.Dest == DiagnosticTroubleCodeSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE)
                    return this.TargetAsReferrable as IDiagnosticTroubleCode;
                return null;
            }
            set
            {
                // The target is stored before its kind is checked. The checks run from the most
                // specific interface to the generic one, so an object matching several interfaces
                // gets the first match.
                base.TargetAsReferrable = value;
                if (value is IDiagnosticTroubleCodeJ1939)
                    this.Dest = DiagnosticTroubleCodeSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_J_1939;
                else if (value is IDiagnosticTroubleCodeObd)
                    this.Dest = DiagnosticTroubleCodeSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_OBD;
                else if (value is IDiagnosticTroubleCodeUds)
                    this.Dest = DiagnosticTroubleCodeSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_UDS;
                else if (value != null)
                    this.Dest = DiagnosticTroubleCodeSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE;
                else
                    if (value != null) throw new AutosarArgumentOutOfRangeException(string.Concat("Invalid type of target object: ", value.GetType().Name));
            }
        }




        /// <summary>
        /// Returns target, if it is set correctly and uses a substitution group head of this type, otherwise null.
        /// </summary>
        public IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939
        {
            // Gives null when the stored target does not implement the J1939 interface, even if
            // Target itself is not null.
            get
            {
                return this.Target as IDiagnosticTroubleCodeJ1939;
            }
            set
            {
                // Assigning through Target lets Dest be derived from the runtime type of the
                // value.
                this.Target = value;
            }
        }

        
        

        /// <summary>
        /// Returns target, if it is set correctly and uses a substitution group head of this type, otherwise null.
        /// </summary>
        public IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd
        {
            get
            {
                return this.Target as IDiagnosticTroubleCodeObd;
            }
            set
            {
                this.Target = value;
            }
        }

        
        

        /// <summary>
        /// Returns target, if it is set correctly and uses a substitution group head of this type, otherwise null.
        /// </summary>
        public IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds
        {
            get
            {
                return this.Target as IDiagnosticTroubleCodeUds;
            }
            set
            {
                this.Target = value;
            }
        }

        
        



        /// <summary>
        /// AcceptVisitor override for callback mechanism (ext. dispatch).
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
           
            
            if (this.IsDeleted)
            {
              return;   
            }
            // No children are visited; a reference is a leaf for visitors.
            visitor.Visit(this, role);
            
            
        }

        /// <summary>
        /// Returns the type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily and shared; see the same pattern above.
                if (DiagnosticTroubleCodeObjectRef._typeDescriptor == null)
                {
                    DiagnosticTroubleCodeObjectRef._typeDescriptor =
                        new TypeDescriptor(typeof (DiagnosticTroubleCodeObjectRef));
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.XsdName =
                        "DiagnosticTroubleCodeObjectRef";
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.QualifiedName =
                        "DiagnosticTroubleCodeObjectRef";
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.Description =
                        "Object reference class. Valid target types are:     DiagnosticTroubleCodeJ1939     DiagnosticTroubleCodeObd     DiagnosticTroubleCodeUds";
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.BaseTypeDescriptor =
                        AutosarObjectRef.TypeDescriptor;
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.LifeCycleStatus =
                        "valid";
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IDiagnosticTroubleCodeObjectRefHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectRefHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IRefHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.PropertyDescriptors.Add(
                        IDiagnosticTroubleCodeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    DiagnosticTroubleCodeObjectRef._typeDescriptor.PropertyDescriptors.Add(
                        IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                  
                  
                }
                return DiagnosticTroubleCodeObjectRef._typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticTroubleCodeObjectRef.TypeDescriptor;
        }


        /// <summary>
        /// Returns the value of a property.
        /// </summary>
        /// 
        /// Finds out if a given property equals the name of a property handled by this
        /// class or one of its inherited classes and returns this property's value.
        /// 
        /// <param name="propertyName">The name of the property</param>
        /// 
        /// <param name="found">This bool is set to true, if the property is handled by a this
        ///  class or one of its inherited classes.</param>
        /// 
        /// <returns>The requested property's value or null if the property is
        /// not handled here.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object referredPropertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return referredPropertyValue;
            

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            
            found = false;
            return null;
        }

        /// <summary>
        /// Named Property Setter.
        /// 
        /// This method wraps the setting of properties. It sets the value of a given property because it
        /// provides a generic approach to referring to a property (hence value types (including enums)
        /// will be boxed).
        /// 
        /// @remarks This method will be extended in partial classes by the properties of inherited classes,
        /// thus argument casting should be done minding that. Consequently, only <c>propertyName</c>s known
        /// to this class or one of its base classes will be handled here.
        /// </summary>
        ///
        /// <param name="value">The casted setter value.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "Dest")
            {
                // Unboxing cast: a null value or a value of the wrong type throws rather than
                // returning false.
                this.Dest = (DiagnosticTroubleCodeSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Writes the attributes of this reference to the supplied XML writer.
        /// </summary>
        public override void WriteAttributesAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            string enumWriteValue;
            // Underscores become hyphens, e.g. DIAGNOSTIC_TROUBLE_CODE_J_1939 becomes
            // DIAGNOSTIC-TROUBLE-CODE-J-1939. The reader reverses this.
            enumWriteValue = this._dest.ToString().Replace("_", "-");
            xmlWriter.WriteString(enumWriteValue);
            xmlWriter.WriteEndAttribute();
            
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
                
                
            }
            
        }
        
        /// <summary>
        /// Reads the attributes of the extended ARXML node from the supplied XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader instance to be used.</param>
        ///
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticTroubleCodeSubtypesEnum enumDest;
                // When parsing fails, Dest keeps its previous value, and this object and the
                // property name are passed to TryParseEnum.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumDest, this, "Dest"))
                    this.Dest = enumDest;
                return;
            
            }
            
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            
            }
            
        }
        
    }

} // End of namespace DomainClasses.Autosar.V4xx.Implementation
