namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to define the initialization of the elements of an ApplicationAssocMapDataType.
    /// </summary>
    public class ApplicationAssocMapElementValueSpecification : AutosarObject, IApplicationAssocMapElementValueSpecification {
        
        private IApplicationAssocMapElementValueSpecification_Key _key;
        private IApplicationAssocMapElementValueSpecification_Value _value;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default constructor of ApplicationAssocMapElementValueSpecification
        /// </summary>
        public ApplicationAssocMapElementValueSpecification() {
        }

        /// <summary>
        /// Constructor of ApplicationAssocMapElementValueSpecification that sets the parent of the object
        /// </summary>
        /// <param name="parent">The parent element of this instance</param>
        public ApplicationAssocMapElementValueSpecification(IAutosarObjectBase parent)
            : base(parent) {
        }

        #region IApplicationAssocMapElementValueSpecification implementation
        /// <summary>
        /// Gets or sets the value for the property "Key"
        /// </summary>
        public IApplicationAssocMapElementValueSpecification_Key Key {
            get {
                return _key as IApplicationAssocMapElementValueSpecification_Key;
            }
            set {
                // Only the new child gets this element as its parent. The child that was replaced
                // is not detached here.
                _key = value;
                // Null is accepted and simply empties the role.
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public IApplicationAssocMapValueSpecification KeyAsApplicationAssocMapValueSpecification {
            get {
                // This returns null when Key holds a different kind, so a null result does not
                // mean that no Key is set.
                return Key as IApplicationAssocMapValueSpecification;
            }
            set {
                // Setting this replaces the Key whatever kind it held before, and setting null
                // clears it.
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public IApplicationRuleBasedValueSpecification KeyAsApplicationRuleBasedValueSpecification {
            get {
                return Key as IApplicationRuleBasedValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public IApplicationValueSpecification KeyAsApplicationValueSpecification {
            get {
                return Key as IApplicationValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public IArrayValueSpecification KeyAsArrayValueSpecification {
            get {
                return Key as IArrayValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public ICompositeRuleBasedValueSpecification KeyAsCompositeRuleBasedValueSpecification {
            get {
                return Key as ICompositeRuleBasedValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public IConstantReference KeyAsConstantReference {
            get {
                return Key as IConstantReference;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public INotAvailableValueSpecification KeyAsNotAvailableValueSpecification {
            get {
                return Key as INotAvailableValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public INumericalRuleBasedValueSpecification KeyAsNumericalRuleBasedValueSpecification {
            get {
                return Key as INumericalRuleBasedValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public INumericalValueSpecification KeyAsNumericalValueSpecification {
            get {
                return Key as INumericalValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public IRecordValueSpecification KeyAsRecordValueSpecification {
            get {
                return Key as IRecordValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public IReferenceValueSpecification KeyAsReferenceValueSpecification {
            get {
                return Key as IReferenceValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Key")
        /// </summary>
        public ITextValueSpecification KeyAsTextValueSpecification {
            get {
                return Key as ITextValueSpecification;
            }
            set {
                Key = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for the property "Value"
        /// </summary>
        public IApplicationAssocMapElementValueSpecification_Value Value {
            get {
                return _value as IApplicationAssocMapElementValueSpecification_Value;
            }
            set {
                // Only the new child gets this element as its parent. The child that was replaced
                // is not detached here.
                _value = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public IApplicationAssocMapValueSpecification ValueAsApplicationAssocMapValueSpecification {
            get {
                // This returns null when Value holds a different kind, so a null result does not
                // mean that no Value is set.
                return Value as IApplicationAssocMapValueSpecification;
            }
            set {
                // Setting this replaces the Value whatever kind it held before, and setting null
                // clears it.
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public IApplicationRuleBasedValueSpecification ValueAsApplicationRuleBasedValueSpecification {
            get {
                return Value as IApplicationRuleBasedValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public IApplicationValueSpecification ValueAsApplicationValueSpecification {
            get {
                return Value as IApplicationValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public IArrayValueSpecification ValueAsArrayValueSpecification {
            get {
                return Value as IArrayValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public ICompositeRuleBasedValueSpecification ValueAsCompositeRuleBasedValueSpecification {
            get {
                return Value as ICompositeRuleBasedValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public IConstantReference ValueAsConstantReference {
            get {
                return Value as IConstantReference;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public INotAvailableValueSpecification ValueAsNotAvailableValueSpecification {
            get {
                return Value as INotAvailableValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public INumericalRuleBasedValueSpecification ValueAsNumericalRuleBasedValueSpecification {
            get {
                return Value as INumericalRuleBasedValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public INumericalValueSpecification ValueAsNumericalValueSpecification {
            get {
                return Value as INumericalValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public IRecordValueSpecification ValueAsRecordValueSpecification {
            get {
                return Value as IRecordValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public IReferenceValueSpecification ValueAsReferenceValueSpecification {
            get {
                return Value as IReferenceValueSpecification;
            }
            set {
                Value = value;
            }
        }

        /// <summary>
        /// TPromoted reference (through "Value")
        /// </summary>
        public ITextValueSpecification ValueAsTextValueSpecification {
            get {
                return Value as ITextValueSpecification;
            }
            set {
                Value = value;
            }
        }
        #endregion

        #region Direct access to data members using short names.

        /// <summary>
        /// Indexer property to access feature objects using relative PathName.
        /// Each possible sub-object in the PathName must be separated by a slash ('/').
        /// Each shortName is the short name of an aggregated object and is followed by the reserved char '/'.
        /// </summary>
        /// <remarks>Expected error in FxCop analysis, see "CA1043: Use Integral Or String Argument For Indexers".</remarks>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject result;
                // Key is searched before Value. If both subtrees hold the same short name, the
                // match under Key is returned.
                if(Key != null) {
                    result = Key[shortName];
                    if(result != null) {
                        return result;
                    }
                }
                if(Value != null) {
                    result = Value[shortName];
                    if(result != null) {
                        return result;
                    }
                }
                // Null means that neither child nor any of its descendants resolved the name,
                // including the case where both children are unset.
                return null;
            }
        }

        #endregion

        #region Methods to create dependent objects (dependend according to rolemap).

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "ApplicationAssocMapValueSpecification", and sets the new value.
        /// </summary>
        public IApplicationAssocMapValueSpecification CreateKeyAsApplicationAssocMapValueSpecification() {
            // The new object replaces any existing Key and is parented through the Key setter
            // before it is returned.
            var result = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "ApplicationRuleBasedValueSpecification", and sets the new value.
        /// </summary>
        public IApplicationRuleBasedValueSpecification CreateKeyAsApplicationRuleBasedValueSpecification() {
            var result = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "ApplicationValueSpecification", and sets the new value.
        /// </summary>
        public IApplicationValueSpecification CreateKeyAsApplicationValueSpecification() {
            var result = V4xxMain.Factory.CreateApplicationValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "ArrayValueSpecification", and sets the new value.
        /// </summary>
        public IArrayValueSpecification CreateKeyAsArrayValueSpecification() {
            var result = V4xxMain.Factory.CreateArrayValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "CompositeRuleBasedValueSpecification", and sets the new value.
        /// </summary>
        public ICompositeRuleBasedValueSpecification CreateKeyAsCompositeRuleBasedValueSpecification() {
            var result = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "ConstantReference", and sets the new value.
        /// </summary>
        public IConstantReference CreateKeyAsConstantReference() {
            var result = V4xxMain.Factory.CreateConstantReference();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "NotAvailableValueSpecification", and sets the new value.
        /// </summary>
        public INotAvailableValueSpecification CreateKeyAsNotAvailableValueSpecification() {
            var result = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "NumericalRuleBasedValueSpecification", and sets the new value.
        /// </summary>
        public INumericalRuleBasedValueSpecification CreateKeyAsNumericalRuleBasedValueSpecification() {
            var result = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "NumericalValueSpecification", and sets the new value.
        /// </summary>
        public INumericalValueSpecification CreateKeyAsNumericalValueSpecification() {
            var result = V4xxMain.Factory.CreateNumericalValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "RecordValueSpecification", and sets the new value.
        /// </summary>
        public IRecordValueSpecification CreateKeyAsRecordValueSpecification() {
            var result = V4xxMain.Factory.CreateRecordValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "ReferenceValueSpecification", and sets the new value.
        /// </summary>
        public IReferenceValueSpecification CreateKeyAsReferenceValueSpecification() {
            var result = V4xxMain.Factory.CreateReferenceValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Key" as the exact type "TextValueSpecification", and sets the new value.
        /// </summary>
        public ITextValueSpecification CreateKeyAsTextValueSpecification() {
            var result = V4xxMain.Factory.CreateTextValueSpecification();
            Key = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "ApplicationAssocMapValueSpecification", and sets the new value.
        /// </summary>
        public IApplicationAssocMapValueSpecification CreateValueAsApplicationAssocMapValueSpecification() {
            // The new object replaces any existing Value and is parented through the Value setter
            // before it is returned.
            var result = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "ApplicationRuleBasedValueSpecification", and sets the new value.
        /// </summary>
        public IApplicationRuleBasedValueSpecification CreateValueAsApplicationRuleBasedValueSpecification() {
            var result = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "ApplicationValueSpecification", and sets the new value.
        /// </summary>
        public IApplicationValueSpecification CreateValueAsApplicationValueSpecification() {
            var result = V4xxMain.Factory.CreateApplicationValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "ArrayValueSpecification", and sets the new value.
        /// </summary>
        public IArrayValueSpecification CreateValueAsArrayValueSpecification() {
            var result = V4xxMain.Factory.CreateArrayValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "CompositeRuleBasedValueSpecification", and sets the new value.
        /// </summary>
        public ICompositeRuleBasedValueSpecification CreateValueAsCompositeRuleBasedValueSpecification() {
            var result = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "ConstantReference", and sets the new value.
        /// </summary>
        public IConstantReference CreateValueAsConstantReference() {
            var result = V4xxMain.Factory.CreateConstantReference();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "NotAvailableValueSpecification", and sets the new value.
        /// </summary>
        public INotAvailableValueSpecification CreateValueAsNotAvailableValueSpecification() {
            var result = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "NumericalRuleBasedValueSpecification", and sets the new value.
        /// </summary>
        public INumericalRuleBasedValueSpecification CreateValueAsNumericalRuleBasedValueSpecification() {
            var result = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "NumericalValueSpecification", and sets the new value.
        /// </summary>
        public INumericalValueSpecification CreateValueAsNumericalValueSpecification() {
            var result = V4xxMain.Factory.CreateNumericalValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "RecordValueSpecification", and sets the new value.
        /// </summary>
        public IRecordValueSpecification CreateValueAsRecordValueSpecification() {
            var result = V4xxMain.Factory.CreateRecordValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "ReferenceValueSpecification", and sets the new value.
        /// </summary>
        public IReferenceValueSpecification CreateValueAsReferenceValueSpecification() {
            var result = V4xxMain.Factory.CreateReferenceValueSpecification();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates the aggregated object "Value" as the exact type "TextValueSpecification", and sets the new value.
        /// </summary>
        public ITextValueSpecification CreateValueAsTextValueSpecification() {
            var result = V4xxMain.Factory.CreateTextValueSpecification();
            Value = result;
            return result;
        }
        #endregion

        #region Accept of visitor and constraint checker.

        /// <summary>
        /// Standard Accept method of visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor (access strategy) to be called with this model element.</param>
        /// <param name="role">The role of this visit in respect to a parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted element is skipped together with its whole subtree, and the visitor is not
            // called for it.
            if(IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised once before both children and lowered once after them, so Key
            // and Value are visited at the same depth; every early exit added here must keep this
            // pair balanced.
            visitor.CurrentLevel++;
            // MaxLevel limits the depth. For example, with CurrentLevel 0 and MaxLevel 0 the level
            // becomes 1, so only this element is visited and its children are not.
            if(visitor.CurrentLevel <= visitor.MaxLevel) {
                if(Key != null) Key.AcceptVisitor(visitor, "Key");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel) {
                if(Value != null) Value.AcceptVisitor(visitor, "Value");
            }
            // This restores the level that the caller saw, so sibling elements of this one are
            // compared against the same limit.
            visitor.CurrentLevel--;
        }
        #endregion

        #region "hidden" metadata access

        /// <summary>
        /// Type descriptor for this type.
        /// </summary>
        new public static ITypeDescriptor TypeDescriptor {
            get {
                // The descriptor is built on first use and then cached for the type. This check is
                // not synchronized, so two threads arriving first at the same time may each build
                // one.
                if(_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationAssocMapElementValueSpecification));
                    _typeDescriptor.XsdName = "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION";
                    _typeDescriptor.QualifiedName = "ApplicationAssocMapElementValueSpecification";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define the initialization of the elements of an ApplicationAssocMapDataType.";
                    // Linking to the base descriptor lets metadata lookups walk up to the
                    // properties that AutosarObject defines.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationAssocMapElementValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper so that their
                    // names match the "Key" and "Value" strings used by GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationAssocMapElementValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Key"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationAssocMapElementValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Value"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Get the type descriptor for the type.
        /// </summary>
        /// <remarks>The same as the static TypeDescriptor property, but this method is available for interface IProvideTypeDescriptor.</remarks>
        override public ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets a value of a given property.
        /// </summary>
        /// <param name="propertyName">Name of the property that is get.</param>
        /// <returns>The value of the property.</returns>
        override public object GetPropertyValue(string propertyName, ref bool found) {
            // Base class properties are checked first and take precedence over the two roles
            // defined here.
            var returnValue = base.GetPropertyValue(propertyName, ref found);
            if(found) return returnValue;
            if(propertyName == "Key") {
                found = true;
                return Key;
            }
            if(propertyName == "Value") {
                found = true;
                return Value;
            }
            // The flag is reset explicitly, so a caller always gets false together with null for
            // an unknown name.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a value for a given property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">A reference to the value that is to be set.</param>
        /// <return>True, if the requested property was found.</return>
        override public bool SetPropertyValue(string propertyName, object value) {
            // If the base class accepts the name, this class does nothing further with it.
            if(base.SetPropertyValue(propertyName, value)) return true;
            if(propertyName == "Key") {
                // A value of the wrong kind becomes null through the "as" cast, so the Key is
                // cleared while true is still returned.
                Key = value as IApplicationAssocMapElementValueSpecification_Key;
                return true;
            }
            if(propertyName == "Value") {
                // As with Key, a value of the wrong kind clears Value, and the method still
                // reports the name as found.
                Value = value as IApplicationAssocMapElementValueSpecification_Value;
                return true;
            }
            return false;
        }
        #region properties

        #endregion
        #region association roles

        /// <summary>
        /// Delete the given child element. The element results from a aggregation (win role map). 
        /// </summary>
        /// <param name="objectToBeDeleted">The child element to be deleted.</param>
        /// <remarks>Derived classes must reimplement this method. Use the dispatcher method - e.g. Base.DeleteChild to guarateee for complete deletion 
        /// in case of derived classes.</remarks>
        override public void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if(objectToBeDeleted != null) {
                // The child first deletes its own subtree by receiving a null argument, and only
                // then is it flagged as deleted, so nested children are marked before their parent
                // is.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || Key == objectToBeDeleted) {
                Key = null;
                if(objectToBeDeleted != null) return;
            }
            // The Value branch is reached only when the object was not the Key, so an object held
            // in both roles would clear only Key.
            if(objectToBeDeleted == null || Value == objectToBeDeleted) {
                Value = null;
                return;
            }
            // Anything that is neither the current Key nor the current Value is rejected, but it
            // has already been flagged as deleted and its own subtree cleared by the lines above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XML Format

        /// <summary>
        /// Writes all references sequences as Elements (not as attributes).
        /// </summary>
        /// <param name="xmlWriter">The instance of XmlWriter to write into.</param>
        /// <remarks>This method should typically only be called from within the method <code>WriteAsXml(XmlWriter xmlWriter, bool promoteKey)</code>.</remarks>
        override public void WriteElementsAsXml(XmlWriter xmlWriter) {
            //------ Handle roles defining a mix of Ref/containment elements. Do endValue is an element --------
            base.WriteElementsAsXml(xmlWriter);
            // KEY is written only when a Key is set. Its inner element name comes from the
            // concrete class of the Key, so a Key whose class matches none of the checks below
            // produces an empty KEY element.
            if(Key != null) {
                xmlWriter.WriteStartElement("KEY", XmlFormatHelpers.ArNamespaceUrl);
                // The checks use concrete classes rather than interfaces, so a Key implemented by
                // another class writes no inner element.
                if(Key is ApplicationAssocMapValueSpecification) {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is ApplicationRuleBasedValueSpecification) {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is ApplicationValueSpecification) {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is ArrayValueSpecification) {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is CompositeRuleBasedValueSpecification) {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is ConstantReference) {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is NotAvailableValueSpecification) {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is NumericalRuleBasedValueSpecification) {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is NumericalValueSpecification) {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is RecordValueSpecification) {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is ReferenceValueSpecification) {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Key is TextValueSpecification) {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Key).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            // This closes KEY. It must stay inside the null check, because the start element was
            // written only there.
            xmlWriter.WriteEndElement();
            }
            // VALUE is written after KEY, which is the order ReadElementsFromXml expects when
            // reading.
            if(Value != null) {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // The same concrete class checks apply here as for Key.
                if(Value is ApplicationAssocMapValueSpecification) {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is ApplicationRuleBasedValueSpecification) {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is ApplicationValueSpecification) {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is ArrayValueSpecification) {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is CompositeRuleBasedValueSpecification) {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is ConstantReference) {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is NotAvailableValueSpecification) {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is NumericalRuleBasedValueSpecification) {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is NumericalValueSpecification) {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is RecordValueSpecification) {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is ReferenceValueSpecification) {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(Value is TextValueSpecification) {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            // This closes VALUE and pairs with the start element written inside the same null
            // check.
            xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements from the xml reader that belong to this instance of <code>ApplicationAssocMapElementValueSpecification</code>.
        /// </summary>
        /// <param name="xmlReader">The xml reader position is expected on the start element of the Autosar element.</param>
        /// <remarks>
        /// This method reads the child elements of the current element. The xmlReader must have been positioned on the start element of the current object.
        /// After the method has been read, the xmlReader is positioned behind the end element of the current element.
        /// </remarks>
        override public void ReadElementsFromXml(XmlReader xmlReader) {
            //------ Handle roles defining a mix of Ref/containment elements. Do endValue is an element --------
            base.ReadElementsFromXml(xmlReader);
            // KEY is recognised only if it comes before VALUE. A file with VALUE first would leave
            // KEY for the base or caller handling.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY") {
                // An empty KEY element carries no content, so the role stays unset and only the
                // element itself is skipped.
                if(!xmlReader.IsEmptyElement) {
                    // This moves from the KEY start onto its first child, which is expected to be
                    // one of the element kinds tested below.
                    xmlReader.Read();
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION") {
                        // The create method already assigns Key, so this assignment sets the same
                        // object again.
                        Key = CreateKeyAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        // This steps past the end of the child element so that the KEY end check
                        // below sees the next node.
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsApplicationValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsArrayValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE") {
                        Key = CreateKeyAsConstantReference();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsNotAvailableValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsNumericalValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsRecordValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsReferenceValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION") {
                        Key = CreateKeyAsTextValueSpecification();
                        ((IXmlFormat)Key).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the KEY end element at this point, such as an unknown
                    // kind or a second child, is passed to the shared handler for unexpected
                    // nodes.
                    if(!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY")) {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY");
                    }
                }
                // This moves past either the KEY end element or the empty KEY element, so VALUE
                // can be tested next.
                xmlReader.Read();
            }
            // VALUE is optional and is read only after KEY has been processed or was found absent.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE") {
                // An empty VALUE element leaves Value unset.
                if(!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION") {
                        // The create method already assigns Value, so this assignment sets the
                        // same object again.
                        Value = CreateValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        // This steps past the end of the child element so that the VALUE end check
                        // below sees the next node.
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION") {
                        Value = CreateValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION") {
                        Value = CreateValueAsApplicationValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION") {
                        Value = CreateValueAsArrayValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION") {
                        Value = CreateValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE") {
                        Value = CreateValueAsConstantReference();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION") {
                        Value = CreateValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") {
                        Value = CreateValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION") {
                        Value = CreateValueAsNumericalValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION") {
                        Value = CreateValueAsRecordValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION") {
                        Value = CreateValueAsReferenceValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION") {
                        Value = CreateValueAsTextValueSpecification();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the VALUE end element at this point, such as an unknown
                    // kind or a second child, is passed to the shared handler for unexpected
                    // nodes.
                    if(!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALUE")) {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE");
                    }
                }
                // This leaves the reader behind VALUE, on the next sibling or on the end element
                // of this object.
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
