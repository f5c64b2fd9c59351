using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p class="description">
    /// Specification of Flexray TP configuration parameters of a specific ECU..
    ///</p>
    /// </summary>
    public class FlexrayTpEcu : AutosarObject, IFlexrayTpEcu
    {
        #region Fields
        /// <summary>
        /// The boolean-like settings are kept as strings so the exact text from the file survives;
        /// null means the element is absent.
        /// </summary>
        private string _cancellation;
        private double _cycleTimeMainFunction;
        /// <summary>
        /// Records whether the double has been set, since 0 is a legitimate value and cannot mean
        /// absent.
        /// </summary>
        private bool _hasCycleTimeMainFunction;
        private IEcuInstanceObjectRef _ecuInstanceRef;
        private string _fullDuplexEnabled;
        private string _transmitCancellation;
        private IVariationPoint _variationPoint;
        #endregion
        #region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public FlexrayTpEcu()
        {
        }


        /// <summary>
        /// Delayed parent constructor for lists and collections.
        /// </summary>
        /// <param name="parent"></param>
        public FlexrayTpEcu(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region IFlexrayTpEcu Members

        // IFlexrayTpEcu = entity

        /// <summary>
        /// <p class="description">
        /// This refers to the MessageCompositionCancellationPeriod. If it is <b><font color="#7f0055">true</font> </b>execution of the composition of the timing critical PDUs and the timing non-critical PDUs can be cancelled by the PduR.
        ///</p><p class="description">
        /// If it is <b><font color="#7f0055">false</font> </b>execution cancellation is disabled.
        ///</p>
        /// </summary>
        /// <remarks>Source of information: 4.3.0</remarks>
        public string Cancellation
        {
            get
            {
                return _cancellation;
            }
            set
            {
                // Values failing the boolean pattern are still stored; the check only submits a
                // validation message. Without a referrable ancestor the path is just "/.../".
                if(!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Cancellation", value));
                _cancellation = value;
            }
        }

        /// <summary>
        /// <p class="description">
        /// This attribute defines the periodic call time of the FlexrayTp module's main function for the ECU.
        ///</p>
        /// </summary>
        /// <remarks>Source of information: 4.3.0</remarks>
        public double CycleTimeMainFunction

        {
            get
            {
                // Reading the value before it has been set throws, so callers check
                // HasCycleTimeMainFunction first.
                if (!HasCycleTimeMainFunction)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpEcu.CycleTimeMainFunction' failed. A value must be assigned first.");
                return _cycleTimeMainFunction;
            }
            set
            {
                _cycleTimeMainFunction = value;
                HasCycleTimeMainFunction = true;
            }
        }

        /// <summary>
        /// Indicate null value for attribute CycleTimeMainFunction.
        /// </summary>
        /// <remarks>Source of information: 4.3.0</remarks>
        public bool HasCycleTimeMainFunction
        {
            get
            {
                return _hasCycleTimeMainFunction;
            }
            // Clearing the flag hides the stored number without resetting it; setting the flag to
            // true directly exposes whatever number was stored last, initially 0.
            set
            {
                _hasCycleTimeMainFunction = value;
            }
        }

        /// <summary>
        /// This is a link to the ECU instance.
        /// </summary>
        /// <remarks>Source of information: 4.3.0</remarks>
        public IEcuInstanceObjectRef EcuInstanceRef

        {
            get
            {
                // The reference is created on first access and owned by this object, so the getter
                // never returns null and the property has no setter.
                if (_ecuInstanceRef == null)
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return _ecuInstanceRef;
            }
        }

        /// <summary>
        /// <p class="description">
        /// This defines that both channels A and B are used.
        ///</p><p class="description">
        /// Shall be set to <b><font color="#7f0055">true</font> </b>only for FlexrayTp modules that are associated with a CC that supports both channels at the same time.
        ///</p>
        /// </summary>
        /// <remarks>Source of information: 4.3.0</remarks>
        public string FullDuplexEnabled
        {
            get
            {
                return _fullDuplexEnabled;
            }
            set
            {
                if(!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "FullDuplexEnabled", value));
                _fullDuplexEnabled = value;
            }
        }

        /// <summary>
        /// <p class="description">
        /// This refers to the MessageCompositionCancellationPeriod. If it is <b><font color="#7f0055">true</font> </b>execution of the transmission of the timing critical PDUs can be cancelled by the PduR.
        ///</p><p class="description">
        /// If it is <b><font color="#7f0055">false</font> </b>execution cancellation is disabled.
        ///</p>
        /// </summary>
        /// <remarks>Source of information: 4.3.0</remarks>
        public string TransmitCancellation
        {
            get
            {
                return _transmitCancellation;
            }
            set
            {
                if(!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TransmitCancellation", value));
                _transmitCancellation = value;
            }
        }

        /// <summary>
        /// <p class="description">
        /// This is element can be used by a module providing external support of variant management for modules for software configuration that are not variant aware.
        ///</p>
        /// </summary>
        /// <remarks>Source of information: 4.3.0, AUTOSARConstraint</remarks>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning takes ownership by reparenting the new value; a previous value keeps
                // its old parent link.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// This is the index operator for finding child objects in accordance with their short
        /// names. Relative references, partially qualified references and complete references can be
        /// resolved. To find objects the value is used as a relative reference.
        /// </summary>
        /// <param name="shortName">Short name of searched object.</param>
        /// <returns></returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookup only searches inside the variation point, since this object
                // has no other named children.
                if (VariationPoint != null)
                    return ((IAutosarObject)VariationPoint)[shortName];
                return null;
            }
        }

        /// <summary>
        /// Create a new object of IVariationPoint, assigns it to the VariationPoint
        /// property and returns it. Provided for compatibility with former version of
        /// DomainClasses API.
        /// </summary>
        /// <returns>New object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// <p class="description">Accept an implementation of IVisitor. Be sure to honor the
        /// protocol, means:
        ///<ul>
        /// <li>
        /// First call the appropriate <code>Visit()</code> method of the visitor,
        ///</li>
        /// <li>
        /// then increment the current level of the visitor,
        ///</li>
        /// <li>
        /// then iterate over all sub classes and have them accept the visitor,
        ///</li>
        /// <li>
        /// then decrement the current level of the visitor.
        ///</li>
        ///</ul>
        ///</p>
        /// </summary>
        /// <param name="visitor">IVisitor object that wants to visit this object.</param>
        /// <param name="role">Optional string that indicates a role this object plays, e.g. a collection name.</param>
        ///
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if(IsDeleted)
                return;
            visitor.Visit(this, role);
            // Children are visited one level deeper, and each is visited only while that level is
            // within MaxLevel; the level is restored afterwards so sibling traversal is
            // unaffected.
            visitor.CurrentLevel++;
            // EcuInstanceRef is never null after the getter runs, so this visit also creates the
            // reference if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel  && EcuInstanceRef != null)
                EcuInstanceRef.AcceptVisitor(visitor, "EcuInstanceRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
        }

        #endregion
        #region AutosarObject Members
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Static TypeDescriptor containing the schema description of this AutosarObject.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayTpEcu));
                    _typeDescriptor.XsdName = "FLEXRAY-TP-ECU";
                    _typeDescriptor.QualifiedName = "FlexrayTpEcu";
                    _typeDescriptor.Description = "ECU specific TP configuration parameters. Each TpEcu element has a reference to exactly one ECUInstance in the topology.";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayTpEcuHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpEcuHelper.TypeDescriptor.PropertyDescriptors["Cancellation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpEcuHelper.TypeDescriptor.PropertyDescriptors["CycleTimeMainFunction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpEcuHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpEcuHelper.TypeDescriptor.PropertyDescriptors["FullDuplexEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayTpEcuHelper.TypeDescriptor.PropertyDescriptors["TransmitCancellation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns TypeDescriptor for this AutosarObject.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the queried property or <c>null</c> if property not found.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">Output parameter which is <c>true</c> if property found, <c>false</c> otherwise.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            if (propertyName == "Cancellation")
            {
                found = true;
                return Cancellation;
            }
            if (propertyName == "CycleTimeMainFunction")
            {
                found = true;
                // An unset cycle time is reported as found with value null, which avoids the
                // throwing getter.
                if (HasCycleTimeMainFunction)
                    return CycleTimeMainFunction;
                return null;
            }
            if (propertyName == "EcuInstanceRef")
            {
                found = true;
                return EcuInstanceRef;
            }
            if (propertyName == "FullDuplexEnabled")
            {
                found = true;
                return FullDuplexEnabled;
            }
            if (propertyName == "TransmitCancellation")
            {
                found = true;
                return TransmitCancellation;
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
        /// Sets the value of the queried attribute.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">Property value.</param>
        /// <returns><c>true</c>, if the property exists and the value is properly set, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Cancellation")
            {
                Cancellation = value as String;
                return true;
            }
            if (propertyName == "CycleTimeMainFunction")
            {
                // Null clears the value, while any non-null value must be a boxed double or the
                // cast throws.
                if (value == null)
                {
                    HasCycleTimeMainFunction = false;
                    return true;
                }
                CycleTimeMainFunction = (Double)value;
                return true;
            }
            if (propertyName == "EcuInstanceRef")
            {
                // The reference is modified through its own members, so replacing it by name is
                // rejected with an exception instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpEcu.EcuInstanceRef' is readonly.");
            }
            if (propertyName == "FullDuplexEnabled")
            {
                FullDuplexEnabled = value as String;
                return true;
            }
            if (propertyName == "TransmitCancellation")
            {
                TransmitCancellation = value as String;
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
        ///  Remove a child object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own descendants by receiving null, then is marked
                // deleted before it is detached.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Null means delete all children; only the variation point is deletable, so any other
            // object throws after it has already been marked deleted.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// <p class="description">
        /// Write the child elements of this object as asssociated with the given <code>XmlWriter</code>.
        /// This method assumes that the corresponding XML element is already opened,
        /// and the calling application (e.g. DomainClasses) is still responsible for
        /// closing it. Overriding methods need to call the base function.
        ///</p>
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Element order follows the schema sequence and must match the order expected by
            // ReadElementsFromXml.
            if (_cancellation != null)
            {
                xmlWriter.WriteStartElement("CANCELLATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Cancellation);
                xmlWriter.WriteEndElement();
            }
            if (this.HasCycleTimeMainFunction)
            {
                xmlWriter.WriteStartElement("CYCLE-TIME-MAIN-FUNCTION", XmlFormatHelpers.ArNamespaceUrl);
                // Doubles are written through the helper instead of ToString, so the output does
                // not depend on the current culture.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.CycleTimeMainFunction));
                xmlWriter.WriteEndElement();
            }
            // A reference without a target path is not written, so an untouched lazily created
            // reference never appears in the output.
            if (this.EcuInstanceRef != null && !string.IsNullOrEmpty(EcuInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)EcuInstanceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_fullDuplexEnabled != null)
            {
                xmlWriter.WriteStartElement("FULL-DUPLEX-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FullDuplexEnabled);
                xmlWriter.WriteEndElement();
            }
            if (_transmitCancellation != null)
            {
                xmlWriter.WriteStartElement("TRANSMIT-CANCELLATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TransmitCancellation);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// <p class="description">
        /// Read the child elements associated with the current position of the given
        /// <code>XmlReader</code> into this object. Overriding methods need to call the
        /// base function.
        ///</p>
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is read only if the reader is positioned on it, in schema
            // order; an element that appears out of order is not picked up by these branches.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CANCELLATION"))
            {
                // An empty element such as <CANCELLATION/> leaves the property unchanged, and the
                // final Read moves past it in both cases.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CANCELLATION");
                    this.Cancellation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-TIME-MAIN-FUNCTION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLE-TIME-MAIN-FUNCTION");
                    // Parsing is done by XmlReader with XML number rules, so it does not depend on
                    // culture; invalid text throws.
                    this.CycleTimeMainFunction = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-INSTANCE-REF"))
            {
                ((IXmlFormat)EcuInstanceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FULL-DUPLEX-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FULL-DUPLEX-ENABLED");
                    this.FullDuplexEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSMIT-CANCELLATION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMIT-CANCELLATION");
                    this.TransmitCancellation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh variation point replaces any existing one before its content is read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
