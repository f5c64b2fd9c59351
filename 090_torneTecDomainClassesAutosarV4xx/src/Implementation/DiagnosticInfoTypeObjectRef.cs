using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

using GuidAttribute = System.Runtime.InteropServices.GuidAttribute;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class DiagnosticInfoTypeObjectRef

    /// <summary>
    /// Implementation of the AUTOSAR meta-class DiagnosticInfoTypeObjectRef.
    /// </summary>
    
    [Serializable]
    [GuidAttribute("e1f5deb7-fb38-4dd6-84dc-c3d52d161580"), CLSCompliant(false)]
    public class DiagnosticInfoTypeObjectRef : AutosarObjectRef, 
        IDiagnosticInfoTypeObjectRef

    {

		#region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticInfoTypeObjectRef"/> class.
        /// </summary>
        public DiagnosticInfoTypeObjectRef()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticInfoTypeObjectRef"/> class using the given parent object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public DiagnosticInfoTypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
	    #endregion


        #region Ref member implementations
        private DiagnosticInfoTypeSubtypesEnum _dest;
        /// <summary>
        /// Provides read/write access to the 'Dest' attribute.
        /// See <see cref="IDiagnosticInfoTypeObjectRef"/>.
        /// </summary>
        public DiagnosticInfoTypeSubtypesEnum Dest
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
        /// <summary>
        /// Provides read/write access to the 'BlueprintValue' attribute.
        /// See <see cref="IDiagnosticInfoTypeObjectRef"/>.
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
        /// Provides access to the target object of the reference.
        /// Returns null if the destination type is not a diagnostic info type.
        /// </summary>
        public IDiagnosticInfoType Target
        {
            get
            {
                // Target returns null unless Dest is DIAGNOSTIC_INFO_TYPE, even when
                // TargetAsReferrable is set, so the reference is only typed when both agree.
                if (Dest == DiagnosticInfoTypeSubtypesEnum.DIAGNOSTIC_INFO_TYPE)
                    return TargetAsReferrable as IDiagnosticInfoType;
                return null;
            }
            set
            {
                // Setting a target also forces Dest, which keeps Target readable afterwards;
                // assigning null clears the target but still sets Dest.
                TargetAsReferrable = value;
                Dest = DiagnosticInfoTypeSubtypesEnum.DIAGNOSTIC_INFO_TYPE;
            }
        }
        #endregion

        #region IXmlFormat Member

        /// <summary>
        /// This static method visits this element and only children using instructions
        /// given in the visitor object and the given role.
        /// </summary>
        /// <param name="visitor">A visitor object.</param>
        /// <param name="role">Its 'inverse' role in the parent-child relationship (optional).</param>
        /// <seealso cref="IVisitor"/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no child elements, so only the element itself is visited and
            // CurrentLevel is left unchanged.
            if (IsDeleted) return;

            visitor.Visit(this, role);
        }

        #endregion

        #region TypeDescriptor
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    #region Construct type description

                    // Unlike the info type, XsdName here is the class name and not a hyphenated
                    // XML tag.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticInfoTypeObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticInfoTypeObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticInfoTypeObjectRef";
                    
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

                    
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Register implemented interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticInfoTypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Register implemented property descriptors (from direct interfaces)
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticInfoTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    #endregion
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance as an
        /// <see cref="ITypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
        #endregion

        #region IPropertyAccess Member

        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="found">Output argument indicating wether a property with the given
        /// name was found, or not.</param>
        /// <returns>The property value.</returns>
        /// <seealso cref="SetPropertyValue"/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "Dest") { found = true; return this.Dest; }
            if (propertyName == "BlueprintValue") { found = true; return this.BlueprintValue; }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the given value to the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The property value to set.</param>
        /// <returns>True of the property was set, false otherwise (e.g. due to invalid
        /// type or value).</returns>
        /// <seealso cref="GetPropertyValue"/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            // A direct cast: a null or boxed value of another type throws instead of returning
            // false, unlike the as-casts used for the other properties.
            if (propertyName == "Dest") { this.Dest = (DiagnosticInfoTypeSubtypesEnum)value; return true; }
            if (propertyName == "BlueprintValue") { this.BlueprintValue = value as string; return true; }
            return false;
        }
        #endregion

        #region IXmlFormat Member
        /// <summary>
        /// Writes the attributes of this element
        /// in XML format (using the given XML writer).
        /// </summary>
        /// <param name="xmlWriter">An XML writer object (not null).</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // write parent's attributes first
            base.WriteAttributesAsXml(xmlWriter);

            // Dest
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML uses hyphens; the reader reverses
            // this, e.g. DIAGNOSTIC_INFO_TYPE is written as DIAGNOSTIC-INFO-TYPE.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            
            // BlueprintValue
            if (this.BlueprintValue != null)
            {
	            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
	            xmlWriter.WriteString(this.BlueprintValue);
	            xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes of this element
        /// from XML format (using the given XML reader).
        /// </summary>
        /// <param name="xmlReader">An XML reader object.</param>
        /// <seealso cref="XmlFormatUtilities.VerifyArObject"/>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // read parent's attributes first
            base.ReadAttributesFromXml(xmlReader);

            // Set attributes (xmlReader currently points to an attribute (maybe)).

            // Dest
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticInfoTypeSubtypesEnum atVal;
                // If the value cannot be parsed, Dest keeps its previous value, which starts as
                // the enum default; TryParseEnum takes this object and a name, presumably to
                // report the failure.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticInfoTypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out atVal, this, "Dest"))
                    Dest = atVal;
                // The reader is positioned on one attribute per call, so each branch returns after
                // handling its own attribute.
                return;
            }
            // BlueprintValue
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion
    }
    #endregion
}
