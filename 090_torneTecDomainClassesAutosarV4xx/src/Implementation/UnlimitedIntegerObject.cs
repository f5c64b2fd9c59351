/*
 * Wraps one unlimited-integer value, kept as a string, so that it can sit as an object in model
 * collections. The setter checks the text against the type's facets and reports a failed check to
 * the validator, but it stores the value anyway. Generic property access by name and XML reading
 * both pass through that same setter. The type metadata is built on first use and shared through a
 * static field.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    public class UnlimitedIntegerObject : AutosarObject, IUnlimitedIntegerObject
    {
        /// <summary>
        /// Held as text, not as a number; nothing here parses it, and the setter only runs the
        /// facet check.
        /// </summary>
        private string _value;
        /// <summary>
        /// Shared by all instances and filled on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        public UnlimitedIntegerObject()
            : base()
        {
        }


        public UnlimitedIntegerObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // A failed check only reports; the value is still stored below, so invalid text is
                // kept and is written back out unchanged.
                if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
                {
                    // The message path is built from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                }
                this._value = value;
            }
        }


        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Deleted objects are skipped, so the visitor never sees them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }


        #region IGenTypeFrameworkInfo

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached, so later calls return the same descriptor. Its
                // only property descriptor is Value, taken from the interface helper.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UnlimitedIntegerObject));
                    _typeDescriptor.XsdName = "UnlimitedIntegerObject";
                    _typeDescriptor.QualifiedName = "UnlimitedInteger";
                    _typeDescriptor.Description = "This class wraps a value of simple type UnlimitedInteger as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUnlimitedIntegerObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IUnlimitedIntegerObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }


        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion


        #region IGenPropertySupport

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance to resolve the name, and only names it does not
            // know reach Value. Any other name returns null with found set to false.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "Value")
            {
                found = true;
                return this.Value;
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
            if (propertyName == "Value")
            {
                // The as cast turns any argument that is not a string into null, which still goes
                // through the setter and its facet check; the method returns true either way.
                this.Value = value as string;
                return true;
            }
            return false;
        }
        #endregion


        #region IXmlFormat

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The value is written as the element's text content, after whatever the base writes.
            xmlWriter.WriteString(this.Value);
        }


        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Reads only when the reader is on a text node; an element without text leaves Value
            // as it was, which is null for a new object.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
