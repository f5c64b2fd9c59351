/*
 * Holds diagnostic settings for one ECU instance: a DTC availability mask and a
 * send-response-pending flag, both kept as text, a list of ECU instance references, an optional
 * OBD support value, and an optional variation point. It moves these values between objects, a
 * name-based property interface and XML. Writing and reading handle the five elements after the
 * base class's content, in one fixed order. Reading only consumes an element when the reader is
 * already on it, so that order matters. ObdSupport is paired with HasObdSupport: the setter raises
 * the flag and the getter throws while it is false, so generic access and XML writing test the
 * flag first. The shortName indexer, the visitor walk and DeleteChild each check the child members
 * in their own fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    

    /// <summary>
    /// Identifiable element whose two text values are checked only by submitting validator
    /// messages, so text that fails a check is still stored and later written back out unchanged.
    /// </summary>
    public class DiagnosticEcuInstanceProps : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticEcuInstanceProps, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element {
        
        /// <summary>
        /// Optional child; the setter makes this object its parent, and null means no
        /// VARIATION-POINT element is written.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Raw text as assigned or read from XML; null means the element is absent and is skipped
        /// on write.
        /// </summary>
        private string _dtcStatusAvailabilityMask;
        
        /// <summary>
        /// Created on first use of EcuInstanceRefs, so it stays null until something reads that
        /// property; code here always goes through the property, never this field.
        /// </summary>
        private IEcuInstanceObjectRefCollection _ecuInstanceRefs;
        
        /// <summary>
        /// Meaningful only while _hasObdSupport is true; clearing the flag leaves the old value
        /// here, and before any assignment this holds the enum's default value.
        /// </summary>
        private DiagnosticObdSupportEnum _obdSupport;
        
        /// <summary>
        /// Gates the ObdSupport getter, GetPropertyValue and the OBD-SUPPORT element on write.
        /// </summary>
        private bool _hasObdSupport;
        
        /// <summary>
        /// Raw text like the mask; null suppresses the element on write.
        /// </summary>
        private string _sendRespPendOnTransToBoot;
        
        /// <summary>
        /// Shared by all instances; filled on first access by TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public DiagnosticEcuInstanceProps() {
        }
        
        public DiagnosticEcuInstanceProps(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public DiagnosticEcuInstanceProps(string shortName) : 
                base(shortName) {
        }
        
        public IVariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            // Assigning null just drops the reference; the previous variation point's parent is
            // not touched here.
            set {
                this._variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public string DtcStatusAvailabilityMask {
            get {
                return this._dtcStatusAvailabilityMask;
            }
            set {
                // A value that fails the positive-integer check is still stored below; the failure
                // is only reported to the validator with this element's path, so callers cannot
                // rely on the mask being well-formed.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DtcStatusAvailabilityMask", value, null));
                }
                this._dtcStatusAvailabilityMask = value;
            }
        }
        
        public IEcuInstanceObjectRefCollection EcuInstanceRefs {
            get {
                // Lazily creating the collection with this object as owner means callers never see
                // null and can add to it directly.
                if ((this._ecuInstanceRefs == null)) {
                    this._ecuInstanceRefs = new EcuInstanceObjectRefCollection(this);
                }
                return this._ecuInstanceRefs;
            }
        }
        
        public DiagnosticObdSupportEnum ObdSupport {
            get {
                // Throws instead of returning a default so that an unset optional value is never
                // mistaken for a real one; test HasObdSupport first.
                if ((this.HasObdSupport == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticEcuInstanceProps.ObdSupport\' failed. A " +
                            "value must be assigned first.");
                }
                return this._obdSupport;
            }
            set {
                // Any assignment marks the property present, including one of the enum's default
                // value.
                this._obdSupport = value;
                this.HasObdSupport = true;
            }
        }
        
        public bool HasObdSupport {
            get {
                return this._hasObdSupport;
            }
            set {
                // Setting false unsets the property without touching _obdSupport; setting true
                // directly exposes whatever value is stored there, the enum default if none was
                // ever assigned.
                this._hasObdSupport = value;
            }
        }
        
        public string SendRespPendOnTransToBoot {
            get {
                return this._sendRespPendOnTransToBoot;
            }
            set {
                // As with the mask, a value failing the boolean check is reported, not rejected.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SendRespPendOnTransToBoot", value, null));
                }
                this._sendRespPendOnTransToBoot = value;
            }
        }
        
        /// <summary>
        /// Searches the children in the order Desc, AdminData, Introduction, Annotations,
        /// VariationPoint and returns the first hit. EcuInstanceRefs and the short-name fragments
        /// are not searched, and null means no match.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject element = null;
                if ((this.Desc != null)) {
                    element = this.Desc[shortName];
                    if ((element != null)) {
                        return element;
                    }
                }
                if ((this.AdminData != null)) {
                    element = this.AdminData[shortName];
                    if ((element != null)) {
                        return element;
                    }
                }
                if ((this.Introduction != null)) {
                    element = this.Introduction[shortName];
                    if ((element != null)) {
                        return element;
                    }
                }
                element = this.Annotations[shortName];
                if ((element != null)) {
                    return element;
                }
                if ((this.VariationPoint != null)) {
                    element = this.VariationPoint[shortName];
                    if ((element != null)) {
                        return element;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Replaces any existing variation point with a fresh one from the V4xx factory; going
        /// through the property setter makes this object its parent.
        /// </summary>
        public  IVariationPoint CreateVariationPoint() {
            this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Visits this node, then its children one level deeper, entering each child only while
        /// CurrentLevel is at most MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, this
        /// node is visited, the level becomes 1 and no child is entered. A deleted node and its
        /// whole subtree are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role=null) {
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0))) {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.EcuInstanceRefs.Count > 0))) {
                this.EcuInstanceRefs.AcceptVisitor(visitor, "EcuInstanceRefs");
            }
            // Restores the level so nodes visited after this one are compared against the same
            // depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Built on first access and cached. Because `new` hides the base descriptor, static access
        /// through the base type yields the base's descriptor, while GetTypeDescriptor returns this
        /// one.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEcuInstanceProps));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ECU-INSTANCE-PROPS";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuInstanceProps";
                    _typeDescriptor.Description = @"This meta-class represents the ability to model properties that are specific for a given EcuInstance but on the other hand represent purely diagnostic-related information. In the spirit of decentralized configuration it is therefore possible to specify the diagnostic-related information related to a given EcuInstance even if the EcuInstance does not yet exist.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticEcuInstancePropss";
                    // Inherited properties are reached through the base descriptor; only the five
                    // properties declared here are added below, taken from the interface helpers'
                    // descriptors.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEcuInstancePropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuInstancePropsHelper.TypeDescriptor.PropertyDescriptors["DtcStatusAvailabilityMask"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuInstancePropsHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuInstancePropsHelper.TypeDescriptor.PropertyDescriptors["ObdSupport"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuInstancePropsHelper.TypeDescriptor.PropertyDescriptors["SendRespPendOnTransToBoot"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // Base-class names are tried first, so a name the base knows never reaches the checks
            // below; found is false only for names neither level recognises.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return value;
            }
            if ((propertyName == "VariationPoint")) {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "DtcStatusAvailabilityMask")) {
                found = true;
                return this.DtcStatusAvailabilityMask;
            }
            if ((propertyName == "EcuInstanceRefs")) {
                found = true;
                return this.EcuInstanceRefs;
            }
            if ((propertyName == "ObdSupport")) {
                found = true;
                // Returns null rather than letting the getter throw when OBD support is unset.
                if ((this.HasObdSupport == true)) {
                    return this.ObdSupport;
                }
                return null;
            }
            if ((propertyName == "SendRespPendOnTransToBoot")) {
                found = true;
                return this.SendRespPendOnTransToBoot;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when the name is handled here or in the base. Strings are converted with
        /// `as`, so a non-string value stores null and is then passed through the setter's check.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "VariationPoint")) {
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "DtcStatusAvailabilityMask")) {
                this.DtcStatusAvailabilityMask = (value as string);
                return true;
            }
            if ((propertyName == "EcuInstanceRefs")) {
                // Clears before adding, so the call replaces the whole list rather than appending;
                // the value must be an enumerable of IEcuInstanceObjectRef.
                this.EcuInstanceRefs.Clear();
                System.Collections.Generic.IEnumerator<IEcuInstanceObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<IEcuInstanceObjectRef>).GetEnumerator();
                
                while (enumerator.MoveNext()) {
                    IEcuInstanceObjectRef item = enumerator.Current;
                    this.EcuInstanceRefs.Add(item);
                }
                return true;
            }
            if ((propertyName == "ObdSupport")) {
                // Null unsets the optional property; any other value must be a boxed
                // DiagnosticObdSupportEnum for the cast to succeed.
                if ((value == null)) {
                    this.HasObdSupport = false;
                    return true;
                }
                this.ObdSupport = ((DiagnosticObdSupportEnum)(value));
                return true;
            }
            if ((propertyName == "SendRespPendOnTransToBoot")) {
                this.SendRespPendOnTransToBoot = (value as string);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // A non-null target first has its own children deleted and is flagged as deleted,
            // before it is looked up among this object's members.
            if ((objectToBeDeleted != null)) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null target every branch runs, clearing each member in turn. With a non-null
            // target, the first branch that holds it deletes it and returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted))) {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted))) {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted))) {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted))) {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation)))) {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.EcuInstanceRefs.Contains((objectToBeDeleted as IEcuInstanceObjectRef)))) {
                this.EcuInstanceRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // Last branch: with a null target it returns here, so a full clear never reaches the
            // exception.
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted))) {
                this.VariationPoint = null;
                return;
            }
            // Reached for an object that is none of the children above, after it has already been
            // marked deleted above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            // Writes after the base class's elements, in the order the reader expects. The raw
            // fields are tested so that null means absent, and EcuInstanceRefs is written only
            // when non-empty.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._dtcStatusAvailabilityMask != null)) {
                xmlWriter.WriteStartElement("DTC-STATUS-AVAILABILITY-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DtcStatusAvailabilityMask);
                xmlWriter.WriteEndElement();
            }
            if ((this.EcuInstanceRefs.Count > 0)) {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IEcuInstanceObjectRef> enumerator = this.EcuInstanceRefs.GetEnumerator();
                
                while (enumerator.MoveNext()) {
                    IEcuInstanceObjectRef item = enumerator.Current;
                    // Each reference gets its own ECU-INSTANCE-REF wrapper inside the
                    // ECU-INSTANCE-REFS list element.
                    xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.HasObdSupport == true)) {
                xmlWriter.WriteStartElement("OBD-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names use underscores where the XML uses hyphens. A member named A_B is
                // written as A-B, and the reader reverses the swap.
                xmlWriter.WriteString(this.ObdSupport.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((this._sendRespPendOnTransToBoot != null)) {
                xmlWriter.WriteStartElement("SEND-RESP-PEND-ON-TRANS-TO-BOOT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SendRespPendOnTransToBoot);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            // Expects the reader on the first element after the base class's content and tests
            // each optional element once, in schema order. An element that appears out of order is
            // not consumed here. Each handled element ends with a Read that moves past it.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                // CreateVariationPoint already assigns the new object and sets its parent; the
                // object then parses its own content.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DTC-STATUS-AVAILABILITY-MASK"))) {
                // For an empty element such as <DTC-STATUS-AVAILABILITY-MASK/>, the mask is left
                // as it was and only the Read below moves past the element.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-STATUS-AVAILABILITY-MASK");
                    this.DtcStatusAvailabilityMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ECU-INSTANCE-REFS"))) {
                // Reads ECU-INSTANCE-REF children until the matching end tag. The list is not
                // cleared first, so references read here are appended to any already present.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // It is an ordered collection iterator.
                    for (; true; ) {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "ECU-INSTANCE-REF"))) {
                            this.EcuInstanceRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "ECU-INSTANCE-REFS"))) {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-INSTANCE-REFS");
                        }
                    }
                }
                // Moves past the end tag, or past the element itself when it was empty.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OBD-SUPPORT"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OBD-SUPPORT");
                    DiagnosticObdSupportEnum tempValue;
                    // Only a value that parses sets ObdSupport; on failure, HasObdSupport keeps
                    // its previous state.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticObdSupportEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "ObdSupport")) {
                        this.ObdSupport = tempValue;
                    }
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
