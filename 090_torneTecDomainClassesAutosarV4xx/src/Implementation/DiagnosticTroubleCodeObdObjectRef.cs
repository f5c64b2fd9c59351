using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference whose only accepted target kind is DiagnosticTroubleCodeObd; Dest records that
    /// kind and is written as the DEST attribute, so the Target getter and XML output depend on it
    /// being set before the reference is used.
    /// </summary>
    public class DiagnosticTroubleCodeObdObjectRef : AutosarObjectRef, IDiagnosticTroubleCodeObdObjectRef
    {
        /// <summary>
        /// Private value of Dest.
        /// </summary>
        private DiagnosticTroubleCodeObdSubtypesEnum _dest;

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
        public DiagnosticTroubleCodeObdObjectRef()
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// 
        /// <param name="parent">The parent of this element.</param>
        /// 
        public DiagnosticTroubleCodeObdObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// Gets or sets Dest.
        /// </summary>
        ///
        public DiagnosticTroubleCodeObdSubtypesEnum Dest
        {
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
        /// Required instance of given type to be set.
        /// </summary>
        public IDiagnosticTroubleCodeObd Target
        {
            get
            {
                // The getter trusts Dest rather than the stored object. If Dest was never set or
                // was read as another value, this returns null even when a target object is
                // stored.
                if (this.Dest == DiagnosticTroubleCodeObdSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_OBD)
                    return this.TargetAsReferrable as IDiagnosticTroubleCodeObd;
                return null;
            }
            set
            {
                // The stored object is replaced first and Dest is forced to the single valid kind
                // afterwards. Assigning null therefore clears the target but still leaves Dest
                // set.
                base.TargetAsReferrable = value;
                this.Dest = DiagnosticTroubleCodeObdSubtypesEnum.DIAGNOSTIC_TROUBLE_CODE_OBD;
            }
        }




        /// <summary>
        /// AcceptVisitor override for callback mechanism (ext. dispatch).
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
           
            
            // Deleted references are skipped entirely, so visitors never see them.
            if (this.IsDeleted)
            {
              return;   
            }
            visitor.Visit(this, role);
            
            
        }

        /// <summary>
        /// Returns the type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and then reused by every
                // instance. Two threads reaching this check together may each build one, and the
                // last assignment wins.
                if (DiagnosticTroubleCodeObdObjectRef._typeDescriptor == null)
                {
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor =
                        new TypeDescriptor(typeof (DiagnosticTroubleCodeObdObjectRef));
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.XsdName =
                        "DiagnosticTroubleCodeObdObjectRef";
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.QualifiedName =
                        "DiagnosticTroubleCodeObdObjectRef";
                    // Linking the base descriptor lets lookups walk up to AutosarObjectRef for
                    // inherited properties.
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.BaseTypeDescriptor =
                        AutosarObjectRef.TypeDescriptor;
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.LifeCycleStatus =
                        "valid";
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IDiagnosticTroubleCodeObdObjectRefHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectRefHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IRefHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the interface helpers by name. A name
                    // absent from those dictionaries makes the first access to TypeDescriptor
                    // fail.
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.PropertyDescriptors.Add(
                        IDiagnosticTroubleCodeObdObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    DiagnosticTroubleCodeObdObjectRef._typeDescriptor.PropertyDescriptors.Add(
                        IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                  
                  
                }
                return DiagnosticTroubleCodeObdObjectRef._typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticTroubleCodeObdObjectRef.TypeDescriptor;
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
            // The base classes get the first chance at the name, so a base property with the same
            // name hides the one below.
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
            
            // found is reset explicitly so that callers can tell an unknown name apart from a
            // property whose value is null.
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
                // The cast unboxes directly, so a null value or a boxed value of another type
                // throws instead of returning false.
                this.Dest = (DiagnosticTroubleCodeObdSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value is silently stored as null rather than rejected.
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
            // Enum names map to the XML form by turning underscores into hyphens, e.g.
            // DIAGNOSTIC_TROUBLE_CODE_OBD becomes DIAGNOSTIC-TROUBLE-CODE-OBD.
            // ReadAttributesFromXml reverses this, so the two must stay in step.
            enumWriteValue = this._dest.ToString().Replace("_", "-");
            xmlWriter.WriteString(enumWriteValue);
            xmlWriter.WriteEndAttribute();
            
            // BLUEPRINT-VALUE is optional and omitted when unset, while DEST is always written.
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
            // The method is called once per attribute with the reader positioned on it. Base
            // attributes are handled first, and the name checks below then apply to the same
            // attribute.
            base.ReadAttributesFromXml(xmlReader);
            
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticTroubleCodeObdSubtypesEnum enumDest;
                // Hyphens are turned back into underscores before parsing. When parsing fails,
                // TryParseEnum is handed this object and the property name, and Dest keeps its
                // previous value.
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
