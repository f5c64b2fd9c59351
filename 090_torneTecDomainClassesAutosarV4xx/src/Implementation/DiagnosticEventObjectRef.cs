/*
 * Represents a reference restricted to diagnostic event objects, carrying a Dest subtype tag and
 * an optional BlueprintValue. The Target property writes the referent through the base class and
 * sets Dest to DIAGNOSTIC_EVENT. On reading, it returns the referent only when Dest still holds
 * that value. Generic access by property name, a cached type descriptor, and XML attribute reading
 * and writing all handle the same two attributes. Each of them defers to the base implementation
 * before handling its own cases.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// Generated Class

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary />
    public class DiagnosticEventObjectRef
        : AutosarObjectRef, IDiagnosticEventObjectRef
    {
        #region Attributes
        /// <summary>
        /// Starts at the enum's zero value; it changes when Target is assigned, when DEST is parsed
        /// from XML, or when Dest is set directly.
        /// </summary>
        DiagnosticEventSubtypesEnum _dest = (DiagnosticEventSubtypesEnum)(0);
        /// <summary>
        /// A null value means the BLUEPRINT-VALUE attribute is left out of the XML output.
        /// </summary>
        string _blueprintValue = null;
        #endregion

        #region Constructors
        /// <summary />
        public DiagnosticEventObjectRef()
            : base()
        {
        }

        /// <summary />
        public DiagnosticEventObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties

        #region Attributes
        /// <summary />
        public DiagnosticEventSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }

        /// <summary />
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }
        #endregion

        #region Ref
        /// <summary />
        public IDiagnosticEvent Target
        {
            get
            {
                // Returns null whenever Dest is anything but DIAGNOSTIC_EVENT, and also when the
                // referent does not implement IDiagnosticEvent.
                switch (this.Dest)
                {
                    case DiagnosticEventSubtypesEnum.DIAGNOSTIC_EVENT:
                        return this.TargetAsReferrable as IDiagnosticEvent;

                    default:
                        return null;
                }
            }
            set
            {
                // Dest is set even for a null value, so clearing the target still leaves Dest at
                // DIAGNOSTIC_EVENT.
                TargetAsReferrable = value;
                this.Dest = DiagnosticEventSubtypesEnum.DIAGNOSTIC_EVENT;
            }
        }
        #endregion

        #endregion

        #region Visitor Support
        /// <summary />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference never reaches the visitor.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion

        #region Type Descriptor Support
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary />
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is created and filled once; later reads return the cached object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEventObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticEventObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticEventObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Both property descriptors are fetched by name, "Dest" from the interface
                    // helper and "BlueprintValue" from IRefHelper, so these keys must exist there.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Generic Property Support
        /// <summary />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets priority: if it reports the name as found, its value is returned
            // and the cases below are never reached.
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }


            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return this.Dest;

                case "BlueprintValue":
                    found = true;
                    return this.BlueprintValue;

                default:
                    // Unknown names leave found false and yield null.
                    found = false;
                    return null;
            }
        }

        /// <summary />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true at once when the base class has already handled the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }


            switch (propertyName)
            {
                case "Dest":
                    // Throws if value is null or is not a DiagnosticEventSubtypesEnum, because
                    // this is an unboxing cast.
                    this.Dest = ((DiagnosticEventSubtypesEnum)(value));
                    return true;

                case "BlueprintValue":
                    // A value of the wrong type is stored as null, yet the method still returns
                    // true.
                    this.BlueprintValue = value as String;
                    return true;

                default:
                    return false;
            }
        }

        /// <summary />
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Always emitted, with underscores turned into hyphens; DIAGNOSTIC_EVENT becomes
            // DIAGNOSTIC-EVENT.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue.ToString());
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary />
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Dispatches on the local name of the reader's current attribute; names other than the
            // two below are ignored.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    {
                        // Turns hyphens back into underscores before parsing, so DIAGNOSTIC-EVENT
                        // maps to DIAGNOSTIC_EVENT. If parsing fails, Dest is left unchanged.
                        if (XmlFormatUtilities.TryParseEnum<DiagnosticEventSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var result, this, "Dest"))
                        {
                            this.Dest = result;
                        }
                        break;
                    }

                case "BLUEPRINT-VALUE":
                    {
                        this.BlueprintValue = xmlReader.ReadContentAsString();
                        break;
                    }
            }
        }
        #endregion
    }
}
