using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// One rule of a request error: a compare formula paired with the next state reference. Both
    /// are optional owned children.
    /// </summary>
    public class StateManagementRequestRule : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IStateManagementRequestRule
    {
        private IStateManagementCompareFormula _formula;
        private IModeDeclarationInStateManagementStateNotificationInstanceRef _nextStateIref;
        private static ITypeDescriptor _typeDescriptor;

        public StateManagementRequestRule()
        {
        }

        public StateManagementRequestRule(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Assigning sets the formula's parent to this rule; assigning null leaves the old
        /// formula's parent untouched.
        /// </summary>
        public IStateManagementCompareFormula Formula
        {
            get
            {
                return _formula;
            }
            set
            {
                _formula = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) (value)).ParentElement = this;
                }
            }
        }
        public IModeDeclarationInStateManagementStateNotificationInstanceRef NextStateIref
        {
            get
            {
                return _nextStateIref;
            }
            set
            {
                _nextStateIref = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) (value)).ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Only the formula is searched; the next-state reference is never matched by short name.
        /// Returns null when there is no formula or no match.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObj;

                if (this.Formula != null)
                {
                    foundObj = this.Formula[shortName];
                    if (foundObj != null)
                    {
                        return (foundObj);
                    }
                }
                return null;
            }
        }
        #region Operations

        /// <summary>
        /// Create the NestedElement specified by the composition Formula.
        /// </summary>
        public IStateManagementCompareFormula CreateFormula()
        {
            // Replaces any existing formula and re-parents the new one to this rule.
            Formula = V4xxMain.Factory.CreateStateManagementCompareFormula();
            return Formula;
        }

        /// <summary>
        /// Create the NestedElement specified by the composition NextStateIref.
        /// </summary>
        public IModeDeclarationInStateManagementStateNotificationInstanceRef CreateNextStateIref()
        {
            // Replaces any existing next-state reference; the setter makes this rule its parent.
            NextStateIref = V4xxMain.Factory.CreateModeDeclarationInStateManagementStateNotificationInstanceRef();
            return NextStateIref;
        }
        #endregion Operations

        /// <summary>
        /// Deleted rules are skipped together with their children. Children are visited in XML
        /// order, formula then next state, within MaxLevel.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Formula != null)
            {
                ((IAutosarObjectBase) this.Formula).AcceptVisitor(visitor, "Formula");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.NextStateIref != null)
            {
                ((IAutosarObjectBase) this.NextStateIref).AcceptVisitor(visitor, "NextStateIref");
            }
            // Restores the depth for the caller's remaining siblings.
            visitor.CurrentLevel--;
        }

        #region ITypeDescriptor

        /// <summary>
        /// TypeDescriptor which describes the type StateManagementRequestRule.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazily cached with no lock; a race only builds duplicate descriptors, and the
                // last one assigned is kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementRequestRule));
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-REQUEST-RULE";
                    _typeDescriptor.QualifiedName = "StateManagementRequestRule";
                    _typeDescriptor.Description = "This meta-class represents a rule for deciding about a state change. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "draft";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementRequestRuleHelper.TypeDescriptor.PropertyDescriptors["Formula"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementRequestRuleHelper.TypeDescriptor.PropertyDescriptors["NextStateIref"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the corresponding AUTOSAR model element type.
        /// </summary>
        /// <returns>
        /// The TypeDescriptor instance which contains meta-data about the element type.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion ITypeDescriptor
        #region Public Property Accessor

        /// <summary>
        /// Gets the value of the property by name.
        /// </summary>
        /// <param name="propertyName">Name of the property. See PropertyDescriptors for valid property names.</param>
        /// <param name="found">if set to <c>true</c> the specified property name is valid and the value has been returned.</param>
        /// <returns>
        /// The value. Look also at type descriptors to know which types to expect.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence over the names handled here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }
            switch (propertyName)
            {
                case "Formula":
                    found = true;
                    return this.Formula;

                case "NextStateIref":
                    found = true;
                    return this.NextStateIref;

                default:
                    // Set explicitly, since the base call may have changed found.
                    found = false;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Sets the value of the property by name.
        /// </summary>
        /// <param name="propertyName">Name of the property. See PropertyDescriptors for valid property names.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if the property value could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            switch (propertyName)
            {
                case "Formula":
                    // A mistyped value becomes null through as, so the formula is cleared and true
                    // is still returned.
                    this.Formula = value as IStateManagementCompareFormula;
                    return true;

                case "NextStateIref":
                    // Same rule as Formula: a wrong type clears the reference and still reports
                    // success.
                    this.NextStateIref = value as IModeDeclarationInStateManagementStateNotificationInstanceRef;
                    return true;

                default:
                    break;
            }
            return false;
        }
        #endregion Properties
        #region Public Methods

        /// <summary>
        /// Deletes the child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are deleted first, then the target is flagged so visitors
            // ignore it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.Formula == objectToBeDeleted)
            {
                this.Formula = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.NextStateIref == objectToBeDeleted)
            {
                this.NextStateIref = null;
                return;
            }
            // Thrown only for a non-null object that is neither child. The object has already been
            // flagged deleted before this throw.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion Methods
        #region IXmlFormat write

        /// <summary>
        /// Writes the all data of the model element as xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first. Formula then next state must match the read
            // order below.
            base.WriteElementsAsXml(xmlWriter);
            if (this.Formula != null)
            {
                xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) (this.Formula)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.NextStateIref != null)
            {
                xmlWriter.WriteStartElement("NEXT-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) (this.NextStateIref)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion IXmlFormat write
        #region IXmlFormat read

        /// <summary>
        /// Reads the all data of the model element from xml.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Both elements are optional but must appear in this order. An out-of-order element is
            // left for the caller.
            base.ReadElementsFromXml(xmlReader);
            // Read element 'FORMULA'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
            {
                this.Formula = CreateFormula();
                ((IXmlFormat) (this.Formula)).ReadFromXml(xmlReader);
                // Advances past the FORMULA end so the next-state check sees the following
                // sibling.
                xmlReader.Read();
            }

            // Read element 'NEXT-STATE-IREF'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NEXT-STATE-IREF")
            {
                this.NextStateIref = CreateNextStateIref();
                ((IXmlFormat) (this.NextStateIref)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }

        #endregion IXmlFormat read
    }
}
