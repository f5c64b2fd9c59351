/*
 * Holds a reference whose target is limited to diagnostic event needs objects, and tags it with a
 * Dest enum and an optional BlueprintValue string. The Target setter stores the object through the
 * base class and sets Dest. The getter returns the stored object only while Dest still names that
 * subtype. Both attributes can also be read and written by name through GetPropertyValue and
 * SetPropertyValue, and are reported through a TypeDescriptor that is built on first use. In XML
 * they become the DEST and BLUEPRINT-VALUE attributes, handled after the base class has dealt with
 * its own.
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
    public class DiagnosticEventNeedsObjectRef
        : AutosarObjectRef, IDiagnosticEventNeedsObjectRef
    {
        #region Attributes
        /// <summary>
        /// Holds the enum's zero value until a Target is assigned, a DEST attribute is read, or
        /// Dest is set directly.
        /// </summary>
        DiagnosticEventNeedsSubtypesEnum _dest = (DiagnosticEventNeedsSubtypesEnum)(0);
        /// <summary>
        /// While this stays null, WriteAttributesAsXml emits no BLUEPRINT-VALUE attribute.
        /// </summary>
        string _blueprintValue = null;
        #endregion

        #region Constructors
        /// <summary />
        public DiagnosticEventNeedsObjectRef()
            : base()
        {
        }

        /// <summary />
        public DiagnosticEventNeedsObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties

        #region Attributes
        /// <summary />
        public DiagnosticEventNeedsSubtypesEnum Dest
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
        public IDiagnosticEventNeeds Target
        {
            get
            {
                // Dest acts as a guard: for any other value the stored referent is withheld even
                // if one is set. The as cast also yields null when the referent does not implement
                // IDiagnosticEventNeeds.
                switch (this.Dest)
                {
                    case DiagnosticEventNeedsSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS:
                        return this.TargetAsReferrable as IDiagnosticEventNeeds;

                    default:
                        return null;
                }
            }
            set
            {
                // Dest is stamped after the referent even when value is null, so assigning null
                // still marks the reference as the DIAGNOSTIC_EVENT_NEEDS subtype.
                TargetAsReferrable = value;
                this.Dest = DiagnosticEventNeedsSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS;
            }
        }
        #endregion

        #endregion

        #region Visitor Support
        /// <summary />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so the visitor is never called for them.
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
                // Built on the first access and kept in the static field; every later call returns
                // that same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEventNeedsObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticEventNeedsObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticEventNeedsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventNeedsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The two property descriptors are looked up by name in the helpers'
                    // descriptors, so those helpers must hold the keys "Dest" and
                    // "BlueprintValue".
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventNeedsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // The base class is asked first, so a base property with the same name shadows the two
            // handled below.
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
                    // For unknown names, found is reset to false and null is returned.
                    found = false;
                    return null;
            }
        }

        /// <summary />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Writing uses the same order as reading: the base class gets the first claim on the
            // name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }


            switch (propertyName)
            {
                case "Dest":
                    // The unboxing cast throws if value is null or is not a
                    // DiagnosticEventNeedsSubtypesEnum.
                    this.Dest = ((DiagnosticEventNeedsSubtypesEnum)(value));
                    return true;

                case "BlueprintValue":
                    // A value that is not a string becomes null here, and the call still reports
                    // success.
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
            // DEST is always written, with underscores turned into hyphens; for example,
            // DIAGNOSTIC_EVENT_NEEDS is written as DIAGNOSTIC-EVENT-NEEDS.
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

            // Acts only on the attribute the reader is currently on; any other name is ignored
            // here.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    {
                        // Hyphens are turned back into underscores before parsing, reversing
                        // WriteAttributesAsXml. If TryParseEnum fails, Dest keeps its earlier
                        // value.
                        if (XmlFormatUtilities.TryParseEnum<DiagnosticEventNeedsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var result, this, "Dest"))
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
