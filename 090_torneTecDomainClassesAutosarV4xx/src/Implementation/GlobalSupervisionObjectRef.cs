/*
 * Holds a reference that points at a GlobalSupervision element and adds two fields of its own: the
 * destination subtype Dest and an optional BlueprintValue. The typed Target property sits over the
 * base TargetAsReferrable and uses Dest to decide whether that target can be returned. Both fields
 * also take part in the generic machinery. They are reachable by name through GetPropertyValue and
 * SetPropertyValue, listed in the cached type descriptor, and mapped to the DEST and
 * BLUEPRINT-VALUE XML attributes. Each of these overrides calls the base class first and only
 * handles the two names itself when the base does not claim them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>The implementation of 'GlobalSupervisionObjectRef'.</para>
    /// </summary>
    public class GlobalSupervisionObjectRef: AutosarObjectRef, IGlobalSupervisionObjectRef
    {
        #region Private Structures
        /// <summary>
        /// Subtype that the Target getter checks before it casts. It is written as the DEST
        /// attribute on every XML write, with underscores turned into hyphens.
        /// </summary>
        private GlobalSupervisionSubtypesEnum _dest;
        /// <summary>
        /// A null value means the BLUEPRINT-VALUE attribute is left out when writing XML.
        /// </summary>
        private string _blueprintValue;
        #endregion // Private Structures  



        #region Constructors

        /// <summary>
        /// Creates a new instance of 'GlobalSupervisionObjectRef'
        /// </summary>
        public GlobalSupervisionObjectRef()
        {
        }

        /// <summary>
        /// Creates a GlobalSupervisionObjectRef object with a given parent.
        /// </summary>
        /// <param name="parent"></param>
        public GlobalSupervisionObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion //Constructors

        #region Public Members
		
        /// <summary> 
        /// Gets or sets <see cref="GlobalSupervisionSubtypesEnum" />.
        /// </summary>
        public GlobalSupervisionSubtypesEnum Dest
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
        /// Gets or sets <see cref="string" />.
        /// </summary>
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
        /// <see cref="IAutosarReferenceObject.TargetAsReferrable"/>.
        /// </summary>
        public IGlobalSupervision Target
        {
            get
            {
                // A target is returned only when Dest is GLOBAL_SUPERVISION. Even then, the
                // as-cast yields null if the referenced object does not implement
                // IGlobalSupervision.
                switch (Dest)
                {
                    case GlobalSupervisionSubtypesEnum.GLOBAL_SUPERVISION:
                    {
                        return TargetAsReferrable as IGlobalSupervision;
                    }
                }
                return null;
            }
            set
            {
                // The setter assigns Dest after the base target, so that the getter can find the
                // value again. A null value still sets Dest.
                TargetAsReferrable = value;
                Dest = GlobalSupervisionSubtypesEnum.GLOBAL_SUPERVISION;
            }
        }
        
        #region Visitor
        /// <summary>
        /// <see cref="IAutosarObject.AcceptVisitor(IVisitor, string)"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no child elements to visit, so the visitor's CurrentLevel is left
            // unchanged here.
            if (IsDeleted)
            {
                return;  // Visitor should ignore deleted elements
            }
            visitor.Visit(this, role);
        }

        #endregion // Visitor

        #endregion //Public Members

        #region TypeDescriptor Member
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor for GlobalSupervisionObjectRef
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then kept in a static field shared
                // by all instances. The Dest and BlueprintValue property descriptors are looked up
                // by name in the interface helper descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(GlobalSupervisionObjectRef));
                    _typeDescriptor.XsdName = "GlobalSupervisionObjectRef";
                    _typeDescriptor.QualifiedName = "GlobalSupervisionObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalSupervisionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IGlobalSupervisionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// <see cref="IAutosarObject.GetTypeDescriptor()"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarObject

        /// <summary>
        /// <see cref="IAutosarObject.GetPropertyValue(string, ref bool)"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is asked first, so any base property with the same name takes precedence
            // over Dest or BlueprintValue.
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

        /// <summary>
        /// <see cref="IAutosarObject.SetPropertyValue(string, object)"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The unboxing cast throws an InvalidCastException for a value that is not this
                // enum, and a NullReferenceException for null.
                Dest = (GlobalSupervisionSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // The as-cast turns any non-string value into null, which then drops the attribute
                // on the next XML write.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion // IAutosarObject

        #region IXmlFormat

        /// <summary>
        /// Writes the XML attributes of the Object.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> object being written to.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written even when no target has been set. For example, GLOBAL_SUPERVISION is
            // written as "GLOBAL-SUPERVISION".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is skipped only for null, so an empty string is still written as
            // BLUEPRINT-VALUE="".
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadAttributesFromXml(XmlReader)"/>.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // The reader is expected to sit on one attribute per call, and the base class gets the
            // first chance to read it.
            if (xmlReader.LocalName == "DEST")
            {
                GlobalSupervisionSubtypesEnum result;
                // Replacing hyphens with underscores reverses the mapping used on write, so
                // "GLOBAL-SUPERVISION" parses back to GLOBAL_SUPERVISION. If the parse fails, Dest
                // keeps its earlier value.
                if (XmlFormatUtilities.TryParseEnum<GlobalSupervisionSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "Dest"))
                {
                    Dest = result;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The raw text is stored unchanged, with no trimming or validation.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion // DomainClasses.Autosar.Foundation.IXmlFormat

    }
}
