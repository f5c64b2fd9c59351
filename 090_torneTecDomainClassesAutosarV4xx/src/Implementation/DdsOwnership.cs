/*
 * Holds one optional DDS ownership kind as an enum value paired with a separate presence flag, and
 * exposes it through a typed property, by-name property access, a visitor hook, and AUTOSAR XML
 * reading and writing. The flag, not the enum value, decides whether the kind counts as set: while
 * it is false, the getter throws, GetPropertyValue yields null and WriteElementsAsXml emits
 * nothing. Each by-name and XML method first lets AutosarObject handle its own part, and only then
 * deals with the single OWNERSHIP-KIND child.
 */
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>The DDS OWNERSHIP QoS policy.</summary>
    public class DdsOwnership : AutosarObject , IDdsOwnership
    {
        #region Constructors

        public DdsOwnership()
        {
        }

        public DdsOwnership( IAutosarObjectBase parent ) : base ( parent ){}
        #endregion Constructors

        #region properties
        public DdsOwnershipKindEnum OwnershipKind 
        {
            get
            {
                // Reading before any assignment throws rather than returning the enum's default,
                // so callers should test HasOwnershipKind first.
                if (!HasOwnershipKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsOwnership.OwnershipKind' failed. A value must be assigned first.");
                }

                return _ownershipKind;
            }
            set
            {
                // Assigning through this property always marks the value present.
                _ownershipKind = value; HasOwnershipKind = true;
            }
        }
        private DdsOwnershipKindEnum _ownershipKind;

        /// <summary>
        /// Setting this to false clears presence without resetting _ownershipKind, so setting it
        /// back to true exposes the earlier value again.
        /// </summary>
        public bool HasOwnershipKind { get { return _hasOwnershipKind; } set { _hasOwnershipKind = value; } }
        private bool _hasOwnershipKind;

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
        /// Built on first access and then cached in the static field, shared by every DdsOwnership;
        /// 'new' hides AutosarObject.TypeDescriptor, which serves as the base descriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DdsOwnership));
                    _typeDescriptor.XsdName = "DDS-OWNERSHIP";
                    _typeDescriptor.QualifiedName = "DdsOwnership";
                    _typeDescriptor.Description = "Describes the DDS OWNERSHIP QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsOwnershipHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptor is taken by name from the interface helper's
                    // descriptor, so this name must match the one declared there.
                    _typeDescriptor.PropertyDescriptors.Add(IDdsOwnershipHelper.TypeDescriptor.PropertyDescriptors["OwnershipKind"]);
                }
                return _typeDescriptor;
            }
        }

        private static ITypeDescriptor _typeDescriptor;

        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are looked up first, so a base property with the same name would
            // take precedence.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "OwnershipKind")
            {
                found = true;
                // Returning a nullable keeps 'not set' distinct from any real enum value and
                // avoids the getter's exception.
                return HasOwnershipKind ? OwnershipKind : (DdsOwnershipKindEnum?) null;

            }
            
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "OwnershipKind")
            {
                if( value == null ) {
                  // Null means unset: only the flag is cleared, which matches the null that
                  // GetPropertyValue returns in this state.
                  HasOwnershipKind = false;
                  return true;
                }
                OwnershipKind = (DdsOwnershipKindEnum) value;
                return true;
            }
            return false;
        }


        #endregion

        #region xml
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (HasOwnershipKind)
            {
                    xmlWriter.WriteStartElement("OWNERSHIP-KIND", XmlFormatHelpers.ArNamespaceUrl);
                    // The enum member's name, as given by ToString, becomes the element text.
                    xmlWriter.WriteString(OwnershipKind.ToString());
                    xmlWriter.WriteEndElement();
            }
        }



        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            // Read the element 'OWNERSHIP-KIND'.
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "OWNERSHIP-KIND")) {
                // an optional element should not be empty
                
                
                if ( !xmlReader.IsEmptyElement )
                {
                // Moves from the start tag onto the content that CheckTextNode then inspects.
                xmlReader.Read();

                XmlFormatUtilities.CheckTextNode(xmlReader, this, "OWNERSHIP-KIND");

                      DdsOwnershipKindEnum parsedValue_;
                    // When the text does not parse as a DdsOwnershipKindEnum, the property is left
                    // as it was.
                    if ( XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out parsedValue_,this, "OwnershipKind") )
                      OwnershipKind = parsedValue_;
                }
                
                
                // Steps past the end tag, or past the empty element itself, so the reader is left
                // on whatever follows OWNERSHIP-KIND.
                xmlReader.Read();
            }
            
        
        }
        #endregion
        #endregion methods
    }
}
