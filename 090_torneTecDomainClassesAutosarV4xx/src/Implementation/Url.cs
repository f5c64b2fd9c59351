using System.ComponentModel;
using System.Collections.Specialized;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ValidationErrorRefsType = System.Collections.Specialized.StringCollection;
using ValidationErrorReasonsType = System.Collections.Specialized.StringCollection;
using ValidationErrorPrioritiesType = System.Collections.Generic.List<int>;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The implementation of the IUrl interface.
    /// </summary>
    public partial class Url
        : UriStringObject, IUrl
    {
        #region Url's constructors

        /// <summary>
        /// ctor
        /// </summary>
        public Url() : base()
        {
        }

        /// <summary>
        /// Url
        /// </summary>
        public Url(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion

        #region Url's fields

        /// <summary>
        /// Local holder for the corresponding property.
        /// </summary>
        private string _mimeType;

        #endregion

        #region Url's properties

        /// <summary>
        /// Property provides access to the 'mimeType' field ( represented by
        /// 'MIME-TYPE' XML attribute ).
        /// </summary>
        public string MimeType
        {
            get
            {
                return _mimeType;
            }
            set
            {
                _mimeType = value;
            }
        }

        #endregion

        #region Url's public methods

        /// <summary>
        /// Visitor belongs to the Visitor design-pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped. Only this object is visited; the inherited Value has no
            // child objects to descend into.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }
        #endregion


        #region Url's type descriptor
        /// <summary>
        /// The static type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The static type descriptor. 
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily and cached in a field that is separate from the
                // base class's, because "new" hides the base TypeDescriptor.
                if (_typeDescriptor != null)
                    return _typeDescriptor;

                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Url));
                _typeDescriptor.XsdName = "URL";
                _typeDescriptor.QualifiedName = "Url";
                _typeDescriptor.Description = "This meta-class specifies an Uniform Resource Locator (URL).";
                // Linking the base descriptor lets metadata users find the inherited Value
                // property, which is not repeated in PropertyDescriptors below.
                _typeDescriptor.BaseTypeDescriptor = UriStringObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Interfaces
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IUrlHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IUriStringObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                // Property descriptors
                _typeDescriptor.PropertyDescriptors.Add(IUrlHelper.TypeDescriptor.PropertyDescriptors["MimeType"]);

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns a collection of two helpfull informations defining an AUTOSAR
        /// value, which is described via the static TypeDescriptor property.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Url's property access methods


        /// <summary>
        /// Allows generic readonly access to all direct properties.  
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base lookup runs first, so "Value" resolves through UriStringObject and only
            // "MimeType" is handled here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "MimeType":
                    found = true;
                    return this.MimeType;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Allows generic write access to all direct properties. 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "MimeType":
                    // A non-string value becomes null rather than throwing, and null suppresses
                    // the MIME-TYPE attribute on write.
                    this.MimeType = value as string;
                    return true;
                default:
                    return false;
            }
        }
        #endregion


        #region Url's XML serialization methods

        /// <summary>
        /// Writes the attributes of a Url instance.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // A null MimeType omits the attribute entirely; an empty string still writes
            // MIME-TYPE="".
            if (this.MimeType != null)
            {
                xmlWriter.WriteStartAttribute("MIME-TYPE");
                xmlWriter.WriteString(this.MimeType);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes of a Url instance.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // This is called once per attribute with the reader positioned on it; unrecognised
            // attribute names are ignored here after the base has seen them.
            switch (xmlReader.LocalName)
            {
                case "MIME-TYPE":
                    this.MimeType = xmlReader.ReadContentAsString();
                    return;
            }
        }



        #endregion


        #region Url's validation support
        #endregion
    }
}
