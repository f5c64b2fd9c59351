/*
 * Models a diagnostic trigger with an optional initial event status and a string DTC status mask,
 * and moves these two values between the object, a name-keyed generic property interface and
 * AUTOSAR XML. A static type descriptor is built on first access and records the realized
 * interfaces and the two property descriptors. Property get and set, and XML read and write, each
 * hand off to the base class first and only then handle this class's own two properties. Reading
 * looks for INITIAL-EVENT-STATUS before DTC-STATUS-MASK, the same order in which writing emits
 * them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class DiagnosticDtcChangeTrigger : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticResponseOnEventTrigger, IDiagnosticDtcChangeTrigger, IDiagnosticResponseOnEvent_Event
    {
        /// <summary>
        /// Holds a meaningful value only while _hasInitialEventStatus is true; otherwise it keeps
        /// the enum default or the last value assigned.
        /// </summary>
        private DiagnosticInitialEventStatusEnum _initialEventStatus;
        private bool _hasInitialEventStatus;
        private string _dtcStatusMask;

        public DiagnosticDtcChangeTrigger() {}

        public DiagnosticDtcChangeTrigger(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticInitialEventStatusEnum InitialEventStatus
        {
            get
            {
                // Reading an unset value throws, so callers that may meet an unset value must test
                // HasInitialEventStatus first, as GetPropertyValue does.
                if (!HasInitialEventStatus)
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDtcChangeTrigger.InitialEventStatus' failed. A value must be assigned first.");
                return _initialEventStatus; }
            // Any assignment marks the value as set. Clearing is done by setting
            // HasInitialEventStatus to false, which leaves the old value in the field.
            set { _initialEventStatus = value;
                HasInitialEventStatus = true; }
        }
        public bool HasInitialEventStatus { get { return _hasInitialEventStatus; } set { _hasInitialEventStatus = value; } }
        /// <summary>
        /// A failed facet check does not reject the value: a message goes to the validator and the
        /// value is still stored. The reported path is the nearest referrable ancestor's
        /// ElementPath plus "/.../"; with no such ancestor, the null-conditional yields null and
        /// the path is just "/.../".
        /// </summary>
        public string DtcStatusMask { get { return _dtcStatusMask; } set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "DtcStatusMask", value, null));
                _dtcStatusMask = value; } }

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so visitors never see them.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
        }

        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticDtcChangeTrigger));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DTC-CHANGE-TRIGGER";
                    _typeDescriptor.QualifiedName = "DiagnosticDtcChangeTrigger";
                    _typeDescriptor.Description = "This represents the ability to define a trigger that executes on the " +
            "change of any DiagnosticTroubleCode. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
        // Marks the type as removed, in line with the note in the description.
        _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDtcChangeTriggerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventTriggerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

        // The property descriptors are reused from the interface helpers' descriptors, looked up
        // by property name.
        _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventTriggerHelper.TypeDescriptor.PropertyDescriptors["InitialEventStatus"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDtcChangeTriggerHelper.TypeDescriptor.PropertyDescriptors["DtcStatusMask"]);

                }
                return _typeDescriptor;
            }
        }
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }
            switch (propertyName)
            {
                case "InitialEventStatus":
                    found = true;
                    // Returns a nullable enum that is null when unset, so generic callers avoid
                    // the getter's exception.
                    return HasInitialEventStatus ? InitialEventStatus : (DiagnosticInitialEventStatusEnum?)null;
                case "DtcStatusMask":
                    found = true;
                    return DtcStatusMask;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value  ))
                return true;
            switch (propertyName)
            {
                case "InitialEventStatus":
                    // A null value clears the set flag instead of assigning. Any other value is
                    // unboxed to the enum, which throws if it is a different type.
                    if (value == null)
                    {
                        HasInitialEventStatus = false;
                        return true;
                    }
                    InitialEventStatus = (DiagnosticInitialEventStatusEnum)value;
                    return true;
                case "DtcStatusMask":
                    // A value that is not a string becomes null and still passes through the
                    // setter's validation.
                    DtcStatusMask = value as string;
                    return true;
            }
            return false;
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (HasInitialEventStatus)
            {
                xmlWriter.WriteStartElement("INITIAL-EVENT-STATUS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens. For example, a
                // member A_B is written as "A-B"; reading reverses the swap.
                xmlWriter.WriteString(InitialEventStatus.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // The element is omitted only for null, so an empty string still produces an empty
            // DTC-STATUS-MASK element.
            if (_dtcStatusMask != null)
            {
                xmlWriter.WriteStartElement("DTC-STATUS-MASK", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DtcStatusMask);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INITIAL-EVENT-STATUS")
            {
                // An empty element carries no text, so the property stays unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-EVENT-STATUS");
                    // If parsing fails, the assignment is skipped and the property keeps its
                    // previous state.
                    DiagnosticInitialEventStatusEnum oInitialEventStatus; if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<DiagnosticInitialEventStatusEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out oInitialEventStatus, this, "InitialEventStatus"))
                        InitialEventStatus = oInitialEventStatus;
                }
                // Moves past the end tag, or past the empty element, so the reader rests on the
                // next sibling for the following check.
                xmlReader.Read();
            }
            // Matches only when the mask comes after the status element or the status element is
            // absent, because the checks run in this fixed order.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DTC-STATUS-MASK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-STATUS-MASK");
                    DtcStatusMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
