/*
 * Models a buffer-properties element: an optional CompuScale child plus two values kept as text,
 * with generic property access, visiting, child deletion and XML read/write built on the base
 * AutosarObject. The text setters check integer and boolean facets and submit a pattern-constraint
 * message on failure, but store the value either way. In both XML methods the base class handles
 * its elements first. Reading then accepts BUFFER-COMPUTATION, HEADER-LENGTH and IN-PLACE only in
 * that order, the same order writing emits, and each one is optional.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BufferProperties : AutosarObject, IBufferProperties
    {
        #region Constructors

        public BufferProperties()
            : base()
        {
        }

        public BufferProperties(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region properties

        #region BufferComputation

        /// <summary>
        /// Backing field for the only child object; the setter makes this object the ParentElement
        /// of any non-null value, while assigning null just clears the field.
        /// </summary>
        private ICompuScale _bufferComputation;

        /// <inheritdoc />
        public ICompuScale BufferComputation
        {
            get
            {
                return this._bufferComputation;
            }
            set
            {
                this._bufferComputation = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion BufferComputation
        #region HeaderLength

        /// <summary>
        /// Held as a string, so the exact text read from XML is what WriteElementsAsXml writes
        /// back.
        /// </summary>
        private string _headerLength;

        /// <inheritdoc />
        public string HeaderLength
        {
            get
            {
                return this._headerLength;
            }
            set
            {
                // Invalid text is reported, not rejected. The message path is the nearest
                // referrable ancestor's ElementPath plus "/.../". With no such ancestor the ?.
                // yields null and the path is just "/.../".
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "HeaderLength", value));
                }
                this._headerLength = value;
            }
        }
        #endregion HeaderLength
        #region InPlace

        private string _inPlace;

        /// <inheritdoc />
        public string InPlace
        {
            get
            {
                return this._inPlace;
            }
            set
            {
                // Same handling as HeaderLength, but with the boolean facet check.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "InPlace", value));
                }
                this._inPlace = value;
            }
        }
        #endregion InPlace

        #endregion properties
        #region indexer

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName]
        {
            // BufferComputation is the only child, so a name lookup is delegated to it; with no
            // child the result is null.
            get
            {
                if (this.BufferComputation != null)
                {
                    return ((IAutosarObject)this.BufferComputation)[shortName];
                }
                return null;
            }
        }
        #endregion indexer

        #region methods

        /// <inheritdoc />
        public ICompuScale CreateBufferComputation()
        {
            // Assigns through the setter, so any existing CompuScale is replaced and the new one
            // is parented before it is returned.
            return (this.BufferComputation = V4xxMain.Factory.CreateCompuScale());
        }
        #endregion methods

        #region AcceptVisitor

        /// <summary>
        /// This method calls the appropriate Visit method of the visitor.
        /// </summary>
        /// <param name="visitor">The visitor object that visits this object.</param>
        /// <param name="role">The role of the object in the _parent object or null if there is no
        /// defined role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into.
            if (this.IsDeleted == true)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level bounds the descent. For example, with MaxLevel 0 this object is visited,
            // the level becomes 1, which is above 0, so the child is skipped. The decrement
            // restores the level for the caller's next sibling.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.BufferComputation != null)
                {
                    this.BufferComputation.AcceptVisitor(visitor, "BufferComputation");
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion AcceptVisitor

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the static type descriptor that is used to describe this meta model class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then cached in the static field. Its property
                // descriptors are fetched by name from the interface helper's descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BufferProperties));
                    _typeDescriptor.XsdName = "BUFFER-PROPERTIES";
                    _typeDescriptor.QualifiedName = "BufferProperties";
                    _typeDescriptor.Description = "Configuration of the buffer properties the transformer needs to work.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBufferPropertiesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBufferPropertiesHelper.TypeDescriptor.PropertyDescriptors["BufferComputation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBufferPropertiesHelper.TypeDescriptor.PropertyDescriptors["HeaderLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBufferPropertiesHelper.TypeDescriptor.PropertyDescriptors["InPlace"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion TypeDescriptor

        #region GetPropertyValue and SetPropertyValue

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names the base class knows take precedence. Only if the base reports not found are
            // this class's three names checked, and any other name gives found false and null.
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found == true)
                return value;

            if (propertyName == "BufferComputation")
            {
                found = true;
                return BufferComputation;
            }
            if (propertyName == "HeaderLength")
            {
                found = true;
                return HeaderLength;
            }
            if (propertyName == "InPlace")
            {
                found = true;
                return InPlace;
            }

            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance. Values are cast with as, so a value of the wrong
            // type stores null and still returns true; for example, "HeaderLength" with the
            // integer 5 sets HeaderLength to null.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "BufferComputation")
            {
                BufferComputation = value as ICompuScale;
                return true;
            }
            if (propertyName == "HeaderLength")
            {
                HeaderLength = value as string;
                return true;
            }
            if (propertyName == "InPlace")
            {
                InPlace = value as string;
                return true;
            }

            return false;
        }
        #endregion GetPropertyValue and SetPropertyValue

        #region DeleteChild

        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object first deletes its own children, since DeleteChild(null) means all
            // children, and is flagged deleted before the membership check below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument, or the current BufferComputation, clears the child field.
            if (objectToBeDeleted == null || (this.BufferComputation == objectToBeDeleted))
            {
                this.BufferComputation = null;
                return;
            }

            // Any other object isn't a child of this one.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion DeleteChild

     #region Read/Write methods
        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A null property is omitted entirely, while an empty string is written as an empty
            // element.
            if (this.BufferComputation != null)
            {
                xmlWriter.WriteStartElement("BUFFER-COMPUTATION", XmlFormatHelpers.ArNamespaceUrl);
                this.BufferComputation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HeaderLength != null)
            {
                xmlWriter.WriteStartElement("HEADER-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.HeaderLength);
                xmlWriter.WriteEndElement();
            }
            if (this.InPlace != null)
            {
                xmlWriter.WriteStartElement("IN-PLACE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.InPlace);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each block consumes its own element and leaves the reader on the following node, so
            // the next check sees the next sibling; an element in any other order doesn't match
            // and isn't consumed here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BUFFER-COMPUTATION"))
            {
                this.BufferComputation = this.CreateBufferComputation();
                this.BufferComputation.ReadFromXml(xmlReader);
                // Steps past the BUFFER-COMPUTATION element once the child has read its own
                // content.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HEADER-LENGTH"))
            {
                // An empty <HEADER-LENGTH/> leaves the property unchanged. Otherwise the reader
                // moves to the text, CheckTextNode checks it, and ReadContentAsString stops at the
                // end tag. The final Read then steps past that tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-LENGTH");
                    this.HeaderLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IN-PLACE"))
            {
                // Same sequence as HEADER-LENGTH; an empty IN-PLACE element leaves InPlace as it
                // was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IN-PLACE");
                    this.InPlace = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
     #endregion Read/Write methods
    }

}
