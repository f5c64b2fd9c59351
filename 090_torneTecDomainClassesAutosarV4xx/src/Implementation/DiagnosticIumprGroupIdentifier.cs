using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class provides the ability to the define the group identifier for an IumprGroup.
    /// </summary>
    public class DiagnosticIumprGroupIdentifier : AutosarObject, IDiagnosticIumprGroupIdentifier
    {
        #region Member variables (simple properties)

        /// <summary>
        /// Null means the GROUP-ID element is left out of the XML; an empty string is still written
        /// as an empty element.
        /// </summary>
        private string _groupId;

        #endregion

        #region Member variables (optional and multiple aggregations)

        private IVariationPoint _variationPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticIumprGroupIdentifier"/> class.
        /// </summary>
        public DiagnosticIumprGroupIdentifier()
            : base()
        { }

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticIumprGroupIdentifier"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref = "IAutosarObjectBase" /> instance for the new element.</param>
        public DiagnosticIumprGroupIdentifier(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        #endregion

        #region Properties (simple properties)

        /// <summary>
        /// Gets or sets the property <see cref="GroupId"/>.
        /// </summary>
        public string GroupId
        {
            get
            {
                return _groupId;
            }
            set
            {
                _groupId = value;
            }
        }

        #endregion

        #region Properties (owned)

        /// <summary>
        /// Gets or sets the property <see cref="VariationPoint"/>.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            { 
                return _variationPoint; 
            }
            set 
            { 
                // Assigning null removes the variation point and leaves the old child's parent
                // link unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns the AUTOSAR referrable object with a specified <paramref name="shortName"/>. 
        /// If the object is not found in the aggregation, it returns null.
        /// </summary>
        /// <param name="shortName">The short name of the aggregated object.</param>
        /// <returns>The referenced object.</returns>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                IAutosarReferrableObject result;
                // Only the variation point is searched; GroupId is a plain string and holds no
                // referrable objects.
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #endregion

        #region Additional methods
        /// <summary>
        /// Creates a new instance of the class <see cref="VariationPoint" /> for the aggregation VariationPoint.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Overwrites any existing variation point, which the XML reader relies on when it
            // creates one per element.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Implements the Visitor pattern
        /// </summary>
        /// <param name="visitor">The calling visitor instance.</param>
        /// <param name="role">The aggregation role name.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                // Object is already deleted, so no further action needed
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level below this identifier, and the level is restored
            // before returning.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type descriptor

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> with reflection informations for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy and unlocked, as in the group class, so the first concurrent accesses may
                // each build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIumprGroupIdentifier));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER";
                    _typeDescriptor.QualifiedName = "DiagnosticIumprGroupIdentifier";
                    _typeDescriptor.Description = "This meta-class provides the ability to the define the group identifier for an IumprGroup.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprGroupIdentifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIumprGroupIdentifierHelper.TypeDescriptor.PropertyDescriptors["GroupId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region Other methods

        #region GetTypeDescriptor
        /// <summary>
        /// Returns the <see cref="TypeDescriptor"/> with reflection informations for this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // GetTypeDescriptor

        #region GetPropertyValue
        /// <summary>
        /// Gets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property to return.</param>
        /// <param name="found">Set to true, if the value has been found by this method.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence over GroupId and VariationPoint.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            switch (propertyName)
            {
                case "GroupId":
                    found = true;
                    return this.GroupId;
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
            }
            found = false;
            return null;
        }
        #endregion // GetPropertyValue

        #region SetPropertyValue
        /// <summary>
        /// Sets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns><see langword="true"/>, if the property has been found and set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "GroupId":
                    // A non-string value becomes null through the cast and still reports success,
                    // which removes GROUP-ID from the written XML.
                    this.GroupId = value as string;
                    return true;
                case "VariationPoint":
                    this.VariationPoint = value as IVariationPoint;
                    return true;
            }
            return false;
        }
        #endregion // SetPropertyValue

        #region DeleteChild

        /// <summary>
        /// Deletes a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The object to be deleted is not a child of this object.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is cleared and flagged deleted before ownership is checked.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Passing null clears the variation point; anything else that is not the current
            // variation point throws.
            if (objectToBeDeleted == null || object.ReferenceEquals(this.VariationPoint, objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // DeleteChild
        #region XML format methods
        /// <summary>
        /// Writes the object's properties and contained objects into its XML representation.
        /// </summary>
        /// <param name="xmlWriter">The XML writer used for writing the XML data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The field is tested directly, so only a null value leaves out the element, while an
            // empty string is still written.
            if (_groupId != null)
            {
                xmlWriter.WriteStartElement("GROUP-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.GroupId);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the object's properties and contained objects from an XML representation.
        /// </summary>
        /// <param name="xmlReader">The XML reader used for reading the XML data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GROUP-ID")
            {
                // An empty GROUP-ID element leaves GroupId unchanged, normally null, and does not
                // read it as an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The node is validated as text before its content is read, so markup inside
                    // GROUP-ID is reported and not read as the value.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "GROUP-ID");
                    // ReadContentAsString stops on the end tag, and the following Read moves past
                    // it.
                    this.GroupId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // GROUP-ID must come before VARIATION-POINT, because the reader checks each element
            // only once and in this order.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
		}
        #endregion
        #endregion
    }
}
