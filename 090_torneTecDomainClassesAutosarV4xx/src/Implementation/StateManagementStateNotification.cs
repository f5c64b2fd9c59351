/*
 * Models a state-notification element of the object tree. It holds two optional children, a
 * notification port instance reference and a state machine prototype, and makes itself their
 * parent whenever one is assigned. The children are reached in a fixed order by the short-name
 * indexer, the visitor walk, name-based property access, child deletion and XML read/write, and
 * each of these first handles the members inherited from the base class and then these two. The
 * Create methods build children through the shared V4xxMain factory, and XML reading uses them, so
 * a read object gets fresh children parented to it. A static type descriptor, built on first
 * access, describes the type and its two properties for name-based tools.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class StateManagementStateNotification : AutosarIdentifiableObject, IStateManagementStateNotification
    {
        #region Private fields
        private IPPortPrototypeInExecutableInstanceRef _notificationPortIref;

        private IModeDeclarationGroupPrototype _stateMachine;

        #endregion

        #region Constructors

        public StateManagementStateNotification()
        {
        }

        public StateManagementStateNotification(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public StateManagementStateNotification(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Element for IRef PPortPrototypeInExecutableInstanceRef. Role: NotificationPortIref
        /// </summary>
        public IPPortPrototypeInExecutableInstanceRef NotificationPortIref
        {
            get { return _notificationPortIref; }
            set
            {
                // The previous child, if any, is dropped without any change to its ParentElement,
                // and a null value just clears the child.
                _notificationPortIref = value;
                if (value != null)
                {
                    // Every non-null assignment makes this object the child's ParentElement,
                    // including a child that was held by another owner before.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Element for IRef IModeDeclarationGroupPrototype. Role: StateMachine
        /// </summary>
        public IModeDeclarationGroupPrototype StateMachine
        {
            get { return _stateMachine; }
            set
            {
                // Same rule as NotificationPortIref: store the value, then make this the parent of
                // a non-null value.
                _stateMachine = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns a referrable object with the shortName out of the sub tree if exists.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Search order is StateMachine, Desc, AdminData, Introduction, then Annotations,
                // and the first match wins. StateMachine is compared by its own ShortName, while
                // the other parts are searched through their own indexers. NotificationPortIref is
                // not part of the search.
                if (StateMachine != null && (StateMachine).ShortName == shortName)
                {
                    return StateMachine;
                }

                IAutosarReferrableObject foundObject;

                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                // Null when none of the searched parts holds a match.
                return null;
            }
        }
        #endregion
        #region Methods

        public IPPortPrototypeInExecutableInstanceRef CreateNotificationPortIref()
        {
            // Replaces any existing port reference with a new one from the factory, and the
            // property setter makes this its parent.
            NotificationPortIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
            return NotificationPortIref;
        }


        public IModeDeclarationGroupPrototype CreateStateMachine(string shortName = null)
        {
            // A null shortName is passed on to the factory as it is. The new prototype replaces
            // any current StateMachine and is parented to this by the setter.
            StateMachine = V4xxMain.Factory.CreateModeDeclarationGroupPrototype(shortName);
            return StateMachine;
        }
        #endregion
        #region IAutosarObject implementations

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped, and the visitor is not called
            // for it at all.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Children sit one level deeper, and each one is visited only while CurrentLevel is at
            // most MaxLevel. Example: starting at CurrentLevel 0 with MaxLevel 0, the increment
            // gives 1, so only this object is visited and none of its children.
            visitor.CurrentLevel++;

            // Children are visited in a fixed order, inherited parts first and then
            // NotificationPortIref and StateMachine, each with its property name as the role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && NotificationPortIref != null)
            {
                NotificationPortIref.AcceptVisitor(visitor, "NotificationPortIref");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && StateMachine != null)
            {
                StateMachine.AcceptVisitor(visitor, "StateMachine");
            }

            // Restores the level, so sibling visits after this one start at the depth they expect.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then cached in the static field, so every instance
                // shares one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementStateNotification));
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-STATE-NOTIFICATION";
                    _typeDescriptor.QualifiedName = "StateManagementStateNotification";
                    _typeDescriptor.Description = "This meta-class represents the ability to formalize state notifications\non the AUTOSAR adaptive platform.\n[LifeCycleStatus = DRAFT!!!]";
                    // Links to the base class descriptor, so inherited properties are described
                    // there and not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // Registers the descriptors of each interface this type realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateNotificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The two property descriptors are taken by name from the interface helper's
                    // descriptor rather than built here.
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementStateNotificationHelper.TypeDescriptor.PropertyDescriptors["NotificationPortIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementStateNotificationHelper.TypeDescriptor.PropertyDescriptors["StateMachine"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // Generic property access - without reflection
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited property names first, so a name it knows never
            // reaches this switch.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            switch (propertyName)
            {
                case "NotificationPortIref":
                    found = true;
                    return NotificationPortIref;
                case "StateMachine":
                    found = true;
                    return StateMachine;
            }
            // Unknown names set found to false and return null, so callers must check found to
            // tell a missing property from a property whose value is null.
            found = false;
            return null;
        }

        // Generic property modification - without reflection
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, and true means it handled the name.
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "NotificationPortIref":
                    // A value of the wrong type becomes null through the as cast, so the property
                    // is cleared and true is still returned.
                    NotificationPortIref = (value as IPPortPrototypeInExecutableInstanceRef);
                    return true;
                case "StateMachine":
                    StateMachine = (value as IModeDeclarationGroupPrototype);
                    return true;
            }
            // False tells the caller that no class in the chain knows this property name.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first deletes all of its own children, through the null-argument
            // path of its DeleteChild, and is marked deleted before it is detached here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // With a specific child the method stops at the first part that held it, so the
                // child is detached from one place only.
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // Collections are checked with Contains. The as cast yields null for an object of
            // another type, and that null is what Contains receives.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || NotificationPortIref == objectToBeDeleted)
            {
                NotificationPortIref = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || StateMachine == objectToBeDeleted)
            {
                StateMachine = null;
                // This return is unconditional. For a null argument it ends the clear-all pass,
                // and for a specific child it means the StateMachine was the one removed.
                return;
            }

            // Reached only for a non-null object that no part holds, and by then it has already
            // been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then NOTIFICATION-PORT-IREF, then
            // STATE-MACHINE. An absent child writes no element.
            base.WriteElementsAsXml(xmlWriter);
            if (NotificationPortIref != null)
            {
                xmlWriter.WriteStartElement("NOTIFICATION-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                NotificationPortIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (StateMachine != null)
            {
                xmlWriter.WriteStartElement("STATE-MACHINE", XmlFormatHelpers.ArNamespaceUrl);
                StateMachine.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first, and each check below then reads
            // one optional element only if the reader is on it.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOTIFICATION-PORT-IREF"))
            {
                // A fresh port reference, parented to this, receives the element content. The
                // following Read advances the reader before the STATE-MACHINE check.
                NotificationPortIref = CreateNotificationPortIref();
                NotificationPortIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Elements are matched only in this order. If STATE-MACHINE comes before
            // NOTIFICATION-PORT-IREF, the earlier check fails and the port element that follows is
            // not read here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATE-MACHINE"))
            {
                StateMachine = CreateStateMachine();
                StateMachine.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
