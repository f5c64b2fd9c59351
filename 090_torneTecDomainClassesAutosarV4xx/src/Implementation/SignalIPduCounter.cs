using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Element has interface IHasVariationPoint.
    /// </summary>
    public class SignalIPduCounter
     : AutosarObject
     , ISignalIPduCounter
     , IHasVariationPoint
    {
        /// <summary>
        /// The internal reference for the PduCounterSize property.
        /// </summary>
        private string _pduCounterSize;

        /// <summary>
        /// The internal reference for the PduCounterStartPosition property.
        /// </summary>
        private string _pduCounterStartPosition;

        /// <summary>
        /// The internal reference for the PduCounterThreshold property.
        /// </summary>
        private string _pduCounterThreshold;

        /// <summary>
        /// The internal reference for the VariationPoint property.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// The cached meta-data of this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SignalIPduCounter()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent Autosar object.</param>
        public SignalIPduCounter(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the PduCounterSize property.
        /// </summary>
        /// <value>The PduCounterSize property.</value>
        public string PduCounterSize
        {
            get
            {
                return _pduCounterSize;
            }
            set
            {
                // Failed checks are reported to the validator, but the value is stored anyway, so
                // invalid text is kept and written back out.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    // Builds the path from the nearest referrable ancestor plus "/.../". Without
                    // a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PduCounterSize", value, null));
                }
                _pduCounterSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the PduCounterStartPosition property.
        /// </summary>
        /// <value>The PduCounterStartPosition property.</value>
        public string PduCounterStartPosition
        {
            get
            {
                return _pduCounterStartPosition;
            }
            set
            {
                // Same rule as PduCounterSize: a failed check reports and still stores the value.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PduCounterStartPosition", value, null));
                }
                _pduCounterStartPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the PduCounterThreshold property.
        /// </summary>
        /// <value>The PduCounterThreshold property.</value>
        public string PduCounterThreshold
        {
            get
            {
                return _pduCounterThreshold;
            }
            set
            {
                // Same rule as PduCounterSize: a failed check reports and still stores the value.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PduCounterThreshold", value, null));
                }
                _pduCounterThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets the VariationPoint property.
        /// </summary>
        /// <value>The VariationPoint property.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // A non-null value is re-parented here; replacing or clearing it does not mark the old
            // value deleted.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns a cached or targeted referrable object contained in the specified collection property. The collection can be cached or targeted too.
        /// </summary>
        /// <param name="shortName">The short name of the requested object.</param>
        /// <returns>The referrable object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the variation point is searched, and a null one gives null.
                if (VariationPoint != null)
                {
                    return ((IAutosarObject)VariationPoint)[shortName];
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new VariationPoint child element.
        /// </summary>
        /// <returns>The new added VariationPoint element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point without deleting the old one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Uses a visitor object to traverse through the object hierarchy.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role of a visited object relative to the visitor's host object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the meta-data of this type.
        /// </summary>
        /// <value>The meta-data of this type.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            // Lazily built static cache with the same unlocked first-access pattern as the other
            // descriptor.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SignalIPduCounter));
                    _typeDescriptor.XsdName = "SIGNAL-I-PDU-COUNTER";
                    _typeDescriptor.QualifiedName = "SignalIPduCounter";
                    _typeDescriptor.Description = "A PduCounter is included in a predefined set of Pdus and used to ensure that a sequence of Pdus is maintained. The counter is incremented when a Pdu is transmitted. The receivers check if the received Pdu is the next one in sequence. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    // This type is marked removed, which the description's REMOVED marker repeats.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalIPduCounterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalIPduCounterHelper.TypeDescriptor.PropertyDescriptors["PduCounterSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalIPduCounterHelper.TypeDescriptor.PropertyDescriptors["PduCounterStartPosition"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISignalIPduCounterHelper.TypeDescriptor.PropertyDescriptors["PduCounterThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-data of this object's type.
        /// </summary>
        /// <returns>The meta-data of this object's type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the specified property value.
        /// </summary>
        /// <param name="propertyName">The name of the property to get the value for.</param>
        /// <param name="found">Indicates whether the specified property is known or not.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "PduCounterSize")
            {
                found = true;
                return PduCounterSize;
            }
            if (propertyName == "PduCounterStartPosition")
            {
                found = true;
                return PduCounterStartPosition;
            }
            if (propertyName == "PduCounterThreshold")
            {
                found = true;
                return PduCounterThreshold;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property to the value.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the value for.</param>
        /// <param name="value">The value of the specified property.</param>
        /// <returns>True if the property was set to the specified value, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Values are converted with "as", so a value of another type silently sets the
            // property to null instead of throwing.
            if (propertyName == "PduCounterSize")
            {
                PduCounterSize = value as string;
                return true;
            }
            if (propertyName == "PduCounterStartPosition")
            {
                PduCounterStartPosition = value as string;
                return true;
            }
            if (propertyName == "PduCounterThreshold")
            {
                PduCounterThreshold = value as string;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a deploy child.
        /// </summary>
        /// <param name="objectToBeDeleted">The deploy child to be deleted; if null, the parent itself is to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument, or when the variation point is the target, the variation point
            // is cleared.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the AUTOSAR object elements as XML text.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Null fields are left out, while an empty string still writes an empty element.
            if (_pduCounterSize != null)
            {
                xmlWriter.WriteStartElement("PDU-COUNTER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PduCounterSize);
                xmlWriter.WriteEndElement();
            }
            if (_pduCounterStartPosition != null)
            {
                xmlWriter.WriteStartElement("PDU-COUNTER-START-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PduCounterStartPosition);
                xmlWriter.WriteEndElement();
            }
            if (_pduCounterThreshold != null)
            {
                xmlWriter.WriteStartElement("PDU-COUNTER-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PduCounterThreshold);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the AUTOSAR object elements as XML text.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COUNTER-SIZE")
            {
                // An empty element keeps the property unset, and the reader still advances past it
                // below.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the reader is on a text node before the value is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COUNTER-SIZE");
                    PduCounterSize = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the self-closing element, so the next sibling
                // can be checked.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COUNTER-START-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COUNTER-START-POSITION");
                    PduCounterStartPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COUNTER-THRESHOLD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COUNTER-THRESHOLD");
                    PduCounterThreshold = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The variation point is created before reading, so any earlier one is replaced.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
