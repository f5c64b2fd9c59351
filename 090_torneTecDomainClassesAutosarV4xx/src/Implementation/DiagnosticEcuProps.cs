/*
 * Holds two ECU-wide diagnostic flags as raw text and moves them between objects, the name-based
 * property interface and XML. Each setter reports text that fails the boolean check to the
 * validator but stores it anyway. The writer and reader handle IS-OBD-RELEVANT before
 * SEND-RESP-PEND-ON-TRANS-TO-BOOT, so element order matters on read. Its type descriptor records
 * the life-cycle status removed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    

    /// <summary>
    /// Plain AutosarObject with no short name, so validation messages use a path derived from the
    /// nearest referrable ancestor.
    /// </summary>
    public class DiagnosticEcuProps : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticEcuProps {
        
        /// <summary>
        /// Null means the element is absent and is skipped on write.
        /// </summary>
        private string _isObdRelevant;
        
        /// <summary>
        /// Same text handling as IsObdRelevant; null suppresses the element on write.
        /// </summary>
        private string _sendRespPendOnTransToBoot;
        
        private static ITypeDescriptor _typeDescriptor;
        
        public DiagnosticEcuProps() {
        }
        
        public DiagnosticEcuProps(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public string IsObdRelevant {
            get {
                return this._isObdRelevant;
            }
            set {
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    // The element path is taken from the nearest referrable ancestor plus a
                    // "/.../" suffix, because this object has no short name of its own.
                    // The message path comes from the nearest referrable ancestor; without
                    // one it is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../"), "IsObdRelevant", value, null));
                }
                this._isObdRelevant = value;
            }
        }
        
        public string SendRespPendOnTransToBoot {
            get {
                return this._sendRespPendOnTransToBoot;
            }
            set {
                // Reports against the ancestor-derived path like IsObdRelevant, and stores the
                // value even when it fails the check.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../"), "SendRespPendOnTransToBoot", value, null));
                }
                this._sendRespPendOnTransToBoot = value;
            }
        }
        
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role=null) {
            // Has no children, so only this node is visited and the visitor's level is left
            // unchanged; a deleted instance is not visited at all.
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
        }
        
        public static new ITypeDescriptor TypeDescriptor {
            // Built on first access, cached in the static field shared by all instances, and hides
            // the base descriptor; GetTypeDescriptor returns this one.
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEcuProps));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ECU-PROPS";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuProps";
                    _typeDescriptor.Description = "This meta-class is defined to gather diagnostic-related properties that apply in the " +
                        "scope of an entire ECU. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEcuPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuPropsHelper.TypeDescriptor.PropertyDescriptors["IsObdRelevant"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuPropsHelper.TypeDescriptor.PropertyDescriptors["SendRespPendOnTransToBoot"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // Base names take priority; found is false only for names neither level knows.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return value;
            }
            if ((propertyName == "IsObdRelevant")) {
                found = true;
                return this.IsObdRelevant;
            }
            if ((propertyName == "SendRespPendOnTransToBoot")) {
                found = true;
                return this.SendRespPendOnTransToBoot;
            }
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value) {
            // Non-string values become null through `as` and are then passed to the checking
            // setters; unknown names return false.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "IsObdRelevant")) {
                this.IsObdRelevant = (value as string);
                return true;
            }
            if ((propertyName == "SendRespPendOnTransToBoot")) {
                this.SendRespPendOnTransToBoot = (value as string);
                return true;
            }
            return false;
        }
        
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            // Elements are written after the base's, only when the raw field is non-null, in the
            // order the reader checks them.
            base.WriteElementsAsXml(xmlWriter);
            if ((this._isObdRelevant != null)) {
                xmlWriter.WriteStartElement("IS-OBD-RELEVANT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IsObdRelevant);
                xmlWriter.WriteEndElement();
            }
            if ((this._sendRespPendOnTransToBoot != null)) {
                xmlWriter.WriteStartElement("SEND-RESP-PEND-ON-TRANS-TO-BOOT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SendRespPendOnTransToBoot);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            // Each element is optional and handled once, in order, and an empty element leaves its
            // property unchanged. If SEND-RESP-PEND-ON-TRANS-TO-BOOT comes before IS-OBD-RELEVANT,
            // the IS-OBD-RELEVANT element that follows it is not read here.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-OBD-RELEVANT"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-OBD-RELEVANT");
                    this.IsObdRelevant = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SEND-RESP-PEND-ON-TRANS-TO-BOOT"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEND-RESP-PEND-ON-TRANS-TO-BOOT");
                    this.SendRespPendOnTransToBoot = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
