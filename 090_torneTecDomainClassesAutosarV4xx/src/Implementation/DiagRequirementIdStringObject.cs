/*
 * Wraps one string as a model object, so that a plain value can sit among the items of a mixed
 * collection. Assigning Value runs a pattern check, reports any failure to the shared validator
 * and stores the value anyway. GetPropertyValue and SetPropertyValue ask the base class first and
 * then fall back to the single name "Value", so generic tools can reach the string without knowing
 * this type. XML reading and writing treat the value as the element's text content. The static
 * type descriptor is built on first access and then shared by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class DiagRequirementIdStringObject : AutosarObject, IDiagRequirementIdStringObject
    {
        #region fields
        /// <summary>
        /// Can hold a value that failed the pattern check, because the setter reports failures but
        /// never rejects a value.
        /// </summary>
        private string _value;

        /// <summary>
        /// Stays null until TypeDescriptor is first read; after that, all instances share the one
        /// descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region constructors

        public DiagRequirementIdStringObject()
        {
        }

        public DiagRequirementIdStringObject(IAutosarObjectBase parent)
            : base(parent)

        {
        }

        #endregion

        #region IDiagRequirementIdStringObject Members

        public string Value
        {
            get
            {
                return _value;
            }

            set
            {
                // Pattern failures are only reported. Without a referrable ancestor the
                // path is just "/.../".
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../",
                            "Value",
                            value));
                }

                // The value is stored whether or not the check passed, so a read returns exactly
                // what was assigned.
                _value = value;
            }
        }

        #endregion

        #region IVisitableObjectBase

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, so a visitor never receives it.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion

        #region IAutosarClass Members

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The first call fills in all the metadata and later calls return the same
                    // object. The "Value" descriptor is taken from the interface helper's
                    // descriptor rather than built here.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagRequirementIdStringObject));
                    _typeDescriptor.XsdName = "DiagRequirementIdStringObject";
                    _typeDescriptor.QualifiedName = "DiagRequirementIdString";
                    _typeDescriptor.Description = "This class wraps a value of simple type DiagRequirementIdString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagRequirementIdStringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagRequirementIdStringObjectHelper.TypeDescriptor.PropertyDescriptors[@"Value"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IPropertyContainer

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // A name the base class knows is answered there, so a base property always wins over
            // "Value".
            var retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }

            if (propertyName == @"Value")
            {
                found = true;
                return Value;
            }

            // An unknown name sets found to false, which lets a caller tell a missing property
            // apart from a Value that is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == @"Value")
            {
                // The as cast turns a non-string into null instead of throwing, and that null
                // still passes through the setter's check.
                Value = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region IXmlEnable Members

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            xmlWriter.WriteString(Value);
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Only a text node is read, so an element without text leaves Value unchanged.
            // ReadContentAsString consumes the text and moves the reader on.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
        }

        #endregion
    }
}
