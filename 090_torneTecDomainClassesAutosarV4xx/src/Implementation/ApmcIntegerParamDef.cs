/*
 * Models an integer parameter definition as six optional string values plus three optional child
 * objects, and moves it to and from XML. Five of the six string setters run a format check from
 * DomainClassHelpers. On failure they only report to FoundationMain.Validator and then store the
 * value anyway. Child setters link the new child back to this object as its parent. The name-based
 * property accessors and both XML methods let the base class handle its part first, then handle
 * this class's part in one fixed order, which the writer and the sequential reader must share.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation; 
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Besides its own fields, it works on the inherited ShortNameFragments, LongName, Desc,
    /// AdminData, Introduction and Annotations parts in its indexer, visitor and deletion code.
    /// </summary>
    public class ApmcIntegerParamDef : AutosarIdentifiableObject, IApmcIntegerParamDef, IApmcParamConfContainerDef_Element {
        
        /// <summary>
        /// Each string field holds raw text, and null means its element is absent.
        /// WriteElementsAsXml tests these fields, not the properties, to decide whether to write an
        /// element.
        /// </summary>
        private string _origin;
        
        /// <summary>
        /// Expected to pass CheckBooleanFacets. A failing value is still kept, so it is read back
        /// and written out unchanged.
        /// </summary>
        private string _requiresIndex;
        
        private IApmcElementCreationEnum _elementCreation;
        
        /// <summary>
        /// Kept as text rather than a number, so a value such as "1" read from XML is written back
        /// exactly as "1".
        /// </summary>
        private string _lowerMultiplicity;
        
        private string _upperMultiplicity;
        
        private string _upperMultiplicityIsInfinite;
        
        /// <summary>
        /// Being a string, it has no fixed numeric range here, and this class never compares it
        /// against Min or Max.
        /// </summary>
        private string _defaultValue;
        
        /// <summary>
        /// Owned through the Max setter, which sets the child's ParentElement to this; null means
        /// no MAX element.
        /// </summary>
        private ILimitValue _max;
        
        private ILimitValue _min;
        
        /// <summary>
        /// Shared by every instance and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// All three constructors leave every instance field null, so each element starts absent
        /// and WriteElementsAsXml omits it until it is set.
        /// </summary>
        public ApmcIntegerParamDef() {
        }
        
        public ApmcIntegerParamDef(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public ApmcIntegerParamDef(string shortName) : 
                base(shortName) {
        }
        
        /// <summary>
        /// This Attribute contains the qualifier whether a definition comes from the single-ECU
        /// toolchain or from the multiple-ECU toolchain.
        /// </summary>
        public string Origin {
            get {
                return this._origin;
            }
            set {
                // Origin is the only string property stored without a format check.
                this._origin = value;
            }
        }
        
        /// <summary>
        /// This attribute controls whether in the ARXML side of the instance a containing ARPACKAGE*
        /// is needed. If the actual configuration is containing a subset of definition elements it
        /// is possible to drop the additional index level introduced by the ARPACKAGE* as the children
        /// are unambiguous identical without. The ARPACKAGE* may occur only once. Instances containing
        /// no partition on the definition side may drop the ARPACKAGE* completely. The default is
        /// that an index is required to avoid multiple instantiations of the definition. Values
        /// : true : The ARPACKAGE* shall always occur. false : The ARPACKAGE* shall be dropped if
        /// no partition on the definition side is present
        /// </summary>
        public string RequiresIndex {
            get {
                return this._requiresIndex;
            }
            set {
                // The check reports but does not reject. A value that fails it is submitted to the
                // validator together with the element path and the property name, and is then
                // stored anyway.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequiresIndex", value));
                }
                this._requiresIndex = value;
            }
        }
        
        /// <summary>
        /// Whether this element shall be instantiated within the ECU configuration at all and
        /// when it shall be instantiated.
        /// </summary>
        public IApmcElementCreationEnum ElementCreation {
            get {
                return this._elementCreation;
            }
            set {
                // The field is set first, and null only clears it. A non-null value also gets this
                // object as its ParentElement.
                this._elementCreation = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Configures whether this configuration element is needed in all individual configurations
        /// (value "1") or only in some (value "0").
        /// </summary>
        public string LowerMultiplicity {
            get {
                return this._lowerMultiplicity;
            }
            set {
                // LowerMultiplicity and UpperMultiplicity share the same positive-integer check,
                // and the two values are not compared with each other here.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "LowerMultiplicity", value));
                }
                this._lowerMultiplicity = value;
            }
        }
        
        /// <summary>
        /// Configures whether this configuration element may be instantiated at most once or several
        /// times. [value = 1] = instantiate within the ECU only once [value > 1] = may be instanced
        /// several times within the same ECU.
        /// </summary>
        public string UpperMultiplicity {
            get {
                return this._upperMultiplicity;
            }
            set {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpperMultiplicity", value));
                }
                this._upperMultiplicity = value;
            }
        }
        
        /// <summary>
        /// This attribute defines whether the attribute UPPER-MULTIPLICITY can be set to infinity.
        /// </summary>
        public string UpperMultiplicityIsInfinite {
            get {
                return this._upperMultiplicityIsInfinite;
            }
            set {
                // Uses the same boolean check as RequiresIndex, with its own property name in the
                // report.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpperMultiplicityIsInfinite", value));
                }
                this._upperMultiplicityIsInfinite = value;
            }
        }
        
        /// <summary>
        /// Defines the default value, which a AUTOSAR tool configures if nothing else is specified.
        /// </summary>
        public string DefaultValue {
            get {
                return this._defaultValue;
            }
            set {
                // Uses the unlimited-integer check rather than the positive-integer one used for
                // the multiplicities.
                if ((DomainClassHelpers.CheckUnlimitedIntegerFacets(value) == false)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DefaultValue", value));
                }
                this._defaultValue = value;
            }
        }
        
        /// <summary>
        /// The largest value this parameter represents.
        /// </summary>
        public ILimitValue Max {
            get {
                return this._max;
            }
            set {
                // Same pattern as ElementCreation: store the value, then link the child's
                // ParentElement to this when it is non-null.
                this._max = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// The smallest value this parameter represents.
        /// </summary>
        public ILimitValue Min {
            get {
                return this._min;
            }
            set {
                this._min = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Finds a referrable child by short name by asking the inherited Desc, AdminData,
        /// Introduction and then Annotations parts, and returns the first non-null hit in that
        /// order, or null. None of this class's own fields is searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject element;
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
                // Annotations is queried without a null check, unlike the three parts above, so it
                // must be non-null here, as AcceptVisitor and DeleteChild also assume.
                element = this.Annotations[shortName];
                if ((element != null)) {
                    return element;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Factory method to create a new instance of ApmcElementCreationEnum.
        /// </summary>
        public IApmcElementCreationEnum CreateElementCreation() {
            // Goes through the ElementCreation setter so the new object gets its parent link, and
            // it replaces any existing value. The getter then returns that same new object.
            this.ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
            return this.ElementCreation;
        }
        
        /// <summary>
        /// Factory method to create a new instance of LimitValue.
        /// </summary>
        public ILimitValue CreateMax() {
            // Same pattern as CreateElementCreation. CreateMax and CreateMin both call
            // V4xxMain.Factory.CreateLimitValue and differ only in which property receives the
            // result.
            this.Max = V4xxMain.Factory.CreateLimitValue();
            return this.Max;
        }
        
        /// <summary>
        /// Factory method to create a new instance of LimitValue.
        /// </summary>
        public ILimitValue CreateMin() {
            this.Min = V4xxMain.Factory.CreateLimitValue();
            return this.Min;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted object is skipped entirely: it is not visited itself and none of its
            // children is reached.
            if (this.IsDeleted) {
                return;
            }
            // This object is visited at the caller's level before the level rises, so its children
            // see a level one higher.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is visited only while CurrentLevel stays within MaxLevel. With MaxLevel
            // 0, this object is visited at level 0, the level becomes 1, every test below fails,
            // and no child is visited. Empty collections fail their Count test and absent single
            // children fail the null test. The role string names the property.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))) {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Own children follow the inherited ones, in the same order as their XML elements.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ElementCreation != null))) {
                this.ElementCreation.AcceptVisitor(visitor, "ElementCreation");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Max != null))) {
                this.Max.AcceptVisitor(visitor, "Max");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Min != null))) {
                this.Min.AcceptVisitor(visitor, "Min");
            }
            // Undoes the increment above, so the caller's later siblings see the same level this
            // object saw.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Built lazily on first access and cached in the static field. Declared with new, so it
        /// hides AutosarIdentifiableObject.TypeDescriptor. Code that goes through the base's static
        /// gets the base descriptor, while GetTypeDescriptor returns this one.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new TypeDescriptor(typeof(ApmcIntegerParamDef));
                    _typeDescriptor.XsdName = "APMC-INTEGER-PARAM-DEF";
                    _typeDescriptor.QualifiedName = "ApmcIntegerParamDef";
                    _typeDescriptor.Description = "This meta-class represents an integer parameter on the \"definition\" side of the" +
                        " target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
                    // Inherited properties are reached through this link, so the list below adds
                    // only this class's nine.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Records the eleven interface descriptors this type realizes, each taken from
                    // its helper's static descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIntegerParamDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Reuses each property descriptor by name from an interface helper's
                    // descriptor. The names must match the keys used in GetPropertyValue and
                    // SetPropertyValue exactly, and the order here matches the XML element order.
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcIntegerParamDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcIntegerParamDefHelper.TypeDescriptor.PropertyDescriptors["Max"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcIntegerParamDefHelper.TypeDescriptor.PropertyDescriptors["Min"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gives instance access to the static descriptor, so a caller holding the object as a base
        /// type still gets this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return ApmcIntegerParamDef.TypeDescriptor;
        }
        
        /// <summary>
        /// Lets the base class answer first. Only when the base reports not found does it compare
        /// propertyName, case-sensitively, against the nine own names. The found flag, not the
        /// return value, tells the caller whether the name matched, because a matched property can
        /// hold null: Origin, never set, returns null with found true.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return value;
            }
            if ((propertyName == "Origin")) {
                found = true;
                return this.Origin;
            }
            if ((propertyName == "RequiresIndex")) {
                found = true;
                return this.RequiresIndex;
            }
            if ((propertyName == "ElementCreation")) {
                found = true;
                return this.ElementCreation;
            }
            if ((propertyName == "LowerMultiplicity")) {
                found = true;
                return this.LowerMultiplicity;
            }
            if ((propertyName == "UpperMultiplicity")) {
                found = true;
                return this.UpperMultiplicity;
            }
            if ((propertyName == "UpperMultiplicityIsInfinite")) {
                found = true;
                return this.UpperMultiplicityIsInfinite;
            }
            if ((propertyName == "DefaultValue")) {
                found = true;
                return this.DefaultValue;
            }
            if ((propertyName == "Max")) {
                found = true;
                return this.Max;
            }
            if ((propertyName == "Min")) {
                found = true;
                return this.Min;
            }
            // An unknown name leaves found false and returns null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// A true from the base means the name was inherited and handled there. Each own name is
        /// set through its property, so the format checks and parent links run just as they do for
        /// a direct assignment.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "Origin")) {
                // The as cast turns a value of the wrong type, such as the integer 5 for Origin,
                // into null. This clears the property and still returns true; the same holds for
                // every branch below.
                this.Origin = (value as string);
                return true;
            }
            if ((propertyName == "RequiresIndex")) {
                this.RequiresIndex = (value as string);
                return true;
            }
            if ((propertyName == "ElementCreation")) {
                this.ElementCreation = (value as IApmcElementCreationEnum);
                return true;
            }
            if ((propertyName == "LowerMultiplicity")) {
                this.LowerMultiplicity = (value as string);
                return true;
            }
            if ((propertyName == "UpperMultiplicity")) {
                this.UpperMultiplicity = (value as string);
                return true;
            }
            if ((propertyName == "UpperMultiplicityIsInfinite")) {
                this.UpperMultiplicityIsInfinite = (value as string);
                return true;
            }
            if ((propertyName == "DefaultValue")) {
                this.DefaultValue = (value as string);
                return true;
            }
            if ((propertyName == "Max")) {
                this.Max = (value as ILimitValue);
                return true;
            }
            if ((propertyName == "Min")) {
                this.Min = (value as ILimitValue);
                return true;
            }
            // False tells the caller that neither this class nor its base knew the name.
            return false;
        }
        
        /// <summary>
        /// Removes one child, or every child when given null. The target is emptied and flagged
        /// IsDeleted before it is looked up among this object's children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if ((objectToBeDeleted != null)) {
                // Recurses with null so the target clears all of its own children first.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // Single-valued children are matched by reference and removed by setting the property
            // to null. The collection children, ShortNameFragments and Annotations, are matched
            // with Contains and removed through the collection's DeleteChild.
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
                        || (this.ElementCreation == objectToBeDeleted))) {
                this.ElementCreation = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Max == objectToBeDeleted))) {
                this.Max = null;
                if ((objectToBeDeleted != null)) return;
            }
            // For null this last branch always returns, so the exception below is reached only for
            // a non-null object that matched no branch.
            if (((objectToBeDeleted == null) 
                        || (this.Min == objectToBeDeleted))) {
                this.Min = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Base elements are written first. The nine own elements follow in the fixed order ORIGIN,
        /// REQUIRES-INDEX, ELEMENT-CREATION, LOWER-MULTIPLICITY, UPPER-MULTIPLICITY,
        /// UPPER-MULTIPLICITY-IS-INFINITE, DEFAULT-VALUE, MAX, MIN, each only when set.
        /// ReadElementsFromXml expects exactly this order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if ((this._origin != null)) {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                // Text is written as stored, without running the format checks again, so a value
                // that failed its setter check is still written out.
                xmlWriter.WriteString(this.Origin);
                xmlWriter.WriteEndElement();
            }
            if ((this._requiresIndex != null)) {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            if ((this.ElementCreation != null)) {
                // The wrapper element is opened and closed here, and the child writes its own
                // content between the two tags.
                xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
                (this.ElementCreation as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._lowerMultiplicity != null)) {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.LowerMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if ((this._upperMultiplicity != null)) {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UpperMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if ((this._upperMultiplicityIsInfinite != null)) {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.UpperMultiplicityIsInfinite);
                xmlWriter.WriteEndElement();
            }
            if ((this._defaultValue != null)) {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DefaultValue);
                xmlWriter.WriteEndElement();
            }
            if ((this.Max != null)) {
                xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
                (this.Max as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Min != null)) {
                xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
                (this.Min as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads sequentially. The base consumes its elements and leaves the reader on the next
        /// one, then each own element is taken only if it is the current node, in the writer's
        /// order. An element out of order is not read here: if MIN comes ahead of MAX, the last
        /// test reads MIN and the reader is left on MAX.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ORIGIN"))) {
                // An empty element skips the value, so the property keeps its earlier value, null
                // for a new object, and only the final Read runs to move past the self-closing
                // tag.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    this.Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "REQUIRES-INDEX"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    // Assigning through the property runs the setter's check, so text read from
                    // XML is reported just as a direct assignment would be.
                    this.RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ELEMENT-CREATION"))) {
                // CreateElementCreation already sets the property and links the parent, so this
                // assignment stores the same object a second time. The child then reads its own
                // element, followed by one Read as for the text elements.
                this.ElementCreation = this.CreateElementCreation();
                (this.ElementCreation as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))) {
                // For <LOWER-MULTIPLICITY>1</LOWER-MULTIPLICITY>, the first Read moves to the text
                // node and CheckTextNode inspects it. ReadContentAsString then returns "1" and
                // stops on the end tag, and the final Read moves past that tag. For
                // <LOWER-MULTIPLICITY/> the property stays null, so writing the object back omits
                // the element.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                    this.LowerMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                    this.UpperMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
                    this.UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DEFAULT-VALUE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-VALUE");
                    this.DefaultValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX"))) {
                // Same steps as ELEMENT-CREATION: a fresh LimitValue replaces any existing Max and
                // then reads the MAX element.
                this.Max = this.CreateMax();
                (this.Max as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MIN"))) {
                // MIN is the last element this class reads, and whatever follows is left for the
                // caller.
                this.Min = this.CreateMin();
                (this.Min as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
