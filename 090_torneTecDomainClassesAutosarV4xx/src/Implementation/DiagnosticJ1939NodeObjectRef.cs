/*
 * Models a typed reference to a diagnostic J1939 node, pairing the inherited target with a
 * destination kind (Dest) and an optional blueprint value. Target reads the base target only while
 * Dest names the J1939 node kind, and setting Target also sets Dest. Dest and BlueprintValue are
 * written and read as XML attributes, with enum underscores and attribute hyphens converted
 * between the two forms. A lazily built static type descriptor and the generic property accessors
 * expose the same two properties by name.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticJ1939NodeObjectRef : AutosarObjectRef, IDiagnosticJ1939NodeObjectRef
    {
        public DiagnosticJ1939NodeObjectRef() : base() {}
        public DiagnosticJ1939NodeObjectRef(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Kind of element the reference points to; it gates what Target returns.
        /// </summary>
        private DiagnosticJ1939NodeSubtypesEnum _dest;
        public DiagnosticJ1939NodeSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }
        private string _blueprintValue;
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        public IDiagnosticJ1939Node Target
        {
            get
            {
			   // Returns null whenever Dest names any other kind, even if a base target is stored.
			   if (Dest == DiagnosticJ1939NodeSubtypesEnum.DIAGNOSTIC_J_1939_NODE)
               {
                    return base.TargetAsReferrable as IDiagnosticJ1939Node;
               }
               return null;
            }
            set
            {
                base.TargetAsReferrable = value;
                // Keeps Dest consistent with the stored target, so Target returns it again on the
                // next read.
                Dest = DiagnosticJ1939NodeSubtypesEnum.DIAGNOSTIC_J_1939_NODE;
            }
        }

        /// <summary>
        /// A leaf in the visitor walk: it is visited but has no children and leaves the visitor's
        /// level unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if(IsDeleted)
                return;
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Built on first access and cached for all instances of the class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {

                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticJ1939NodeObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticJ1939NodeObjectRef";
                    _typeDescriptor.QualifiedName =
                        "DiagnosticJ1939NodeObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticJ1939NodeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939NodeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            else if (propertyName == "Dest")
            {
              found = true;
              return this.Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
              found = true;
              return this.BlueprintValue;
            }
            found = false;
            return null;

        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
           if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else
            if (propertyName == "Dest")
            {
              // An unboxing cast: a value that is not this enum throws InvalidCastException, and
              // null throws NullReferenceException.
              this.Dest = (DiagnosticJ1939NodeSubtypesEnum)value;
              return true;
            }
            else if (propertyName == "BlueprintValue")
            {
              this.BlueprintValue = value as string;
              return true;
            }
            return false;
        }
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores become hyphens, so DIAGNOSTIC_J_1939_NODE is written as
            // "DIAGNOSTIC-J-1939-NODE".
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is left out when the value is null, so an empty string is still
            // written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }

        /// <summary>
        /// Called with the reader on one attribute and handles only that attribute, chosen by its
        /// local name.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
        

             if (xmlReader.LocalName == "DEST")
             {
                DiagnosticJ1939NodeSubtypesEnum enumValue;
                // Reverses the write: "DIAGNOSTIC-J-1939-NODE" becomes DIAGNOSTIC_J_1939_NODE
                // before parsing. When parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticJ1939NodeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                                Dest = enumValue;
                }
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
