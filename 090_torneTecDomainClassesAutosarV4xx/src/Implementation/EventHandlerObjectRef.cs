using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This object reference points to an event handler. The object reference
    /// can be interpreted in the context of different meta-model metaclasses.
    /// </summary>
    public class EventHandlerObjectRef : AutosarObjectRef, IEventHandlerObjectRef
    {
        /// <summary>
        /// Starts at the enum's default value until set, read from XML or fixed by assigning
        /// Target.
        /// </summary>
        private EventHandlerSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public EventHandlerObjectRef()
        {
        }
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public EventHandlerObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// A reference can point to elements of different metaclasses. To
        /// determine the element type of the referenced target the meta-model
        /// supports the attribute dest described in this meta-class.
        /// </summary>
        public EventHandlerSubtypesEnum Dest
        {
            get {  return _dest; }
            set {  _dest = value; }
        }

        /// <summary>
        /// This attribute holds the blueprint value of the reference.
        /// </summary>
        public string BlueprintValue
        {
            get {  return _blueprintValue; }
            set {
                _blueprintValue = value;
            }
        }

        /// <summary>
        ///  This method returns the target of the reference.
        /// </summary>
        /// <value>The target.</value>
        public IEventHandler Target
        {
            get
            {
                // The target is only returned when Dest says event handler; any other Dest yields
                // null even if a referrable target is set.
                if (Dest == EventHandlerSubtypesEnum.EVENT_HANDLER)
                {
                    return TargetAsReferrable as IEventHandler;
                }
                return null;
            }
            set
            {
                // Setting the target also forces Dest to event handler, so a later read of Target
                // finds the same object.
                TargetAsReferrable = value;
                Dest = EventHandlerSubtypesEnum.EVENT_HANDLER;
            }
        }

        /// <summary>
        /// This method allows to traverse a model along its containment
        /// hierarchy in order to implement the Visitor design pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the object in the containment relationship.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped entirely, and the visitor never sees them.
            if (IsDeleted)
	        {
                return;
	        }
            visitor.Visit(this, role: role);
        }

        /// <summary>
        /// This method returns the EventHandlerObjectRef type descriptor. This type
        /// descriptor contains property descriptors for role-based access to the
        /// properties. If requested, property descriptors for derived properties
        /// are created.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in a static field shared
                // by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EventHandlerObjectRef));
                    _typeDescriptor.XsdName = "EventHandlerObjectRef";
                    _typeDescriptor.QualifiedName = "EventHandlerObjectRef";
                    // Chaining to the base descriptor lets role-based lookup fall back to
                    // properties declared on AutosarObjectRef.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventHandlerObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Properties from the interface IEventHandlerObjectRef.
                    _typeDescriptor.PropertyDescriptors.Add(IEventHandlerObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // Properties from the realized interface IRef.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// This method returns the type descriptor of this instance.
        /// </summary>
        /// <returns>EventHandlerObjectRef type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// This method returns the property value with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">The infrastructure sets this value to true if a property with the given name could be found, otherwise it sets the value to false.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first, so a name defined in a supertype is never answered
            // here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
	        {
                return result;
	        }
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            // An unknown name resets found to false, so a caller can tell a missing property from
            // a null value.
            found = false;
            return null;
        }

        /// <summary>
        /// This method sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>A value that indicates if the property has been set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // A value that is not an EventHandlerSubtypesEnum makes this cast throw.
                Dest = (EventHandlerSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string is stored as null rather than throwing.
                BlueprintValue = (value as string);
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method serializes the attributes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Call the base implementation to serialize the attributes of supertypes.
            base.WriteAttributesAsXml(xmlWriter);
            // Serialize the attribute Dest.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses hyphens, so EVENT_HANDLER is
            // written as EVENT-HANDLER.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            // DEST is always written, even when it still holds its default value.
            xmlWriter.WriteEndAttribute();
            // Serialize the attribute BlueprintValue, if it is set.
            if (BlueprintValue != null)
            {
                // BLUEPRINT-VALUE is omitted when null, so an unset blueprint is not written as an
                // empty attribute.
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// This method deserializes the attributes from XML.
        /// </summary>
        /// <param name="xmlReader">The Xml reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Call the base implementation to deserialize the attributes of supertypes.
            base.ReadAttributesFromXml(xmlReader);
            // Deserialize the attribute DEST.
            if (xmlReader.LocalName == "DEST")
            {
                EventHandlerSubtypesEnum xmlValue;
                // Hyphens are turned back into underscores to match the enum names; when parsing
                // fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out xmlValue, this, "Dest"))
                {
                    Dest = xmlValue;
                }
                // Each call handles one attribute, so it returns after the one that matches.
                return;
            }
            // Deserialize the attribute BLUEPRINT-VALUE.
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
