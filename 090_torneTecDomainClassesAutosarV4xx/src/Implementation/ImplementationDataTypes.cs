namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interfaces

    #region Interface IStateManagementSleepActionItem

    /// <summary>
    /// This action item can be used to universally implement afterrun. One specific use case for afterrun comes up in the context of network management. 
    /// [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    public class StateManagementSleepActionItem : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IStateManagementSleepActionItem, IStateManagementActionItem, IStateManagementActionList_ActionItem
    {
        #region Members

        private double _sleepTime;
        private bool _hasSleepTime;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public StateManagementSleepActionItem()
        {
        }

        /// <summary>
        /// Constructor which sets the parent (owner) of this object.
        /// </summary>
        /// <param name="parent">Parent object of this instance.</param>
        public StateManagementSleepActionItem(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor which takes a short name.
        /// </summary>
        /// <param name="shortName">Short name of this instance.</param>
        public StateManagementSleepActionItem(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IStateManagementSleepActionItem members

        #region Property SleepTime

        public double SleepTime
        {
            get
            {
                // SleepTime is optional and has no default value. Callers should test HasSleepTime
                // first or catch the exception, because reading an unset value throws instead of
                // returning 0.
                if (!HasSleepTime)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'StateManagementSleepActionItem.SleepTime' failed. A value must be assigned first.");
                }
                return _sleepTime;
            }
            set
            {
                _sleepTime = value;
                // Any assignment, including 0, marks the value as present.
                HasSleepTime = true;
            }
        }

        /// <summary>
        /// Returns true if the optional property 'SleepTime' has a value.
        /// </summary>
        public bool HasSleepTime
        {
            get
            {
                return _hasSleepTime;
            }
            set
            {
                // Setting this to false makes the stored number unreachable through the getter
                // without clearing it.
                _hasSleepTime = value;
            }
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Gets an indexed value, i.e. direct child or member by short name.
        /// </summary>
        /// <param name="shortName">Short name of the indexed child.</param>
        /// <returns>Returns the indexed child or IAutosarObject or null if no indexed child exists.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;

                // Children are searched in a fixed order: Desc, AdminData, Introduction, then
                // Annotations. The first match wins, so a short name that appears in several of
                // them resolves to the earliest one.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is used without a null check, so it is expected to always exist.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                // This returns null when no child matches. The short name alone does not raise an
                // error.
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Accepts a visitor for iterating through this object.
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        /// <param name="role">Optional role of this object in its parent (ignored).</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted item is not visited, and neither are its children.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited, and each child is visited only
            // while the level is within MaxLevel. A MaxLevel of the current depth therefore visits
            // this item but none of its children.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // This restores the level, so siblings visited after this item start at the same
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Metadata

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in the static field for all
                // later calls.
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(StateManagementSleepActionItem));
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-SLEEP-ACTION-ITEM";
                    _typeDescriptor.QualifiedName = "StateManagementSleepActionItem";
                    _typeDescriptor.Description = "This action item can be used to universally implement afterrun. One specific use case for afterrun comes up in the context of network management. [LifeCycleStatus = DRAFT!!!]";
                    // The base descriptor links this type to the inherited
                    // AutosarIdentifiableObject metadata, so only the property declared here is
                    // added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";

                    // RealizedInterfaces

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementSleepActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // add all properties of RealizedInterfaces

                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementSleepActionItemHelper.TypeDescriptor.PropertyDescriptors["SleepTime"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the TypeDescriptor for this type.
        /// </summary>
        /// <returns>Returns the TypeDescriptor for this type.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Return the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of property</param>
        /// <param name="found">Flag which tells whether the property was found.</param>
        /// <returns>Returns the value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first. A name handled by the base class never
            // reaches the checks below.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "SleepTime")
            {
                found = true;
                if (HasSleepTime)
                {
                    // An unset SleepTime is reported as found with a null value, so the getter's
                    // exception never reaches generic callers.
                    return SleepTime;
                }
                return null;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property.
        /// </summary>
        /// <param name="propertyName">Name of property</param>
        /// <param name="value">Value of property.</param>
        /// <returns>Returns true if the property was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance. Only names it rejects fall through to the
            // properties declared here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "SleepTime")
            {
                // A null value clears the optional property instead of storing 0.
                if (value is null)
                {
                    HasSleepTime = false;
                    return true;
                }
                // This is an unboxing cast, so value has to be a boxed double. A boxed int or a
                // string raises InvalidCastException.
                SleepTime = (double)value;
                return true;
            }
            return false;
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Deletes a child from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be deleted.</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Before the child is detached, it is asked to delete its own children (null means all
            // of them) and is marked as deleted. Visitors skip it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // The branches are tried in order and the first one that matches handles the child. A
            // child that matches none of them raises ArgumentOutOfRangeException.
            if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            }

            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region FormatChecking

        #region Xml Formatter

        /// <summary>
        /// Writes the child elements of this instance as XML to the current element of the given writer.
        /// </summary>
        /// <param name="xmlWriter">XML writer to be used to write the content as XML.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The inherited elements are written first, so SLEEP-TIME comes after them in the
            // output. The parser reads them in the same order.
            base.WriteElementsAsXml(xmlWriter);

            // Without a value, SLEEP-TIME is omitted rather than written as 0.
            if (HasSleepTime)
            {
                xmlWriter.WriteStartElement("SLEEP-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // The value is formatted through DomainClassHelpers so the number text does not
                // depend on the current culture's decimal separator.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SleepTime));
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region Xml Parser

        /// <summary>
        /// Reads all child elements from the current element of the given XML reader.
        /// Throws an exception if the current XML element is not compatible with the element name of this instance.
        /// </summary>
        /// <param name="xmlReader">XML reader to be used to read the contents as XML.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // SLEEP-TIME is only picked up when the reader stands on it right after the inherited
            // elements. Any other node leaves the property unset.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SLEEP-TIME")
            {
                // An empty SLEEP-TIME element carries no text, so HasSleepTime stays false and the
                // property keeps its earlier state.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLEEP-TIME");
                    // The text must be a valid xs:double, otherwise ReadContentAsDouble throws.
                    // Assigning through SleepTime also sets HasSleepTime.
                    SleepTime = xmlReader.ReadContentAsDouble();
                }
                // This skips the end tag, or the self-closing element, so the parent continues
                // with the next sibling.
                xmlReader.Read();
            }
        }

        #endregion

        #endregion Xml Formatter / Xml Parser
    }

    #endregion

    #region Interface IStateManagementStateMachineActionItem

    /// <summary>
    /// This meta-class represents a state management action item to start or stop a state machine. 
    /// [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    public class StateManagementStateMachineActionItem : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IStateManagementStateMachineActionItem, IStateManagementActionItem, IStateManagementActionList_ActionItem
    {
        #region Members

        private IModeDeclarationInStateManagementStateNotificationInstanceRef _overrideInitialStateIref;

        private IModeDeclarationGroupPrototypeObjectRef _startStateMachineRef;

        private IModeDeclarationGroupPrototypeObjectRef _stopStateMachineRef;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public StateManagementStateMachineActionItem()
        {
        }

        /// <summary>
        /// Constructor which sets the parent (owner) of this object.
        /// </summary>
        /// <param name="parent">Parent object of this instance.</param>
        public StateManagementStateMachineActionItem(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor which takes a short name.
        /// </summary>
        /// <param name="shortName">Short name of this instance.</param>
        public StateManagementStateMachineActionItem(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IStateManagementStateMachineActionItem members

        #region Property OverrideInitialStateIref

        /// <summary>
        /// Reference to a ModeDeclaration. If this optional reference is set , it overrides the ModeDeclaration which is normally chosen as entry point into the StateMachine. Having this optional reference the entry point shall be this ModeDeclaration instead of the one normally taken by the StateMachine.
        /// </summary>
        public IModeDeclarationInStateManagementStateNotificationInstanceRef OverrideInitialStateIref
        {
            get
            {
                return _overrideInitialStateIref;
            }
            set
            {
                // Assigning null clears the field without changing the parent of the previous
                // instance.
                _overrideInitialStateIref = value;

                if (value != null)
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        #endregion

        #region Property StartStateMachineRef

        /// <summary>
        /// Reference to a state machine which has to be started.
        /// </summary>
        public IModeDeclarationGroupPrototypeObjectRef StartStateMachineRef
        {
            get
            {
                // The reference is created on first read and owned by this item, so the getter
                // never returns null.
                if (_startStateMachineRef == null)
                {
                    _startStateMachineRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _startStateMachineRef;
            }
        }

        #endregion

        #region Property StopStateMachineRef

        /// <summary>
        /// Reference to a state machine which has to be stopped.
        /// </summary>
        public IModeDeclarationGroupPrototypeObjectRef StopStateMachineRef
        {
            get
            {
                // This is created lazily in the same way as the start reference and has this item
                // as its parent.
                if (_stopStateMachineRef == null)
                {
                    _stopStateMachineRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _stopStateMachineRef;
            }
        }

        #endregion

        #region Factory methods

        /// <summary>
        /// Creates an instance of type <see cref="IModeDeclarationInStateManagementStateNotificationInstanceRef"/> and sets it to property <see cref="OverrideInitialStateIref"/>.
        /// </summary>
        /// <returns>Returns the created instance.</returns>
        public IModeDeclarationInStateManagementStateNotificationInstanceRef CreateOverrideInitialStateIref()
        {
            // The created instance is stored through the property setter, which sets this item as
            // its parent.
            OverrideInitialStateIref = V4xxMain.Factory.CreateModeDeclarationInStateManagementStateNotificationInstanceRef();
            return OverrideInitialStateIref;
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Gets an indexed value, i.e. direct child or member by short name.
        /// </summary>
        /// <param name="shortName">Short name of the indexed child.</param>
        /// <returns>Returns the indexed child or IAutosarObject or null if no indexed child exists.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Accepts a visitor for iterating through this object.
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        /// <param name="role">Optional role of this object in its parent (ignored).</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && OverrideInitialStateIref != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)OverrideInitialStateIref).AcceptVisitor(visitor, "OverrideInitialStateIref");
            }
            // StartStateMachineRef and StopStateMachineRef always pass the null check, because
            // reading them creates the reference objects. Visiting therefore also creates them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && StartStateMachineRef != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)StartStateMachineRef).AcceptVisitor(visitor, "StartStateMachineRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && StopStateMachineRef != null)
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)StopStateMachineRef).AcceptVisitor(visitor, "StopStateMachineRef");
            }
            // This restores the depth for the caller's next sibling.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Metadata

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(StateManagementStateMachineActionItem));
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-STATE-MACHINE-ACTION-ITEM";
                    _typeDescriptor.QualifiedName = "StateManagementStateMachineActionItem";
                    _typeDescriptor.Description = "This meta-class represents a state management action item to start or stop a state machine. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";

                    // RealizedInterfaces

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateMachineActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // add all properties of RealizedInterfaces

                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementStateMachineActionItemHelper.TypeDescriptor.PropertyDescriptors["OverrideInitialStateIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementStateMachineActionItemHelper.TypeDescriptor.PropertyDescriptors["StartStateMachineRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementStateMachineActionItemHelper.TypeDescriptor.PropertyDescriptors["StopStateMachineRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the TypeDescriptor for this type.
        /// </summary>
        /// <returns>Returns the TypeDescriptor for this type.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Return the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of property</param>
        /// <param name="found">Flag which tells whether the property was found.</param>
        /// <returns>Returns the value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "OverrideInitialStateIref")
            {
                found = true;
                // This returns null when no override is set. The two references below are created
                // on first access, so they are never null.
                return OverrideInitialStateIref;
            }

            if (propertyName == "StartStateMachineRef")
            {
                found = true;
                return StartStateMachineRef;
            }

            if (propertyName == "StopStateMachineRef")
            {
                found = true;
                return StopStateMachineRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property.
        /// </summary>
        /// <param name="propertyName">Name of property</param>
        /// <param name="value">Value of property.</param>
        /// <returns>Returns true if the property was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "OverrideInitialStateIref")
            {
                // A value of the wrong type becomes null through the as cast and clears the
                // property, yet true is still returned.
                OverrideInitialStateIref = value as IModeDeclarationInStateManagementStateNotificationInstanceRef;
                return true;
            }

            if (propertyName == "StartStateMachineRef")
            {
                // The reference object itself cannot be replaced. Change its target through the
                // object returned by StartStateMachineRef instead.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'StateManagementStateMachineActionItem.StartStateMachineRef' is readonly.");
            }

            if (propertyName == "StopStateMachineRef")
            {
                // Like the start reference, this can only be changed through the existing
                // reference object.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'StateManagementStateMachineActionItem.StopStateMachineRef' is readonly.");
            }

            return false;
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Deletes a child from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be deleted.</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted is null || OverrideInitialStateIref == objectToBeDeleted)
            {
                OverrideInitialStateIref = null;
            }

            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region FormatChecking

        #region Xml Formatter

        /// <summary>
        /// Writes the child elements of this instance as XML to the current element of the given writer.
        /// </summary>
        /// <param name="xmlWriter">XML writer to be used to write the content as XML.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The inherited elements come first, then the three state-machine elements in the same
            // order the parser expects them.
            base.WriteElementsAsXml(xmlWriter);

            // OverrideInitialStateIref is only written when an instance has been assigned. Unlike
            // the two references, it has no lazy default.
            if (OverrideInitialStateIref != null)
            {
                xmlWriter.WriteStartElement("OVERRIDE-INITIAL-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)OverrideInitialStateIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // StartStateMachineRef is never null because its getter creates it on demand. An unset
            // reference is therefore recognised by an empty or null TargetPath and is left out of
            // the output.
            if (StartStateMachineRef != null && !string.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)StartStateMachineRef).TargetPath))
            {
                xmlWriter.WriteStartElement("START-STATE-MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)StartStateMachineRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // This follows the same rule as the start reference: a stop reference without a target
            // path is not written.
            if (StopStateMachineRef != null && !string.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)StopStateMachineRef).TargetPath))
            {
                xmlWriter.WriteStartElement("STOP-STATE-MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)StopStateMachineRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region Xml Parser

        /// <summary>
        /// Reads all child elements from the current element of the given XML reader.
        /// Throws an exception if the current XML element is not compatible with the element name of this instance.
        /// </summary>
        /// <param name="xmlReader">XML reader to be used to read the contents as XML.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is checked against the current reader node only once and in a
            // fixed order: OVERRIDE-INITIAL-STATE-IREF, then START-STATE-MACHINE-REF, then
            // STOP-STATE-MACHINE-REF. An element that shows up after one that comes later in this
            // order is not matched here, so this order has to follow the element order of the
            // ARXML schema.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OVERRIDE-INITIAL-STATE-IREF")
            {
                // This replaces any existing OverrideInitialStateIref with a fresh instance, which
                // then reads its content from the current element. CreateOverrideInitialStateIref
                // already assigns the property, so this assignment stores the same object a second
                // time.
                OverrideInitialStateIref = CreateOverrideInitialStateIref();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)OverrideInitialStateIref).ReadFromXml(xmlReader);
                // This moves the reader past the element just consumed, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "START-STATE-MACHINE-REF")
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)StartStateMachineRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STOP-STATE-MACHINE-REF")
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)StopStateMachineRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #endregion Xml Formatter / Xml Parser
    }

    #endregion

    #endregion

}
