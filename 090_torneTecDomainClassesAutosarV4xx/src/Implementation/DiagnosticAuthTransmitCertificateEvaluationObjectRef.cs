/*
 * Holds a typed reference to a certificate-evaluation element: a Dest kind, an optional
 * BlueprintValue, and a target that is stored through the base TargetAsReferrable. Target only
 * yields an object when Dest names the evaluation kind, and setting Target sets Dest to match.
 * Both values are serialized as XML attributes, DEST and BLUEPRINT-VALUE, with underscores in the
 * enum name turned into hyphens on write and turned back on read. A visitor sees the reference
 * itself but nothing beneath it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The domain class definition for DiagnosticAuthTransmitCertificateEvaluationObjectRef.
    /// </summary>
    public class DiagnosticAuthTransmitCertificateEvaluationObjectRef : AutosarObjectRef, IDiagnosticAuthTransmitCertificateEvaluationObjectRef
    {
        private DiagnosticAuthTransmitCertificateEvaluationSubtypesEnum _dest;
        private string _blueprintValue;
        

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticAuthTransmitCertificateEvaluationObjectRef"/> class.
        /// </summary>
        public DiagnosticAuthTransmitCertificateEvaluationObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticAuthTransmitCertificateEvaluationObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public DiagnosticAuthTransmitCertificateEvaluationObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <inheritdoc/>
        public DiagnosticAuthTransmitCertificateEvaluationSubtypesEnum Dest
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

        /// <inheritdoc/>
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
        
        /// <inheritdoc/>
        public IDiagnosticAuthTransmitCertificateEvaluation Target
        {
            get
            {
                // Returns the stored target only when Dest is the evaluation kind; for any other
                // Dest it returns null, even when TargetAsReferrable is set.
                if (this.Dest == DiagnosticAuthTransmitCertificateEvaluationSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_EVALUATION)
                {
                    return this.TargetAsReferrable as IDiagnosticAuthTransmitCertificateEvaluation;
                }

                return null;
            }

            set
            {
                // Setting the target also sets Dest, so the getter agrees afterwards; assigning
                // null still sets Dest.
                this.TargetAsReferrable = value;
                this.Dest = DiagnosticAuthTransmitCertificateEvaluationSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_EVALUATION;
            }
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            // A reference has no children to visit, and it leaves CurrentLevel unchanged.
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;
        
        /// <inheritdoc/>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAuthTransmitCertificateEvaluationObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticAuthTransmitCertificateEvaluationObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticAuthTransmitCertificateEvaluationObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthTransmitCertificateEvaluationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthTransmitCertificateEvaluationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // BlueprintValue's descriptor comes from the generic IRefHelper, not from the
                    // helper for this reference type.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }
        
        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticAuthTransmitCertificateEvaluationObjectRef.TypeDescriptor;
        }

        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }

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
        
        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // A direct cast, unlike the as cast for BlueprintValue: a null value or a value of
                // another type throws instead of being converted.
                this.Dest = (DiagnosticAuthTransmitCertificateEvaluationSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <inheritdoc/>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written unconditionally; for example,
            // DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE_EVALUATION becomes
            // DIAGNOSTIC-AUTH-TRANSMIT-CERTIFICATE-EVALUATION.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is written only when it is non-null; an empty string is still
            // written.
            if (this._blueprintValue != null)
            {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <inheritdoc/>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles whichever attribute the reader is currently on, after the base has had its
            // turn, and dispatches on the attribute's local name.
            switch (xmlReader.LocalName)       
            {
                case "DEST":
                    DiagnosticAuthTransmitCertificateEvaluationSubtypesEnum destValue;
                    // Reverses the hyphen mapping that the writer applies; when parsing fails,
                    // Dest keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                    {
                        this.Dest = destValue;
                    }

                    return;
                    
                case "BLUEPRINT-VALUE":
                    this.BlueprintValue = xmlReader.ReadContentAsString();

                    // Any other attribute name matches no case and is ignored here.
                    return;
            }
        }
    }
}
