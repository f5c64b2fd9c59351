/*
 * Holds a signal/service translation properties element. It has three reference collections, one
 * collection of owned event property children, and an optional service control enum that is
 * tracked by a separate "is set" flag. Members inherited from the base class (short name
 * fragments, LongName, Desc, AdminData, Introduction, Annotations) take part in name lookup,
 * visiting and deletion alongside the local roles. GetPropertyValue and SetPropertyValue map
 * role-name strings to the properties, and the static TypeDescriptor lists the same five role
 * names. XML export writes the blocks in a fixed order after the inherited elements, and import
 * tests for each block once in that same order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the <see cref="ISignalServiceTranslationProps"/> interface.
    /// </summary>
    public class SignalServiceTranslationProps : AutosarIdentifiableObject, ISignalServiceTranslationProps
    {
        #region Private properties

        /// <summary>
        /// Backing field for ControlConsumedEventGroupRefs. It stays null until the property getter
        /// first runs, so code in this class reads the property and not the field.
        /// </summary>
        private IConsumedEventGroupObjectRefCollection _controlConsumedEventGroupRefs;

        /// <summary>
        /// Backing field for ControlPncRefs. It is created lazily by its property getter, like the
        /// other collection fields.
        /// </summary>
        private IPncMappingIdentObjectRefCollection _controlPncRefs;

        /// <summary>
        /// Backing field for ControlProvidedEventGroupRefs. It is created lazily by its property
        /// getter.
        /// </summary>
        private IEventHandlerObjectRefCollection _controlProvidedEventGroupRefs;

        /// <summary>
        /// Holds the last assigned service control value. It only counts while _hasServiceControl
        /// is true: clearing the flag does not reset this field.
        /// </summary>
        private SignalServiceTranslationControlEnum _serviceControl;

        /// <summary>
        /// An enum has no null state, so this flag alone records whether ServiceControl holds a
        /// value. The setter of ServiceControl sets it, and SetPropertyValue with null clears it.
        /// </summary>
        private bool _hasServiceControl;

        /// <summary>
        /// Owned child elements. This is the first collection the short-name indexer searches.
        /// </summary>
        private ISignalServiceTranslationEventPropsCollection _signalServiceTranslationEventPropss;

        #endregion

        #region Constructors

        /// <overloads>Creates a new instance of the <see cref="SignalServiceTranslationProps"/> class.</overloads>
        /// <summary>
        /// Creates a new instance of the <see cref="SignalServiceTranslationProps"/> class.
        /// </summary>
        public SignalServiceTranslationProps()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="SignalServiceTranslationProps"/> class.
        /// </summary>
        /// <param name="parent">The parent wrapper of this instance to be created.</param>
        public SignalServiceTranslationProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="SignalServiceTranslationProps"/> class.
        /// </summary>
        /// <param name="shortName">The shortName to be given to the instance to be created.</param>
        public SignalServiceTranslationProps(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Read-only property.<br/>
        /// Gets a wrapper for the <see cref="IConsumedEventGroup"/> collection in role ControlConsumedEventGroupRefs.
        /// </summary>
        public IConsumedEventGroupObjectRefCollection ControlConsumedEventGroupRefs
        {
            // The first access creates the collection with this instance as owner and caches it,
            // so every later call returns the same live object. Read-only uses such as the Count
            // checks in AcceptVisitor and WriteElementsAsXml also trigger this creation.
            get
            {
                if (_controlConsumedEventGroupRefs == null)
                {
                    _controlConsumedEventGroupRefs = new ConsumedEventGroupObjectRefCollection(this);
                }
                return _controlConsumedEventGroupRefs;
            }
        }

        /// <summary>
        /// Read-only property.<br/>
        /// Gets a wrapper for the <see cref="IPncMappingIdent"/> collection in role ControlPncRefs.
        /// </summary>
        public IPncMappingIdentObjectRefCollection ControlPncRefs
        {
            // Same lazy creation and caching as ControlConsumedEventGroupRefs, with this instance
            // passed as owner.
            get
            {
                if (_controlPncRefs == null)
                {
                    _controlPncRefs = new PncMappingIdentObjectRefCollection(this);
                }
                return _controlPncRefs;
            }
        }

        /// <summary>
        /// Read-only property.<br/>
        /// Gets a wrapper for the <see cref="IEventHandler"/> collection in role ControlProvidedEventGroupRefs.
        /// </summary>
        public IEventHandlerObjectRefCollection ControlProvidedEventGroupRefs
        {
            // Same lazy creation and caching as the other reference collections, with this
            // instance passed as owner.
            get
            {
                if (_controlProvidedEventGroupRefs == null)
                {
                    _controlProvidedEventGroupRefs = new EventHandlerObjectRefCollection(this);
                }
                return _controlProvidedEventGroupRefs;
            }
        }

        /// <summary>
        /// Read-write property.<br/>
        /// Gets or sets the optional service control value.
        /// </summary>
        public SignalServiceTranslationControlEnum ServiceControl
        {
            // Throws AutosarPropertyValueNotSetException instead of returning the enum's default
            // when nothing has been assigned. Check HasServiceControl first, or use
            // GetPropertyValue, which returns null in that case.
            get
            {
                if (! HasServiceControl)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SignalServiceTranslationProps.ServiceControl' failed. A value must be assigned first.");
                }
                return _serviceControl;
            }
            set
            {
                // Every assignment marks the property as set, including an assignment of the
                // enum's default value.
                _serviceControl = value;
                HasServiceControl = true;
            }
        }


        /// <summary>
        /// Read-write property.<br/>
        /// Returns true if property ServiceControl has been already set.
        /// </summary>
        public bool HasServiceControl
        {
            // The flag can also be set directly. Setting it to true without assigning
            // ServiceControl makes the getter return whatever the field holds, which is
            // default(SignalServiceTranslationControlEnum) if nothing was ever assigned.
            get { return _hasServiceControl; }
            set { _hasServiceControl = value; }
        }

        /// <summary>
        /// Read-only property.<br/>
        /// Gets a wrapper for the <see cref="ISignalServiceTranslationEventProps"/> collection in role SignalServiceTranslationEventPropss.
        /// </summary>
        public ISignalServiceTranslationEventPropsCollection SignalServiceTranslationEventPropss
        {
            // Same lazy creation and caching as the reference collections. The indexer, visitor,
            // deletion and XML code all reach this collection through this getter.
            get
            {
                if (_signalServiceTranslationEventPropss == null)
                {
                    _signalServiceTranslationEventPropss = new SignalServiceTranslationEventPropsCollection(this);
                }
                return _signalServiceTranslationEventPropss;
            }
        }

        #endregion

        #region IAutosarObject members

        /// <summary>
        /// Read-only property. Gets the <see cref="IAutosarReferrableObject"/> with the given shortName owned directly by this instance.
        /// </summary>
        /// <value>The owned <see cref="IAutosarReferrableObject"/> with the given shortName.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the owned children in a fixed order: the event props collection, then Desc,
            // AdminData, Introduction and Annotations. It returns the first non-null hit, so if
            // two of them contain the same short name, the earlier one wins. The three reference
            // collections are not searched.
            get
            {
                // Check on SignalServiceTranslationEventPropss.
                IAutosarReferrableObject result = SignalServiceTranslationEventPropss[shortName];
                if (result != null)
                {
                    return result;
                }

                // Check on Desc.
                if (Desc != null)
                {
                    // Desc is cast to IAutosarObject to use its short-name indexer. This only
                    // happens when Desc is present, so a missing Desc is simply skipped.
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Check on AdminData.
                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Check on Introduction.
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Check on Annotations.
                result = Annotations[shortName];
                // Annotations is searched without a null check, unlike the single-valued members
                // above.
                if (result != null)
                {
                    return result;
                }

                // No owned child has the given short name.
                return null;
            }
        }

        #endregion

        #region IVisitable methods
        /// <summary>
        /// Accepts the specified <see cref="IVisitor"/>.
        /// </summary>
        /// <param name="visitor">The <see cref="IVisitor"/> to be accepted.</param>
        /// <param name="role">The role of the accepting object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted instance is skipped entirely, and so are all of its children. The return
            // happens before CurrentLevel changes, so the level stays balanced.
            if (IsDeleted)
            {
                return;
            }

            // The visitor sees this object first. CurrentLevel is then raised so that every child
            // is visited one level deeper than this object.
            visitor.Visit(this, role);
            visitor.CurrentLevel += 1;

            // Each child is visited only while CurrentLevel is at most MaxLevel. For example, with
            // MaxLevel 0 this object is visited, CurrentLevel becomes 1, and no child qualifies.
            // With MaxLevel 1, the direct children are visited as well.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            // Empty collections are skipped, so the visitor never receives an empty role. Each
            // role string passed on matches the property name.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // Reading Count here creates the reference collection if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ControlConsumedEventGroupRefs.Count > 0)
            {
                ((IAutosarObjectBase)ControlConsumedEventGroupRefs).AcceptVisitor(visitor, "ControlConsumedEventGroupRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ControlPncRefs.Count > 0)
            {
                ((IAutosarObjectBase)ControlPncRefs).AcceptVisitor(visitor, "ControlPncRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ControlProvidedEventGroupRefs.Count > 0)
            {
                ((IAutosarObjectBase)ControlProvidedEventGroupRefs).AcceptVisitor(visitor, "ControlProvidedEventGroupRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && SignalServiceTranslationEventPropss.Count > 0)
            {
                ((IAutosarObjectBase)SignalServiceTranslationEventPropss).AcceptVisitor(visitor, "SignalServiceTranslationEventPropss");
            }

            // Restores the level this object was entered with, so siblings visited next by the
            // parent see the parent's level.
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region Additional functionality

        /// <summary>
        /// Shared by all instances. It is built once, on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the static <see cref="ITypeDescriptor"/> instance with all the meta information of this class.
        /// </summary>
        /// <value>The type descriptor instance to be used for all instances of this class.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // XsdName is the same element name used by the XML code. BaseTypeDescriptor
                    // chains this descriptor to the one for AutosarIdentifiableObject.
                    _typeDescriptor = new TypeDescriptor(typeof(SignalServiceTranslationProps));
                    _typeDescriptor.XsdName = "SIGNAL-SERVICE-TRANSLATION-PROPS";
                    _typeDescriptor.QualifiedName = "SignalServiceTranslationProps";
                    _typeDescriptor.Description = "This element allows to define the properties which are applicable for the signal/service translation service.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records each interface this class realizes, through the descriptor of the
                    // matching helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalServiceTranslationPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The five property descriptors are looked up by name in the interface
                    // helper's descriptor. These names must stay equal to the role strings used in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationPropsHelper.TypeDescriptor.PropertyDescriptors["ControlConsumedEventGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationPropsHelper.TypeDescriptor.PropertyDescriptors["ControlPncRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationPropsHelper.TypeDescriptor.PropertyDescriptors["ControlProvidedEventGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationPropsHelper.TypeDescriptor.PropertyDescriptors["ServiceControl"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationPropsHelper.TypeDescriptor.PropertyDescriptors["SignalServiceTranslationEventPropss"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance for current instance.
        /// </summary>
        /// <returns>An <see cref="ITypeDescriptor"/> instance as static type for current instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, which is the same object for every instance.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the given role name.
        /// </summary>
        /// <param name="propertyName">Name of the role to be read.</param>
        /// <param name="found"><c>true</c>if role has been found.</param>
        /// <returns>If found, the value of the role (collection).</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited roles are resolved by the base class first. A local role is only checked
            // when the base did not report the name as found.
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }

            // Collections are returned as the live objects, not copies. Asking for one creates it
            // if needed.
            if (propertyName == "ControlConsumedEventGroupRefs")
            {
                found = true;
                return ControlConsumedEventGroupRefs;
            }

            if (propertyName == "ControlPncRefs")
            {
                found = true;
                return ControlPncRefs;
            }

            if (propertyName == "ControlProvidedEventGroupRefs")
            {
                found = true;
                return ControlProvidedEventGroupRefs;
            }

            if (propertyName == "ServiceControl")
            {
                found = true;
                // Returns the boxed enum when a value is set and null otherwise, which avoids the
                // exception the ServiceControl getter would throw. found is still true, so a null
                // here means "unset", not "unknown role".
                return HasServiceControl ? (Object)ServiceControl : null;
            }

            if (propertyName == "SignalServiceTranslationEventPropss")
            {
                found = true;
                return SignalServiceTranslationEventPropss;
            }

            // An unknown role name yields found false and a null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the given property.
        /// </summary>
        /// <param name="propertyName">Name of the propertyName.</param>
        /// <param name="value">Optional value.</param>
        /// <returns>true if property found and set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, so inherited roles are never handled below.
            if (base.SetPropertyValue(propertyName, value))
            {
               return true;
            }
            
            if (propertyName == "ControlConsumedEventGroupRefs")
            {
                // Replaces the whole contents: the collection is cleared, then each item of value
                // is added in enumeration order. If value is null or not an enumerable of this
                // item type, the as-cast yields null and the foreach throws, after the collection
                // has already been cleared.
                ControlConsumedEventGroupRefs.Clear();
                foreach (IConsumedEventGroupObjectRef item in (value as IEnumerable<IConsumedEventGroupObjectRef>))
                {
                    ControlConsumedEventGroupRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "ControlPncRefs")
            {
                // Same clear-then-add replacement as for ControlConsumedEventGroupRefs, with
                // IPncMappingIdentObjectRef items.
                ControlPncRefs.Clear();
                foreach (IPncMappingIdentObjectRef item in (value as IEnumerable<IPncMappingIdentObjectRef>))
                {
                    ControlPncRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "ControlProvidedEventGroupRefs")
            {
                // Same clear-then-add replacement, with IEventHandlerObjectRef items.
                ControlProvidedEventGroupRefs.Clear();
                foreach (IEventHandlerObjectRef item in (value as IEnumerable<IEventHandlerObjectRef>))
                {
                    ControlProvidedEventGroupRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "ServiceControl")
            {
                // A null value unsets the property by clearing the flag. The old value stays in
                // the backing field but is no longer reported.
                if (value == null)
                {
                    HasServiceControl = false;
                    return true;
                }
                // A non-null value goes through the ServiceControl setter, which also sets the
                // flag. The value must be castable to the enum.
                ServiceControl = (SignalServiceTranslationControlEnum)value;
                return true;
            }

            if (propertyName == "SignalServiceTranslationEventPropss")
            {
                // Same clear-then-add replacement for the owned event props children.
                SignalServiceTranslationEventPropss.Clear();
                foreach (ISignalServiceTranslationEventProps item in (value as IEnumerable<ISignalServiceTranslationEventProps>))
                {
                    SignalServiceTranslationEventPropss.Add(item);
                }
                return true;
            }

           // Tells the caller that no role with this name exists here or in the base class.
           return false;
        }

        /// <summary>
        /// Deletes the specified element.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If null, the parent is to be deleted (the method is called by the parent) and thus <see cref="IAutosarObject.IsDeleted"/> is set to true.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown if the object is not a claimed child of this instance.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a given child, its own children are first deleted recursively by passing null,
            // and then the child is marked deleted. Only after that does the method search for the
            // role that owns it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument, meaning the parent is deleting this object, every branch runs
            // and every role is cleared. With a child, the first role that holds it handles the
            // deletion and returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued roles are matched by reference and detached by setting them to null.
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // The child is cast with "as", so an object of another type becomes null for this
            // Contains check.
            if ((objectToBeDeleted == null) || (ControlConsumedEventGroupRefs.Contains(objectToBeDeleted as IConsumedEventGroupObjectRef)))
            {
                ((IAutosarObjectBase)ControlConsumedEventGroupRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ControlPncRefs.Contains(objectToBeDeleted as IPncMappingIdentObjectRef)))
            {
                ((IAutosarObjectBase)ControlPncRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (ControlProvidedEventGroupRefs.Contains(objectToBeDeleted as IEventHandlerObjectRef)))
            {
                ((IAutosarObjectBase)ControlProvidedEventGroupRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (SignalServiceTranslationEventPropss.Contains(objectToBeDeleted as ISignalServiceTranslationEventProps)))
            {
                ((IAutosarObjectBase)SignalServiceTranslationEventPropss).DeleteChild(objectToBeDeleted);
                // This last branch returns in both cases, so the null path ends here and never
                // reaches the throw.
                return;
            }
            // Reached only for a non-null object that no role holds. By this point that object has
            // already been marked deleted and had its own children deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region XML Import/Export
        /// <summary>
        /// Writes the elements collections in XML format.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The block order below must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // An empty collection produces no output at all, not even an empty container element.
            if (ControlConsumedEventGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTROL-CONSUMED-EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IConsumedEventGroupObjectRef itemControlConsumedEventGroupRefs in ControlConsumedEventGroupRefs)
                {
                    // Each reference sits in its own singular element inside the plural container.
                    // The element's content comes from the item's WriteAsXml.
                    xmlWriter.WriteStartElement("CONTROL-CONSUMED-EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)itemControlConsumedEventGroupRefs).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (ControlPncRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTROL-PNC-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IPncMappingIdentObjectRef itemControlPncRefs in ControlPncRefs)
                {
                    // Same container and item wrapping as the consumed event group references.
                    xmlWriter.WriteStartElement("CONTROL-PNC-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)itemControlPncRefs).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (ControlProvidedEventGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTROL-PROVIDED-EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IEventHandlerObjectRef itemControlProvidedEventGroupRefs in ControlProvidedEventGroupRefs)
                {
                    // Same container and item wrapping as the other reference blocks.
                    xmlWriter.WriteStartElement("CONTROL-PROVIDED-EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)itemControlProvidedEventGroupRefs).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // An unset service control writes no element, so reading the result back leaves the
            // flag cleared.
            if (HasServiceControl)
            {
                xmlWriter.WriteStartElement("SERVICE-CONTROL", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written with underscores turned into hyphens. A member
                // named X_Y would appear as X-Y, and reading reverses the replacement.
                xmlWriter.WriteString((ServiceControl.ToString()).Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (SignalServiceTranslationEventPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete SignalServiceTranslationEventProps
                // class. An item of another ISignalServiceTranslationEventProps implementation
                // would raise InvalidCastException here.
                foreach (SignalServiceTranslationEventProps itemSignalServiceTranslationEventPropss in SignalServiceTranslationEventPropss)
                {
                    xmlWriter.WriteStartElement("SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    itemSignalServiceTranslationEventPropss.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element's collections contents from a XML format.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first. The checks below test whatever
            // node the reader is on after that.
            base.ReadElementsFromXml(xmlReader);

            // Each block is optional and tested exactly once, in the same order the writer uses. A
            // block that appears out of this order is not matched here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROL-CONSUMED-EVENT-GROUP-REFS"))
            {
                // A self-closing container has no children and no end tag, so the loop is skipped.
                // In both cases the Read after the if moves past the container.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the container start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROL-CONSUMED-EVENT-GROUP-REF"))
                        {
                            ((IXmlFormat)ControlConsumedEventGroupRefs.AddNew()).ReadFromXml(xmlReader);
                            // Moves past the reference item that was just read, so the next test
                            // sees the following sibling or the container's end tag.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTROL-CONSUMED-EVENT-GROUP-REFS"))
                        {
                            // Leaves the reader on the container's end tag, which the Read after
                            // the if then consumes.
                            break;
                        }
                        else
                        {
                            // Any other node inside the container, such as whitespace or a foreign
                            // element, goes to this handler. The loop only moves forward if the
                            // handler advances the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTROL-CONSUMED-EVENT-GROUP-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROL-PNC-REFS"))
            {
                // Same empty-element handling as the consumed event group block.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROL-PNC-REF"))
                        {
                            ((IXmlFormat)ControlPncRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTROL-PNC-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            // Unexpected nodes in this container are passed on with the container
                            // name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTROL-PNC-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROL-PROVIDED-EVENT-GROUP-REFS"))
            {
                // Same empty-element handling as the other reference blocks.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROL-PROVIDED-EVENT-GROUP-REF"))
                        {
                            ((IXmlFormat)ControlProvidedEventGroupRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTROL-PROVIDED-EVENT-GROUP-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            // Unexpected nodes in this container are passed on with the container
                            // name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTROL-PROVIDED-EVENT-GROUP-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-CONTROL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks the node the reader stands on inside SERVICE-CONTROL, then reads the
                    // text.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-CONTROL");
                    SignalServiceTranslationControlEnum enumValueServiceControl;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // ServiceControl is not assigned and the flag keeps its previous state.
                    if (XmlFormatUtilities.TryParseEnum<SignalServiceTranslationControlEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueServiceControl, this, "ServiceControl"))
                    {
                        ServiceControl = enumValueServiceControl;
                    }
                }
                // After ReadContentAsString the reader is on the end tag, and this Read moves past
                // it. For a self-closing SERVICE-CONTROL it moves past that element instead,
                // leaving the property unset.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS"))
                        {
                            ((IXmlFormat)SignalServiceTranslationEventPropss.AddNew(null)).ReadFromXml(xmlReader);
                            // Moves past the event props child that was just read, so the loop
                            // next sees a sibling or the container's end tag.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS"))
                        {
                            break;
                        }
                        else
                        {
                            // Unexpected nodes in this container are passed on with the container
                            // name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS");
                        }
                    }
                }
                // Consumes the container's end tag or the self-closing element, leaving the reader
                // on whatever follows this object's elements.
                xmlReader.Read();
            }
        }
        #endregion

    }
}
