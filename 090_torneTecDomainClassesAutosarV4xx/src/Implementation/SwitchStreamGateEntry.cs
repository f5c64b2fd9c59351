namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    using System;

    /// <summary>
    ///     Defines a Asynchronous Traffic Shapter (ATS) Group for a switch. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class SwitchStreamGateEntry : AutosarIdentifiableObject, ISwitchStreamGateEntry
    {
        /// <summary>
        /// Kept as text, not as a number, so that a value failing validation is still stored and
        /// written back to XML unchanged.
        /// </summary>
        private string _internalPriorityValue;

        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public SwitchStreamGateEntry()
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="parent">
        ///     Parent object
        /// </param>
        public SwitchStreamGateEntry(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="shortName">
        ///     short name of this object
        /// </param>
        public SwitchStreamGateEntry(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Priority value that should be used within the switch. If there are multiple switches in the topology,
        ///     it can be assumed that the switch configuration of the single switches is performed in such a
        ///     way that the result corresponds to the overall network.
        /// </summary>
        public string InternalPriorityValue
        {
            get { return this._internalPriorityValue; }
            set
            {
                // A value that fails the positive-integer check is only reported to the validator;
                // the setter still stores it and throws nothing.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The report is given the element path and property name so the failing value
                    // can be traced back to this object.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InternalPriorityValue", value, null));
                }
                this._internalPriorityValue = value;
            }
        }

        #endregion

        #region IAutosarReferrableObject implementation

        /// <summary>
        ///     Indexer by ShortName.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Safety check because of implicitly called stuff during Add/Remove actions
                IAutosarReferrableObject t;
                // Desc, AdminData and Introduction may be null during Add or Remove, so each is
                // checked before it is searched. The first non-null match wins.
                if (this.Desc != null)
                {
                    t = this.Desc[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }
                if (this.AdminData != null)
                {
                    t = this.AdminData[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }
                if (this.Introduction != null)
                {
                    t = this.Introduction[shortName];
                    if (t != null)
                    {
                        return t;
                    }
                }
                // Annotations is used without a null check; this relies on the base class always
                // providing the collection.
                t = this.Annotations[shortName];
                if (t != null)
                {
                    return t;
                }
                return null;
            }
        }

        #endregion

        #region Visitor

        /// <summary>
        ///     Visits this instance.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted entries are not visited, and neither are their children.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The entry has no children of its own, so only the inherited children are visited
            // below, each within the visitor's MaxLevel.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor

        /// <summary>
        ///     Gets the type descriptor.
        /// </summary>
        /// <value>
        ///     The type descriptor.
        /// </value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy initialization without locking; concurrent first calls may each build a
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (SwitchStreamGateEntry));
                    _typeDescriptor.XsdName = "SWITCH-STREAM-GATE-ENTRY";
                    _typeDescriptor.QualifiedName = "SwitchStreamGateEntry";
                    _typeDescriptor.Description = "Defines a Asynchronous Traffic Shapter (ATS) Group for a switch. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamGateEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(
                        ISwitchStreamGateEntryHelper.TypeDescriptor.PropertyDescriptors["InternalPriorityValue"]);
                }
                return _typeDescriptor;
            }
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///     Gets the type descriptor that characterizes the run-time type of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property get/set

        /// <summary>
        ///     Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">This name must be part of the type descriptor of the run-time type (state model)
        /// corresponding to this instance.</param>
        /// <param name="found">Indicates whether the given property name exists for this type of element.</param>
        /// <returns>
        ///     See notes in the text.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take priority over InternalPriorityValue when the names clash.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "InternalPriorityValue")
            {
                found = true;
                return this.InternalPriorityValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        ///     Sets the specified property named value.
        /// </summary>
        /// <param name="propertyName">
        ///     Name of the property.
        /// </param>
        /// <param name="value">
        ///     The value.
        /// </param>
        /// <returns>
        ///     true, if the property in question exists and the value is of appropriate type; 
        ///     otherwise, false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "InternalPriorityValue")
            {
                // A value that is not a string becomes null and still returns true. That null
                // passes through the setter's validation.
                this.InternalPriorityValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region Methods for children

        /// <summary>
        ///     Deletes the specified child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The object to be deleted is not a child of this object.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is emptied and flagged as deleted before the lookup, even if the lookup
            // then throws because it is not a child here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        ///     Serializes all elements belonging to this instance as XML.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Simple primitive case - primitive attributes
            if (this._internalPriorityValue != null)
            {
                xmlWriter.WriteStartElement("INTERNAL-PRIORITY-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.InternalPriorityValue);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        ///     Deserializes all elements belonging to this instance from XML.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-PRIORITY-VALUE")
            {
                // Simple primitive case - primitive attributes
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the node is text before reading, so that markup where text is
                    // expected is reported for this element.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTERNAL-PRIORITY-VALUE");
                    // ReadContentAsString leaves the reader on the end tag, and the Read below
                    // steps past it.
                    this.InternalPriorityValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
