/*
 * Holds a reference from the object tree to a state-management request target, together with a
 * Dest value naming the target's kind and an optional blueprint value. Setting Target records the
 * target and picks Dest from its runtime type, while reading Target yields the stored target only
 * for a known Dest. Dest and BlueprintValue are written and read as XML attributes, and both are
 * also reachable by name through the generic property methods and the static type descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class StateManagementStateRequestObjectRef : AutosarObjectRef, IStateManagementStateRequestObjectRef
    {
        private StateManagementStateRequestSubtypesEnum _dest;
        private string _blueprintValue;

        public StateManagementStateRequestObjectRef()
        {
        }

        public StateManagementStateRequestObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Dest can also be set directly, through SetPropertyValue or XML reading, with no check
        /// against the stored target.
        /// </summary>
        public StateManagementStateRequestSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public IStateManagementStateRequest Target
        {
            get
            {
                // Unknown, error, trigger and state-request destinations all return the target cast
                // to IStateManagementStateRequest.
                if (Dest == StateManagementStateRequestSubtypesEnum.Unknown) return (TargetAsReferrable) as IStateManagementStateRequest;
                if (Dest == StateManagementStateRequestSubtypesEnum.STATE_MANAGEMENT_REQUEST_ERROR)
                    return (TargetAsReferrable) as IStateManagementStateRequest;
                if (Dest == StateManagementStateRequestSubtypesEnum.STATE_MANAGEMENT_REQUEST_TRIGGER)
                    return (TargetAsReferrable) as IStateManagementStateRequest;
                if (Dest == StateManagementStateRequestSubtypesEnum.STATE_MANAGEMENT_STATE_REQUEST)
                    return (TargetAsReferrable) as IStateManagementStateRequest;
                // Null for any Dest value not listed above. For the listed ones, a target that is
                // not an IStateManagementStateRequest also gives null through the as cast.
                return null;
            }
            set
            {
                // The target is stored before its type is checked. A value of unsupported type is
                // kept, then an exception is thrown. A null value only clears the target.
                TargetAsReferrable = value as IAutosarReferrableObject;
                // The checks run in this order, so a target implementing several of these
                // interfaces gets the first matching Dest; for example,
                // STATE_MANAGEMENT_REQUEST_ERROR wins over STATE_MANAGEMENT_STATE_REQUEST.
                if (value is IStateManagementRequestError) Dest = StateManagementStateRequestSubtypesEnum.STATE_MANAGEMENT_REQUEST_ERROR;
                else if (value is IStateManagementRequestTrigger) Dest = StateManagementStateRequestSubtypesEnum.STATE_MANAGEMENT_REQUEST_TRIGGER;
                else if (value is IStateManagementStateRequest) Dest = StateManagementStateRequestSubtypesEnum.STATE_MANAGEMENT_STATE_REQUEST;
                else if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        public IStateManagementRequestError TargetAsStateManagementRequestError
        {
            // Goes through Target, so it is non-null only when Dest is one of the listed kinds and
            // the stored target is both an IStateManagementStateRequest and an
            // IStateManagementRequestError.
            get { return Target as IStateManagementRequestError; }
            // Assigning goes through the Target setter, which sets Dest from the value's runtime
            // type.
            set { Target = value; }
        }

        public IStateManagementRequestTrigger TargetAsStateManagementRequestTrigger
        {
            get { return Target as IStateManagementRequestTrigger; }
            set { Target = value; }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            // A reference is a leaf for the visitor: the target is not visited and CurrentLevel is
            // left unchanged.
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached for all instances. Dest and BlueprintValue
                // are the properties this class adds to the base descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementStateRequestObjectRef));
                    _typeDescriptor.XsdName = "StateManagementStateRequestObjectRef";
                    _typeDescriptor.QualifiedName = "StateManagementStateRequestObjectRef";
                    _typeDescriptor.Description = "Object reference class.\nValid target types are:\n    StateManagementRequestError\n    StateManagementRequestTrigger";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateRequestObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementStateRequestObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
            // Names known to the base class win, and Dest is returned boxed as its enum value.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }
            found = false;
            return null;
        }

        // Generic property modification - without reflection
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "Dest":
                    // This is an unboxing cast: a value that is not this enum type throws
                    // InvalidCastException, and null throws NullReferenceException.
                    Dest = ((StateManagementStateRequestSubtypesEnum)(value));
                    return true;
                case "BlueprintValue":
                    // A non-string value becomes null, which clears BlueprintValue.
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even for Unknown. Underscores in the enum name become
            // hyphens, so STATE_MANAGEMENT_REQUEST_ERROR is written as
            // STATE-MANAGEMENT-REQUEST-ERROR.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is omitted only when null, so an empty string is still written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Looks at the attribute the reader is positioned on. Its name picks the property to
            // fill, and other names are ignored.
            if (xmlReader.LocalName == "DEST")
            {
                StateManagementStateRequestSubtypesEnum value;
                // Hyphens are turned back into underscores before parsing, reversing the writer's
                // mapping, and Dest changes only when parsing succeeds.
                if (XmlFormatUtilities.TryParseEnum<StateManagementStateRequestSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest")) Dest = value;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
