/*
 * Represents an optional severity for unresolved-reference restrictions as an AUTOSAR domain
 * object, storing the value next to a flag that records whether it has been assigned. A severity
 * comes in through the Severity setter, through the generic SetPropertyValue path, or from a
 * SEVERITY element in ReadElementsFromXml. It goes out through the getter, GetPropertyValue and
 * WriteElementsAsXml, and each of these checks the flag first. Property access and XML handling
 * always let the base class act first and handle Severity only when the base did not. A lazily
 * built static type descriptor records the XSD name, the base type, the realized interfaces and
 * the Severity property.
 */
#pragma warning disable CS0108
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class UnresolvedReferenceRestrictionWithSeverity : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRestrictionWithSeverity, IUnresolvedReferenceRestrictionWithSeverity
    {

        #region Members

        /// <summary>
        /// Holds a meaningful value only while _hasSeverity is true; before any assignment it is
        /// the enum's default value.
        /// </summary>
        private SeverityEnum _severity;
        private bool _hasSeverity;
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor; it stays null
        /// until then.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        #endregion Members

        #region Constructors

        public UnresolvedReferenceRestrictionWithSeverity()
        :
            base()
        {
        }

        public UnresolvedReferenceRestrictionWithSeverity(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        :
            base(parent)
        {
        }

        #endregion Constructors

        #region Properties

        public SeverityEnum Severity
        {
            get
            {
                // An unset severity is an error here, so callers should test HasSeverity or use
                // GetPropertyValue, which returns null instead.
                if(!HasSeverity)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'UnresolvedReferenceRestrictionWithSeverity.Severity' failed. A value must be assigned first.");
                }
                return _severity;
            }
            set
            {
                _severity = value;
                // Assigning a value marks it as present. Setting HasSeverity to false leaves the
                // old _severity in place, but the getter then refuses to return it.
                HasSeverity = true;
            }
        } //property Severity

        public bool HasSeverity
        {
            get
            {
                return _hasSeverity;
            }
            set
            {
                _hasSeverity = value;
            }
        } //property HasSeverity

        #endregion Properties

        #region IVisitable Members

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so visitors never see them.
            if(IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion IVisitable Members

        #region ITypeRepresenter Members

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UnresolvedReferenceRestrictionWithSeverity));
                    _typeDescriptor.XsdName = "UNRESOLVED-REFERENCE-RESTRICTION-WITH-SEVERITY";
                    _typeDescriptor.QualifiedName = "UnresolvedReferenceRestrictionWithSeverity";
                    _typeDescriptor.Description = "This restriction defines the severity level of unresolved references.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUnresolvedReferenceRestrictionWithSeverityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRestrictionWithSeverityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Reuses the Severity property descriptor already defined on
                    // IRestrictionWithSeverityHelper instead of building a new one.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRestrictionWithSeverityHelper.TypeDescriptor.PropertyDescriptors["Severity"]);
                }
                return _typeDescriptor;
            }
        } //property TypeDescriptor

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion ITypeRepresenter Members

        #region IPropertyProvider Members

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a property name it recognises is answered there
            // and never reaches the Severity check.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return retVal;
            }
            if(propertyName == "Severity")
            {
                found = true;
                // An absent severity is reported as found with a null value; a present one is
                // returned as a boxed SeverityEnum.
                return HasSeverity ? (object)Severity : null;
            }
            else
            {
                found = false;
                return null;
            }
        } //method GetPropertyValue

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if(propertyName == "Severity")
            {
                // Null clears the flag. Any other value is unboxed as SeverityEnum and marks the
                // severity as present.
                if(value == null)
                {
                    HasSeverity = false;
                }
                else
                {
                    Severity = (SeverityEnum) value;
                }
                // Returns true for Severity whether the value was set or cleared.
                return true;
            }
            else
            {
                return false;
            }
        } //method SetPropertyValue

        #endregion IPropertyProvider Members

        #region IXmlFormat Members

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Nothing is written when the severity is unset, so reading the output back leaves
            // HasSeverity false.
            if(HasSeverity)
            {
                xmlWriter.WriteStartElement("SEVERITY", XmlFormatHelpers.ArNamespaceUrl);
                // Writes the enum member name as the element text.
                xmlWriter.WriteString(Severity.ToString());
                xmlWriter.WriteEndElement();
            }
        } //method WriteElementsAsXml

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Acts only when the reader sits on a SEVERITY element after the base elements.
            // Otherwise the reader is left where it is.
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEVERITY"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text content, which CheckTextNode then
                    // inspects.
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEVERITY");
                    SeverityEnum enumValue;
                    // If the text does not parse as a SeverityEnum, Severity is not assigned and
                    // HasSeverity keeps its earlier value.
                    if(torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<SeverityEnum>(xmlReader.ReadContentAsString(), out enumValue, this, "Severity"))
                    {
                        Severity = enumValue;
                    }
                }
                xmlReader.Read(); //Consume the end of the the element, or the <SEVERITY /> element itself in case of an empty element
            }
        } //method ReadElementsFromXml

        #endregion IXmlFormat Members

    } //class UnresolvedReferenceRestrictionWithSeverity
} //namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
#pragma warning restore CS0108
