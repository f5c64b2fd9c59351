/*
 * Holds a typed reference to an IdsmModuleInstantiation. Dest records which subtype the reference
 * points to, and BlueprintValue is an optional blueprint string. Target reads and writes the base
 * class's TargetAsReferrable, but only through the IDSM_MODULE_INSTANTIATION subtype. Name-based
 * property access asks the base class first and then handles Dest and BlueprintValue. XML carries
 * both as attributes, with enum underscores written as hyphens and turned back on reading.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents a reference to an IdsmModuleInstantiation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
    public class IdsmModuleInstantiationObjectRef : AutosarObjectRef, IIdsmModuleInstantiationObjectRef
    {
        #region Declaration of data members
        /// <summary>
        /// Which subtype the target represents; Target only yields the stored target while this
        /// equals IDSM_MODULE_INSTANTIATION, and it is always written as the DEST attribute.
        /// </summary>
        IdsmModuleInstantiationSubtypesEnum _dest;
        /// <summary>
        /// Optional blueprint string; while null, the BLUEPRINT-VALUE attribute is left out when
        /// writing.
        /// </summary>
        string _blueprintValue;
        /// <summary>
        /// Shared by all instances; stays null until the TypeDescriptor getter first builds it.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        #endregion Declaration of data members
        #region Declaration of constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public IdsmModuleInstantiationObjectRef()
        {
        }
    
        /// <summary>
        /// Constructor
        /// </summary>
        public IdsmModuleInstantiationObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion Declaration of constructors
        #region Declaration of properties
        /// <summary>
        /// This attribute holds the information which InstantiationObject reference subtype a concrete instance represents.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public IdsmModuleInstantiationSubtypesEnum Dest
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
    
        /// <summary>
        /// This value is used to assign a blueprint.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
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
    
        /// <summary>
        /// Role name    : IdsmModuleInstantiation
        /// This role represents the referenced IdsmModuleInstantiation
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public IIdsmModuleInstantiation Target
        {
            get
            {
                // Yields null in two cases: Dest holds another subtype, or the stored target does
                // not implement IIdsmModuleInstantiation and the as cast fails. For example, after
                // SetPropertyValue sets Dest to a different member, an earlier target is hidden
                // here but still held in TargetAsReferrable.
                return Dest == IdsmModuleInstantiationSubtypesEnum.IDSM_MODULE_INSTANTIATION ? TargetAsReferrable as IIdsmModuleInstantiation : null;
            }
            set
            {
                // Dest is set after the target and also when value is null, so after this setter
                // the reference always reports the IDSM_MODULE_INSTANTIATION subtype.
                TargetAsReferrable = value;
                Dest = IdsmModuleInstantiationSubtypesEnum.IDSM_MODULE_INSTANTIATION;
            }
        }
        #endregion Declaration of properties

        #region Visitor-related
        /// <summary>
        /// The AcceptVisitor method of the visitor pattern.
        /// </summary>
        /// <param name="visitor">the visitor which visits the Foundation model.</param>
        /// <param name="role">the role in which this object has been activated via the visitor</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are not reported to the visitor; a reference has no child
            // objects, so no level bookkeeping is done here.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
        }
        #endregion Visitor-related

        #region Meta-model-API
        /// <summary>
        /// Gets a complete TypeDescriptor for this type, containing the propertyDescriptors and
        /// the associations of this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first access and then cached, so later calls return the same
                // descriptor.
                if (_typeDescriptor == null)
                {
                    // This statement constructs a TypeDescriptor and registers the type to the Type-System.
                    _typeDescriptor = new TypeDescriptor(typeof(IdsmModuleInstantiationObjectRef));
                    _typeDescriptor.XsdName = "IdsmModuleInstantiationObjectRef";
                    _typeDescriptor.QualifiedName = "IdsmModuleInstantiationObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmModuleInstantiationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors, so these names must match the ones registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmModuleInstantiationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        [System.Diagnostics.DebuggerStepThrough]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the switch below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            switch(propertyName)
            {
                case "Dest": found = true; return Dest;
                case "BlueprintValue": found = true; return BlueprintValue;
            }
            
            // found is reset because a null return alone is ambiguous: BlueprintValue may itself
            // be null.
            found = false;
            return null;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        [System.Diagnostics.DebuggerStepThrough]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles its own names first; true means the value was consumed there.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch(propertyName)
            {
                // Unboxing cast: value must be a boxed IdsmModuleInstantiationSubtypesEnum,
                // otherwise the cast throws; by contrast, for BlueprintValue a non-string value
                // becomes null through as.
                case "Dest": Dest = (IdsmModuleInstantiationSubtypesEnum)value; return true;
                case "BlueprintValue": BlueprintValue = value as string; return true;
            }
            
            return false;
        }
        #endregion Meta-model-API

        #region Xml serialization
        /// <summary>
        /// Writes the Xml attributes (if any).
        /// </summary>
        /// <param name="xmlWriter">the XmlWriter.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the attribute uses hyphens, e.g.
			// IDSM_MODULE_INSTANTIATION is written as "IDSM-MODULE-INSTANTIATION";
			// ReadAttributesFromXml reverses this.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // DEST is always written, BLUEPRINT-VALUE only when set.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
    
        /// <summary>
        /// This method reads the Xml attributes.
        /// </summary>
        /// <param name="xmlReader">the XmlReader.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassesGenerator.tt", "$version$")]
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Expects the reader on a single attribute: only its local name is matched below, and
            // names other than DEST and BLUEPRINT-VALUE are left to the base class.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                IdsmModuleInstantiationSubtypesEnum dest;
                // Hyphens are turned back into underscores, e.g. "IDSM-MODULE-INSTANTIATION"
                // parses to IDSM_MODULE_INSTANTIATION; if parsing fails, Dest keeps its previous
                // value.
                if (XmlFormatUtilities.TryParseEnum<IdsmModuleInstantiationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                    Dest = dest;
                // Returning skips the remaining name checks once the attribute has been consumed.
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
            
        }
        #endregion Xml Serialization
    }

}
