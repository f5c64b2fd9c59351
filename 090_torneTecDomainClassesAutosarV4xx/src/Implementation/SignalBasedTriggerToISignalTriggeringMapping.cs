using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Element is IIdentifiable and has interface IAbstractSignalBasedToISignalTriggeringMapping.
    /// </summary>
    public class SignalBasedTriggerToISignalTriggeringMapping
     : AutosarIdentifiableObject
     , ISignalBasedTriggerToISignalTriggeringMapping
    {
        /// <summary>
        /// Internal field access for ISignalTriggeringRef.
        /// </summary>
        private IISignalTriggeringObjectRef _iSignalTriggeringRef;

        /// <summary>
        /// Internal field access for TriggerRef.
        /// </summary>
        private ITriggerObjectRef _triggerRef;

        /// <summary>
        /// The cached meta-data of this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SignalBasedTriggerToISignalTriggeringMapping()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent Autosar object.</param>
        public SignalBasedTriggerToISignalTriggeringMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public SignalBasedTriggerToISignalTriggeringMapping(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Gets the value of the ISignalTriggeringRef property.
        /// </summary>
        /// <value>The value of the ISignalTriggeringRef property.</value>
        public IISignalTriggeringObjectRef ISignalTriggeringRef
        {
            // The reference object is created on first read, so this getter never returns null and
            // callers need no null check.
            get
            {
                if (_iSignalTriggeringRef == null)
                {
                    _iSignalTriggeringRef = new ISignalTriggeringObjectRef(this);
                }
                return _iSignalTriggeringRef;
            }
        }

        /// <summary>
        /// Gets the value of the TriggerRef property.
        /// </summary>
        /// <value>The value of the TriggerRef property.</value>
        public ITriggerObjectRef TriggerRef
        {
            get
            {
                if (_triggerRef == null)
                {
                    _triggerRef = new TriggerObjectRef(this);
                }
                return _triggerRef;
            }
        }

        /// <summary>
        /// Returns a cached or targeted referrable object contained in the specified collection property. The collection can be cached or targeted too.
        /// </summary>
        /// <param name="shortName">The short name of the requested object.</param>
        /// <returns>The referrable object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Children are searched in a fixed order, Desc, AdminData, Introduction, then
            // Annotations, and the first match wins; a short name present in two places resolves
            // to the earlier one.
            get
            {
                IAutosarReferrableObject autosarObject;
                if (Desc != null)
                {
                    autosarObject = ((IAutosarObject)Desc)[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (AdminData != null)
                {
                    autosarObject = ((IAutosarObject)AdminData)[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                if (Introduction != null)
                {
                    autosarObject = ((IAutosarObject)Introduction)[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }
                // Annotations is read without a null check, so this lookup relies on the
                // collection always being present.
                autosarObject = Annotations[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }
                return null;
            }
        }

        /// <summary>
        /// Uses a visitor object to traverse through the object hierarchy.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role of a visited object relative to the visitor's host object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it is skipped, and the visitor's level is left
            // unchanged.
            if (IsDeleted)
            {
                return;
            }

            // The object itself is visited before the level rises, so it counts at the caller's
            // depth and its children one deeper.
            visitor.Visit(this, role);
            // Every child is guarded against MaxLevel, so a MaxLevel equal to the level on entry
            // visits this object but none of its children.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Reading ISignalTriggeringRef or TriggerRef creates the reference, so these null
            // checks always pass and both references are visited even when unset.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalTriggeringRef != null)
            {
                ((IAutosarObjectBase)ISignalTriggeringRef).AcceptVisitor(visitor, "ISignalTriggeringRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TriggerRef != null)
            {
                ((IAutosarObjectBase)TriggerRef).AcceptVisitor(visitor, "TriggerRef");
            }
            // Must balance the increment above; the early return for a deleted object sits before
            // the increment, so it needs no decrement.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the meta-data of this type.
        /// </summary>
        /// <value>The meta-data of this type.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            // Built once on first access and cached in a static field, with no locking, so two
            // threads arriving first may each build a descriptor and one is kept.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SignalBasedTriggerToISignalTriggeringMapping));
                    _typeDescriptor.XsdName = "SIGNAL-BASED-TRIGGER-TO-I-SIGNAL-TRIGGERING-MAPPING";
                    _typeDescriptor.QualifiedName = "SignalBasedTriggerToISignalTriggeringMapping";
                    _typeDescriptor.Description = "This meta-class defines the mapping of a ServiceInterface trigger to an ISignalTriggering. [LifeCycleStatus = CANDIDATE!!!]";
                    // Base descriptor and realized interfaces are declared here; only the two
                    // reference properties are added, and inherited properties come through the
                    // base descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalBasedTriggerToISignalTriggeringMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalBasedTriggerToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggeringRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalBasedTriggerToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-data of this object's type.
        /// </summary>
        /// <returns>The meta-data of this object's type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the specified property value.
        /// </summary>
        /// <param name="propertyName">The name of the property to get the value for.</param>
        /// <param name="found">Indicates whether the specified property is known or not.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name can never reach the
            // checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "ISignalTriggeringRef")
            {
                found = true;
                return ISignalTriggeringRef;
            }
            if (propertyName == "TriggerRef")
            {
                found = true;
                return TriggerRef;
            }
            // Reset explicitly so an unknown name reports false even if the base left the flag in
            // another state.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property to the value.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the value for.</param>
        /// <param name="value">The value of the specified property.</param>
        /// <returns>True if the property was set to the specified value, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Both references are read-only here; their targets are changed through the reference
            // objects returned by the getters.
            if (propertyName == "ISignalTriggeringRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedTriggerToISignalTriggeringMapping.ISignalTriggeringRef' is readonly.");
            }
            if (propertyName == "TriggerRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedTriggerToISignalTriggeringMapping.TriggerRef' is readonly.");
            }
            // Unknown names return false instead of throwing, so a derived class can handle them
            // after this one.
            return false;
        }

        /// <summary>
        /// Deletes a deploy child.
        /// </summary>
        /// <param name="objectToBeDeleted">The deploy child to be deleted; if null, the parent itself is to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Passing null asks the child to clear its own children first, and then the child is
            // marked deleted so traversal skips it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that is not one of this element's children; the
            // reference properties are not matched, so deleting them lands here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the AUTOSAR object elements as XML text.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference with a null or empty TargetPath writes no element, so an unset reference
            // is left out of the XML.
            if (ISignalTriggeringRef != null && !string.IsNullOrEmpty(ISignalTriggeringRef.TargetPath))
            {
                xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ISignalTriggeringRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TriggerRef != null && !string.IsNullOrEmpty(TriggerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TriggerRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the AUTOSAR object elements as XML text.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader is expected on the first element after the inherited ones, and elements
            // are matched only in schema order; out-of-order elements are not read here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING-REF")
            {
                ((IXmlFormat)ISignalTriggeringRef).ReadFromXml(xmlReader);
                // Moves the reader past the end of the reference element so the next check sees
                // the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
            {
                ((IXmlFormat)TriggerRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
