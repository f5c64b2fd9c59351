/*
 * Typed reference to a DiagnosticRequestFileTransferClass that extends the generic object
 * reference with a DEST subtype and an optional blueprint value. Target filters the generic target
 * by Dest, and setting Target also sets Dest. Both attributes take part in generic property access
 * and in XML attribute round-tripping, where enum names swap underscores for hyphens. A static
 * TypeDescriptor built on first access describes the type.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#region namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>
    /// The meta-class represents the ability to reference to a DiagnosticRequestFileTransferClass in arbitrary M1-models.
    /// </para>
    /// </summary>
    [Serializable]
    public class DiagnosticRequestFileTransferClassObjectRef : AutosarObjectRef, IDiagnosticRequestFileTransferClassObjectRef 
    {
        #region Members

        /// <summary>
        /// Defaults to the subtype that Target checks for, so a new reference can return its target
        /// without Dest being set first.
        /// </summary>
        private DiagnosticRequestFileTransferClassSubtypesEnum _dest= DiagnosticRequestFileTransferClassSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS;
        /// <summary>
        /// Null means absent, and then no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor of DiagnosticRequestFileTransferClassObjectRef.
        /// </summary>
        public DiagnosticRequestFileTransferClassObjectRef()
        {
        }

        /// <summary>
        /// Constructor of DiagnosticRequestFileTransferClassObjectRef that takes a parent.
        /// </summary>
        public DiagnosticRequestFileTransferClassObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>
        /// The type of the referenced element. It is written as the DEST attribute of the reference.
        /// </para>
        /// </summary>
        public DiagnosticRequestFileTransferClassSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        
        /// <summary>
        /// <para>
        /// Optional blueprint value of the reference. It is written as the BLUEPRINT-VALUE attribute when set.
        /// </para>
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Returns the referenced object only when Dest names the request-file-transfer subtype and
        /// the generic target implements the interface; otherwise it returns null.
        /// </summary>
        public IDiagnosticRequestFileTransferClass Target
        {
            get
            {
                if (Dest == DiagnosticRequestFileTransferClassSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS)
                    return TargetAsReferrable as IDiagnosticRequestFileTransferClass;

                return null;
            }
            // Setting a target also sets Dest to the matching subtype, so a following get can
            // return that target.
            set { TargetAsReferrable = value; Dest = DiagnosticRequestFileTransferClassSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Accepts a visitor. Visits the passed visitor with the current instance.
        /// </summary>
        ///<param name="visitor">The visitor.</param>
        /// <param name="role">The aggregation role the substituted object fills.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // return directly if deleted
            if (IsDeleted) { return; }

            // No children are visited and the visitor's depth is left unchanged.
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Cached after the first build. It lists the base reference descriptor, the realized
        /// interface descriptors, and the Dest and BlueprintValue property descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestFileTransferClassObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticRequestFileTransferClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransferClassObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestFileTransferClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestFileTransferClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Looks up the base first, then Dest and BlueprintValue; found is false for any other
        /// name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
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
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // Direct unboxing cast, so null or a value of another type throws.
                Dest = (DiagnosticRequestFileTransferClassSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // Non-string values become null, which removes the attribute from the XML output.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, with the underscores in the enum name turned into hyphens.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Called with the reader on one attribute. After the base has had its turn, this handles
        /// DEST or BLUEPRINT-VALUE and leaves other names alone.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticRequestFileTransferClassSubtypesEnum dest;
                // Reverses the writer's mapping by turning hyphens back into underscores; an
                // unparsable value leaves Dest unchanged.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    Dest = dest;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion
    }
}

#endregion
