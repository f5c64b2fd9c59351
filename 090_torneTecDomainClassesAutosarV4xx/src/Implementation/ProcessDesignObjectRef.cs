/*
 * Represents a reference to a process design. Dest names the kind of target, and BlueprintValue
 * carries optional text; the target object itself is held by the base through TargetAsReferrable.
 * Target yields that object only while Dest is PROCESS_DESIGN, and setting Target sets Dest to
 * match. Both values are exposed by name through property methods that defer to the base first.
 * They are stored as the DEST and BLUEPRINT-VALUE XML attributes, with enum underscores turned
 * into hyphens on write and back on read.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // Auto generated Code
    public class ProcessDesignObjectRef : AutosarObjectRef, IProcessDesignObjectRef
    {
        #region Constructor

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public ProcessDesignObjectRef() { }

        /// <summary>
        /// Constructor with parent
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ProcessDesignObjectRef(IAutosarObjectBase parent) : base(parent) { }

        #endregion // Constructor
        #region Instance-Data

        /// <summary>
        /// Holds the enum's zero value until it is set through Target, SetPropertyValue or the DEST
        /// attribute.
        /// </summary>
        private ProcessDesignSubtypesEnum _dest;
        /// <summary>
        /// Reference to the individuum in an substitution group or to the union container.
        /// </summary>
        public ProcessDesignSubtypesEnum Dest { get { return _dest; } set { _dest = value; } }

        private string _blueprintValue;
        /// <summary>
        /// Value used for the substitution of blueprint labels in this particular context.
        /// </summary>
        public string BlueprintValue { get { return _blueprintValue; } set { _blueprintValue = value; } }

        #endregion // Instance-Data
        #region IProcessDesignObjectRef

        /// <summary>
        /// returns the target of the reference (if Dest is compatible) or null.
        /// </summary>
        public IProcessDesign Target
        {
            get
            {
                // Returns null whenever Dest is not PROCESS_DESIGN, even if a target is stored. It
                // also returns null when the stored target does not implement IProcessDesign.
                if (this.Dest == ProcessDesignSubtypesEnum.PROCESS_DESIGN)
                    return TargetAsReferrable as IProcessDesign;
                return null;
            }
            set
            {
                // The explicit cast accepts null, so assigning null passes null to the base target
                // but still sets Dest to PROCESS_DESIGN.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                this.Dest = ProcessDesignSubtypesEnum.PROCESS_DESIGN;
            }
        }
        #endregion //IProcessDesignObjectRef
        #region Accept

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }
        #endregion
        #region TypeDescriptor
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // keep lazy initialization, since all instances of all meta classes create the
                // type descriptors for all their base classes and all interfaces, i.e. all
                // instances created initially would create all types, time-consuming!
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ProcessDesignObjectRef));
                    _typeDescriptor.XsdName = "ProcessDesignObjectRef";
                    _typeDescriptor.QualifiedName = "ProcessDesignObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region PropertyHandling
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties win. Only names unknown to the base reach the switch below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propertyValue;
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Dest":
                    // This is an unboxing cast, so the value must be a boxed
                    // ProcessDesignSubtypesEnum. Null or any other type throws instead of
                    // returning false.
                    Dest = (ProcessDesignSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }
        #endregion // PropertyHandling
        #region Serialization

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, even when Dest was never set. For example, PROCESS_DESIGN
            // becomes the text PROCESS-DESIGN.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is written only for a non-null value, so a null value stays null
            // after a round trip.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Handles the attribute the reader is on, chosen by local name. Names other than DEST
            // and BLUEPRINT-VALUE are ignored here after the base has seen them.
            if (xmlReader.LocalName == "DEST")
            {
                ProcessDesignSubtypesEnum _destValue;
                // Reverses the write mapping, so PROCESS-DESIGN is parsed as PROCESS_DESIGN. If
                // TryParseEnum fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _destValue, this, "Dest"))
                    Dest = _destValue;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        #endregion // Serialization
    }
}
