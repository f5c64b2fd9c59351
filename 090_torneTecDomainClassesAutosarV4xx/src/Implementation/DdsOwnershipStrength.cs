/*
 * Holds the DDS ownership strength as a string expected to be a positive integer, with by-name
 * property access, a visitor hook, and AUTOSAR XML reading and writing. There is no separate
 * presence flag: a null string means not set, so GetPropertyValue then returns null and
 * WriteElementsAsXml omits OWNERSHIP-STRENGTH. Every assignment goes through the property setter
 * and its facet check, whether it comes from code, from SetPropertyValue or from the XML reader.
 * Each by-name and XML method defers to AutosarObject first and only then handles the one child
 * element.
 */
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>The DDS_OWNERSHIP_STRENGTH QoS policy.</summary>
    public class DdsOwnershipStrength : AutosarObject , IDdsOwnershipStrength
    {
        #region Constructors

        public DdsOwnershipStrength()
        {
        }

        public DdsOwnershipStrength( IAutosarObjectBase parent ) : base ( parent ){}
        #endregion Constructors

        #region properties
        /// <summary>
        /// An invalid strength is reported to the validator but still stored, so the value is kept
        /// as read and round-trips unchanged. The message path uses the nearest referrable
        /// ancestor; without one it is just "/.../".
        /// </summary>
        public string OwnershipStrength { get { return _ownershipStrength; } set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "OwnershipStrength", value)); } _ownershipStrength = value; } }
        private string _ownershipStrength;

        #endregion properties

        #region methods
        #region general
        /// <summary>
        /// This is the 'common' acceptVisitor method. Detailed logic should be provided by each concrete implementation class of the domain class.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so visitors never reach them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Built on first access and cached in the static field, shared by every
        /// DdsOwnershipStrength; 'new' hides AutosarObject.TypeDescriptor, which is used as the
        /// base descriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DdsOwnershipStrength));
                    _typeDescriptor.XsdName = "DDS-OWNERSHIP-STRENGTH";
                    _typeDescriptor.QualifiedName = "DdsOwnershipStrength";
                    _typeDescriptor.Description = "Describes the DDS OWNERSHIP_STRENGTH QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsOwnershipStrengthHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptor is looked up by name on the interface helper's
                    // descriptor, so this name must match the interface property.
                    _typeDescriptor.PropertyDescriptors.Add(IDdsOwnershipStrengthHelper.TypeDescriptor.PropertyDescriptors["OwnershipStrength"]);
                }
                return _typeDescriptor;
            }
        }

        private static ITypeDescriptor _typeDescriptor;

        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base property with the same name would take
            // precedence.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "OwnershipStrength")
            {
                found = true;
                // Returns the stored string as is, which may be null or a value that failed the
                // positive-integer check.
                return OwnershipStrength;

            }
            
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "OwnershipStrength")
            {
                // 'as string' turns null and any non-string value into null, which clears the
                // strength, and the property is still reported as handled.
                OwnershipStrength = value as string;
                return true;
            }
            return false;
        }


        #endregion

        #region xml
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Tests the field, not a flag, so any non-null string is written, including one that
            // failed the positive-integer check.
            if (_ownershipStrength != null)
            {
                    xmlWriter.WriteStartElement("OWNERSHIP-STRENGTH", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(OwnershipStrength);
                    xmlWriter.WriteEndElement();
            }
        }



        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            // Read the element 'OWNERSHIP-STRENGTH'.
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "OWNERSHIP-STRENGTH")) {
                // an optional element should not be empty
                
                
                if ( !xmlReader.IsEmptyElement )
                {
                xmlReader.Read();

                XmlFormatUtilities.CheckTextNode(xmlReader, this, "OWNERSHIP-STRENGTH");

                      // The raw text is stored through the setter, so a malformed number in the
                      // file is reported to the validator and is still kept.
                      OwnershipStrength = xmlReader.ReadContentAsString();
                }
                
                
                // Steps past the end tag, or past the empty element itself, leaving the reader on
                // whatever follows OWNERSHIP-STRENGTH.
                xmlReader.Read();
            }
            
        
        }
        #endregion
        #endregion methods
    }
}
