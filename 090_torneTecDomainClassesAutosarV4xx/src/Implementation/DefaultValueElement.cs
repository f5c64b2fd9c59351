using System;
using System.Xml;
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The default value consists of a number of elements. Each element is one byte long and the number of elements is specified by SduLength.
    /// </summary>
    public class DefaultValueElement : AutosarObject, IDefaultValueElement
    {
    #region - Fields -
        private string _elementByteValue;
        private string _elementPosition;
        private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region - Constructors -
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks><para>Sets <see cref="IAutosarObjectBase.ParentElement"/> to null.</para>
        /// <para>Other properties with default values that are defined in the corresponding interface definition are initialized for newly created objects with these default values.</para></remarks>
        public DefaultValueElement()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">sets <see cref="IAutosarObjectBase.ParentElement"/> to the given parent object</param>
        /// <remarks><para>Other properties with default values that are defined in the corresponding interface definition are initialized for newly created objects with these default values.</para></remarks>
        public DefaultValueElement(IAutosarObjectBase parent) : base(parent)
        {
        }
    #endregion

    #region - Properties -
        /// <summary>
        /// fixed size of one element of the default value: 1 Byte
        /// </summary>
        public string ElementByteValue
        {
            get
            {
                return _elementByteValue;
            }
            set
            {
                // Validation only reports through the validator; the value is stored even when the
                // integer check fails, so a model read from file keeps its text unchanged.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor;
                    // without one it is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ElementByteValue", value));
                }
                _elementByteValue = value;
            }
        }

        /// <summary>
        /// Position of the element
        /// </summary>
        public string ElementPosition
        {
            get
            {
                return _elementPosition;
            }
            set
            {
                // Same rule as ElementByteValue: failures are reported, and the value is still
                // assigned.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ElementPosition", value));
                }
                _elementPosition = value;
            }
        }

    #endregion


    #region - Methods -
        /// <summary>
        /// Start visiting an AutosarObject
        /// </summary>
        /// <param name="visitor">current visitor object</param>
        /// <param name="role">the role name that the IAutosarObject plays in the current parent property of the visitor</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so visitors never see elements that have been removed
            // from the model.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<DefaultValueElement>(this, role);
        }
        /// <summary>
        /// Provides access to meta-data for this M2 object
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached; the check is not
                // locked, so concurrent first calls may each build one and the last assignment
                // wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DefaultValueElement));
                    _typeDescriptor.XsdName = "DEFAULT-VALUE-ELEMENT";
                    _typeDescriptor.QualifiedName = "DefaultValueElement";
                    _typeDescriptor.Description = "The default value consists of a number of elements. Each element is one byte long and the number of elements is specified by SduLength.";
                    // Chaining to the base descriptor lets metadata lookups walk up to the
                    // inherited properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDefaultValueElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are shared with the interface descriptor instead of
                    // duplicated, so both stay consistent.
                    _typeDescriptor.PropertyDescriptors.Add(IDefaultValueElementHelper.TypeDescriptor.PropertyDescriptors["ElementByteValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDefaultValueElementHelper.TypeDescriptor.PropertyDescriptors["ElementPosition"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides access to meta-data for this M2 object
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Getter for properties taking additional indices
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        /// <param name="found">Indicates whether a property with the given name is found</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base property with the same name would
            // shadow the ones defined here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName=="ElementByteValue")
            {
                found = true;
                return this.ElementByteValue;
            }
            if (propertyName=="ElementPosition")
            {
                found = true;
                return this.ElementPosition;
            }
            // found is reset explicitly so callers can tell a missing property apart from a
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Setter for properties
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names handled by the base class never reach the local setters.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName=="ElementByteValue")
            {
                // A value that is not a string becomes null through the as cast, which clears the
                // field rather than failing; it still goes through validation and reporting.
                this.ElementByteValue = value as string;
                return true;
            }
            if (propertyName=="ElementPosition")
            {
                this.ElementPosition = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Helper method for xml serialization
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, because the reader below expects the same order,
            // with base content ahead of these two elements.
            base.WriteElementsAsXml(xmlWriter);
            // Null fields are omitted entirely instead of being written as empty elements, so
            // reading the output back leaves them null.
            if (_elementByteValue != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-BYTE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ElementByteValue);
                xmlWriter.WriteEndElement();
            }
            if (_elementPosition != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ElementPosition);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Helper method for xml deserialization
        /// </summary>
        /// <param name="xmlReader">reader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is positional: each block consumes its element only if the reader is sitting
            // on it, so elements out of this order are not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-BYTE-VALUE")
            {
                // A self-closing element leaves the property unset; the Read after the block still
                // steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ELEMENT-BYTE-VALUE");
                    // ReadContentAsString leaves the reader on the end tag, and the Read below
                    // then moves past it to the next sibling.
                    this.ElementByteValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ELEMENT-POSITION");
                    this.ElementPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    #endregion

    } // Class DefaultValueElement
} // Namespace
