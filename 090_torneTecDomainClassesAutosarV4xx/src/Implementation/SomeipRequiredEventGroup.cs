using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Required-side per-EventGroup settings: two lazily created single references plus the
    /// inherited short name, read and written in a fixed XML order.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SomeipRequiredEventGroup : AutosarReferrableObject, ISomeipRequiredEventGroup
    {
        /// <summary>
        /// Initializes a new instance of the 'SomeipRequiredEventGroup' class.
        /// </summary>
        public SomeipRequiredEventGroup()
        {
        }
        /// <summary>
        /// Initializes a new instance of the 'SomeipRequiredEventGroup' class for the given parent object.
        /// </summary>
        /// <param name="parent">The parent object of the new element.</param>
        public SomeipRequiredEventGroup(IAutosarObjectBase parent) : base(parent)
        {
        }
        /// <summary>
        /// Initializes a new instance of the 'SomeipRequiredEventGroup' class without a parent object.
        /// </summary>
        /// <param name="shortName">The ShortName of the object.</param>
        public SomeipRequiredEventGroup(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// The reference to a SomeipEventGroup containing (a participation of) the identifiers to be used for subscribing to an EventGroup.
        /// </summary>
        public ISomeipEventGroupObjectRef EventGroupRef
        {
            get
            {
                // Lazily created on first access, so this getter never returns null and the null
                // checks elsewhere always pass.
                if (_eventGroupRef == null)
                {
                    _eventGroupRef = new SomeipEventGroupObjectRef(this);
                }
                return _eventGroupRef;
            }
        }
        private ISomeipEventGroupObjectRef _eventGroupRef;
        /// <summary>
        /// Reference to a SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG Describes a set of parameters that are relevant for fine-tuning the EventGroup behavior.
        /// </summary>
        public ISomeipSdClientEventGroupTimingConfigObjectRef SdClientEventGroupTimingConfigRef
        {
            get
            {
                if (_sdClientEventGroupTimingConfigRef == null)
                {
                    _sdClientEventGroupTimingConfigRef = new SomeipSdClientEventGroupTimingConfigObjectRef(this);
                }
                return _sdClientEventGroupTimingConfigRef;
            }
        }
        private ISomeipSdClientEventGroupTimingConfigObjectRef _sdClientEventGroupTimingConfigRef;
        /// <summary>
        /// The method invokes the correct visit method of the passed visitor parameter.
        /// </summary>
        /// <param name="visitor">The visitor in charge of the element.</param>
        /// <param name="role">The role of the element in the actual context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements and everything under them are skipped entirely, and the level
            // counter is left untouched.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end; children are
            // visited only while CurrentLevel stays within MaxLevel, so a MaxLevel of 0 visits
            // this element alone.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            // Reading EventGroupRef creates the reference if absent, so traversal always visits
            // it, even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EventGroupRef != null)
            {
                EventGroupRef.AcceptVisitor(visitor, "EventGroupRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SdClientEventGroupTimingConfigRef != null)
            {
                SdClientEventGroupTimingConfigRef.AcceptVisitor(visitor, "SdClientEventGroupTimingConfigRef");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the TypeDescriptor for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in a static field; the check is not locked, so concurrent
                // first access can build it twice.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipRequiredEventGroup)) {XsdName = "SOMEIP-REQUIRED-EVENT-GROUP", QualifiedName = "SomeipRequiredEventGroup", Description = @"The meta-class represents the ability to configure ServiceInstance related communication settings on the required side for each EventGroup separately.", BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor, LifeCycleStatus = "valid"};
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipRequiredEventGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are shared with the interface helper descriptor, so
                    // names must match the strings used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipRequiredEventGroupHelper.TypeDescriptor.PropertyDescriptors["EventGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipRequiredEventGroupHelper.TypeDescriptor.PropertyDescriptors["SdClientEventGroupTimingConfigRef"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor for this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the defined owned property dependend on the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property value to get.</param>
        /// <param name="found">The bool value to set true, if a owned property with the given name could be found.</param>
        /// <returns>The value to get.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; only when the base did not find the name
            // are this type's own names checked.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "EventGroupRef")
            {
                found = true;
                return EventGroupRef;
            }
            if (propertyName == "SdClientEventGroupTimingConfigRef")
            {
                found = true;
                return SdClientEventGroupTimingConfigRef;
            }
            // Unknown names reset found to false, overriding whatever the base set.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the defined owned property dependend on the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property value to set.</param>
        /// <param name="value">The value to set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Both references are exposed only as get-only objects; setting them by name always
            // throws, so callers must edit the returned reference instead.
            if (propertyName == "EventGroupRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipRequiredEventGroup.EventGroupRef' is readonly.");
            }
            else if (propertyName == "SdClientEventGroupTimingConfigRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipRequiredEventGroup.SdClientEventGroupTimingConfigRef' is readonly.");
            }
            else
            {
                // False tells callers that no property with this name exists, as opposed to a
                // read-only one.
                return false;
            }
        }
        /// <summary>
        ///   Deletes the given child object.
        /// </summary>
        /// <param name="objectToBeDeleted">
        ///   The object to be deleted.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Children of the object are deleted first, then the object itself is flagged;
                // this happens even when it turns out not to be a child here and the method
                // throws.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is passed on to ShortNameFragments so its own children get cleared;
            // only short name fragments count as deletable children of this element.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Writes the further element's subelements vased on their assigned values in XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object in charge of the XML output.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference with a null or empty target path is omitted from the output, so an
            // untouched lazily created reference writes nothing.
            if (EventGroupRef != null && !string.IsNullOrEmpty(EventGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                EventGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SdClientEventGroupTimingConfigRef != null && !string.IsNullOrEmpty(SdClientEventGroupTimingConfigRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
                SdClientEventGroupTimingConfigRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads and sets the appropriate attribute of the element read from the XmlReader object.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object in charge of the XML file read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are matched strictly in schema order: base elements, then EVENT-GROUP-REF,
            // then SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF. An element found out of that order is
            // not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REF")
            {
                EventGroupRef.ReadFromXml(xmlReader);
                // This moves past the end of the reference element so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF")
            {
                SdClientEventGroupTimingConfigRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
