/*
 * Holds the bit-timing settings of one CAN FD controller configuration as AUTOSAR model data. It
 * also lets generic code reach them by name, describes them through a type descriptor, and writes
 * them to and reads them from XML. Most values are stored as raw strings, checked against facet
 * rules when assigned, and stored even when the check fails. The one numeric value, the
 * transceiver delay compensation offset, is a double paired with a presence flag. The getter, the
 * by-name accessors and the XML writer all consult that flag. Reading takes the child elements in
 * the same fixed order that writing emits them, after the base class has handled its own part of
 * the element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// Bit timing related configuration of a CAN controller for payload and CRC of a CAN FD frame.
    /// 
    /// </summary>
    public class CanControllerFdConfiguration : AutosarObject, ICanControllerFdConfiguration
    {
        /// <summary>
        /// Each string field holds the text exactly as assigned or read, whether or not it passed
        /// validation; null means the attribute is absent, and WriteElementsAsXml then omits its
        /// element.
        /// </summary>
        private string _paddingValue;
        private string _propSeg;
        private string _sspOffset;
        private string _syncJumpWidth;
        private string _timeSeg1;
        private string _timeSeg2;
        /// <summary>
        /// Only meaningful while _hasTrcvDelayCompensationOffset is true; otherwise it keeps its
        /// default 0.0 or whatever was last assigned.
        /// </summary>
        private double _trcvDelayCompensationOffset;
        private bool _hasTrcvDelayCompensationOffset;
        private string _txBitRateSwitch;

        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor, then reused for
        /// every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <inheritdoc />
        public CanControllerFdConfiguration()
        {
        }

        /// <inheritdoc />
        public CanControllerFdConfiguration(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Interface: ICanControllerFdConfiguration (required or provided);
        /// Type: attribute (obligatory).
        /// </summary>
        public string PaddingValue
        {
            get
            {
                return _paddingValue;
            }

            set
            {
                // A failed facet check does not reject the value: it only submits a
                // pattern-constraint message to the validator, and the assignment below still
                // runs.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message path is built from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PaddingValue", value));
                }

                // Stored regardless of the check result, so invalid text survives and is written
                // back out unchanged by WriteElementsAsXml.
                _paddingValue = value;
            }
        }

        /// <summary>
        /// Interface: ICanControllerFdConfiguration (required or provided);
        /// Type: attribute (obligatory).
        /// </summary>
        /// <remarks>
        /// This parameter configures the Propagation Segment of the CAN Controller.
        /// </remarks>
        public string PropSeg
        {
            get
            {
                return _propSeg;
            }

            set
            {
                // Same positive-integer facet check as PaddingValue; failure reports a message
                // tagged "PropSeg" but never blocks the assignment.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PropSeg", value));
                }

                _propSeg = value;
            }
        }

        /// <summary>
        /// Interface: ICanControllerFdConfiguration (required or provided);
        /// Type: attribute (obligatory).
        /// </summary>
        /// <remarks>
        /// This parameter configures the SSP Offset of the CAN Controller.
        /// </remarks>
        public string SspOffset
        {
            get
            {
                return _sspOffset;
            }

            set
            {
                // Validation reports failures under the property name "SspOffset" and the path of
                // the nearest referrable ancestor, then falls through to store the value.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SspOffset", value));
                }

                _sspOffset = value;
            }
        }

        /// <summary>
        /// Interface: ICanControllerFdConfiguration (required or provided);
        /// Type: attribute (obligatory).
        /// </summary>
        /// <remarks>
        /// This parameter configures the number of time quanta used by the CAN controller for synchroniztion.
        /// </remarks>
        public string SyncJumpWidth
        {
            get
            {
                return _syncJumpWidth;
            }

            set
            {
                // A value like "abc" produces one validator message here and is still kept in
                // _syncJumpWidth.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SyncJumpWidth", value));
                }

                _syncJumpWidth = value;
            }
        }

        /// <summary>
        /// Interface: ICanControllerFdConfiguration (required or provided);
        /// Type: attribute (obligatory).
        /// </summary>
        public string TimeSeg1
        {
            get
            {
                return _timeSeg1;
            }

            set
            {
                // Same rule as the other timing segments: report on failure, store in every case.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TimeSeg1", value));
                }

                _timeSeg1 = value;
            }
        }

        /// <summary>
        /// Interface: ICanControllerFdConfiguration (required or provided);
        /// Type: attribute (obligatory).
        /// </summary>
        /// <remarks>
        /// This parameter configures the Time Segment 2 of the CAN Controller.
        /// </remarks>
        public string TimeSeg2
        {
            get
            {
                return _timeSeg2;
            }

            set
            {
                // Failures are reported under "TimeSeg2"; the stored string is whatever the caller
                // passed.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TimeSeg2", value));
                }

                _timeSeg2 = value;
            }
        }

        /// <summary>
        /// Interface: ICanControllerFdConfiguration (required or provided);
        /// Type: attribute (optional).
        /// </summary>
        public double TrcvDelayCompensationOffset
        {
            get
            {
                // Reading an unset optional value throws instead of returning 0.0. Callers that
                // must not throw should test HasTrcvDelayCompensationOffset first, or use
                // GetPropertyValue, which yields null.
                if (!HasTrcvDelayCompensationOffset)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerFdConfiguration.TrcvDelayCompensationOffset' failed. A value must be assigned first.");
                }

                return _trcvDelayCompensationOffset;
            }

            set
            {
                // Any assignment, including 0.0, marks the value as present, so a later
                // WriteElementsAsXml emits the element.
                _trcvDelayCompensationOffset = value;
                HasTrcvDelayCompensationOffset = true;
            }
        }

        /// <summary>
        /// Determines whether optional property 'TrcvDelayCompensationOffset' has a value or not.
        /// </summary>
        /// <value><c>true</c> if property 'TrcvDelayCompensationOffset' has a value, otherwise <c>false</c>.</value>
        public bool HasTrcvDelayCompensationOffset
        {
            get
            {
                return _hasTrcvDelayCompensationOffset;
            }

            // Setting the flag to false does not clear the stored double. Setting it to true
            // directly exposes whatever double is currently stored, 0.0 if none was ever assigned.
            set
            {
                _hasTrcvDelayCompensationOffset = value;
            }
        }

        /// <summary>
        /// Interface: ICanControllerFdConfiguration (required or provided);
        /// Type: attribute (obligatory).
        /// </summary>
        public string TxBitRateSwitch
        {
            get
            {
                return _txBitRateSwitch;
            }

            set
            {
                // The value is kept as a string and checked with the boolean facet rule rather
                // than typed as bool. This lets text that fails the check be stored and written
                // back verbatim.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TxBitRateSwitch", value));
                }

                _txBitRateSwitch = value;
            }
        }

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped entirely, so the visitor never sees them and no role is
            // passed on.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the descriptor for the data type 'CanControllerFdConfiguration'.
        /// </summary>
        /// <value>The descriptor for the data type 'CanControllerFdConfiguration'.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy initialisation: the descriptor and its property list are filled once, and
                // later reads return the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CanControllerFdConfiguration));
                    _typeDescriptor.XsdName = "CAN-CONTROLLER-FD-CONFIGURATION";
                    _typeDescriptor.QualifiedName = "CanControllerFdConfiguration";
                    _typeDescriptor.Description = "Bit timing related configuration of a CAN controller for payload and CRC of a CAN FD frame.";
                    // Links to the base descriptor so base-class properties are reachable through
                    // the descriptor chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are looked up by name in the interface descriptor.
                    // These names must match the keys registered there and the strings used in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor.PropertyDescriptors["PaddingValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor.PropertyDescriptors["PropSeg"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor.PropertyDescriptors["SspOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor.PropertyDescriptors["SyncJumpWidth"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSeg1"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSeg2"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor.PropertyDescriptors["TrcvDelayCompensationOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor.PropertyDescriptors["TxBitRateSwitch"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it recognises is answered there and never
            // reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }

            if (propertyName == "PaddingValue")
            {
                // found is set to true before returning, so a null result still counts as a known
                // property whose value is absent.
                found = true;
                return PaddingValue;
            }

            if (propertyName == "PropSeg")
            {
                found = true;
                return PropSeg;
            }

            if (propertyName == "SspOffset")
            {
                found = true;
                return SspOffset;
            }

            if (propertyName == "SyncJumpWidth")
            {
                found = true;
                return SyncJumpWidth;
            }

            if (propertyName == "TimeSeg1")
            {
                found = true;
                return TimeSeg1;
            }

            if (propertyName == "TimeSeg2")
            {
                found = true;
                return TimeSeg2;
            }

            if (propertyName == "TrcvDelayCompensationOffset")
            {
                found = true;
                // Unlike the property getter, this path does not throw when unset. It returns
                // null, and otherwise returns the double boxed as an object.
                if (HasTrcvDelayCompensationOffset)
                {
                    return TrcvDelayCompensationOffset;
                }

                return null;
            }

            if (propertyName == "TxBitRateSwitch")
            {
                found = true;
                return TxBitRateSwitch;
            }

            // Unknown names report found = false with a null result, which lets callers tell an
            // unknown name apart from an absent value.
            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; true from the base means the assignment is already
            // done.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "PaddingValue")
            {
                // Using "as string" turns a non-string value, such as a boxed int 5, into null.
                // That null then goes through the setter's facet check and is stored.
                PaddingValue = value as string;
                return true;
            }

            if (propertyName == "PropSeg")
            {
                PropSeg = value as string;
                return true;
            }

            if (propertyName == "SspOffset")
            {
                // Same conversion rule: anything not a string arrives at the setter as null.
                SspOffset = value as string;
                return true;
            }

            if (propertyName == "SyncJumpWidth")
            {
                SyncJumpWidth = value as string;
                return true;
            }

            if (propertyName == "TimeSeg1")
            {
                TimeSeg1 = value as string;
                return true;
            }

            if (propertyName == "TimeSeg2")
            {
                TimeSeg2 = value as string;
                return true;
            }

            if (propertyName == "TrcvDelayCompensationOffset")
            {
                // Passing null clears only the presence flag; the previous double stays in the
                // field but is no longer reported or written.
                if (value == null)
                {
                    HasTrcvDelayCompensationOffset = false;
                    return true;
                }

                // Unboxing requires an actual boxed double: a boxed int or float here throws
                // InvalidCastException rather than converting. Assigning through the property also
                // sets the presence flag.
                TrcvDelayCompensationOffset = (double)value;
                return true;
            }

            if (propertyName == "TxBitRateSwitch")
            {
                // Non-string input becomes null before reaching the boolean facet check.
                TxBitRateSwitch = value as string;
                return true;
            }

            // Returning false tells the caller that neither this class nor its base knows the
            // name.
            return false;
        }

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base-class elements come first; this class's elements then follow in the order
            // ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);

            // The test uses the field, not a presence flag: null omits the element, while an empty
            // string still writes an empty PADDING-VALUE element.
            if (_paddingValue != null)
            {
                xmlWriter.WriteStartElement("PADDING-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PaddingValue);
                xmlWriter.WriteEndElement();
            }

            if (_propSeg != null)
            {
                // Each element is written in the AUTOSAR namespace from XmlFormatHelpers, with the
                // stored string as its text.
                xmlWriter.WriteStartElement("PROP-SEG", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PropSeg);
                xmlWriter.WriteEndElement();
            }

            if (_sspOffset != null)
            {
                xmlWriter.WriteStartElement("SSP-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SspOffset);
                xmlWriter.WriteEndElement();
            }

            if (_syncJumpWidth != null)
            {
                xmlWriter.WriteStartElement("SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SyncJumpWidth);
                xmlWriter.WriteEndElement();
            }

            if (_timeSeg1 != null)
            {
                xmlWriter.WriteStartElement("TIME-SEG-1", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TimeSeg1);
                xmlWriter.WriteEndElement();
            }

            if (_timeSeg2 != null)
            {
                xmlWriter.WriteStartElement("TIME-SEG-2", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TimeSeg2);
                xmlWriter.WriteEndElement();
            }

            // The optional double is governed by its flag, not by its value, so a present 0.0 is
            // still written.
            if (HasTrcvDelayCompensationOffset)
            {
                xmlWriter.WriteStartElement("TRCV-DELAY-COMPENSATION-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                // The double goes through DomainClassHelpers.Float64ToString rather than the
                // writer's own conversion, so its text format is set by that helper.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TrcvDelayCompensationOffset));
                xmlWriter.WriteEndElement();
            }

            if (_txBitRateSwitch != null)
            {
                // The boolean-like value is written as the raw string that was stored, whether or
                // not it passed its facet check.
                xmlWriter.WriteStartElement("TX-BIT-RATE-SWITCH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TxBitRateSwitch);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its own children first and leaves the reader on the next node for
            // this class to inspect.
            base.ReadElementsFromXml(xmlReader);

            // Every element is optional, and each nested block checks for the next expected name
            // in sequence. An element that appears out of order does not match and is not consumed
            // here; the reader stays on it.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "PADDING-VALUE")
                {
                    // For a self-closing element such as <PADDING-VALUE/>, the setter is not
                    // called, so the property keeps its prior value.
                    if (!xmlReader.IsEmptyElement)
                    {
                        // Steps from the start tag onto its content, which CheckTextNode inspects
                        // before the text is read.
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "PADDING-VALUE");
                        // ReadContentAsString consumes the text and stops on the end tag, so the
                        // Read below moves past </PADDING-VALUE>.
                        PaddingValue = xmlReader.ReadContentAsString();
                    }

                    // This single Read moves past either the end tag or the self-closing element,
                    // leaving the reader on the next sibling.
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.LocalName == "PROP-SEG")
                    {
                        if (!xmlReader.IsEmptyElement)
                        {
                            xmlReader.Read();
                            XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROP-SEG");
                            // Assigning through the property runs the facet check, so invalid text
                            // in the file produces a validator message but is still loaded.
                            PropSeg = xmlReader.ReadContentAsString();
                        }

                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.LocalName == "SSP-OFFSET")
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SSP-OFFSET");
                                SspOffset = xmlReader.ReadContentAsString();
                            }

                            xmlReader.Read();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            if (xmlReader.LocalName == "SYNC-JUMP-WIDTH")
                            {
                                if (!xmlReader.IsEmptyElement)
                                {
                                    xmlReader.Read();
                                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-JUMP-WIDTH");
                                    // Same pattern: move onto the content, check it, read the
                                    // string, then the outer Read skips the end tag.
                                    SyncJumpWidth = xmlReader.ReadContentAsString();
                                }

                                xmlReader.Read();
                            }

                            if (xmlReader.NodeType == XmlNodeType.Element)
                            {
                                if (xmlReader.LocalName == "TIME-SEG-1")
                                {
                                    if (!xmlReader.IsEmptyElement)
                                    {
                                        xmlReader.Read();
                                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-SEG-1");
                                        // The text is stored as read, so a later write reproduces
                                        // it exactly as it appeared in the file.
                                        TimeSeg1 = xmlReader.ReadContentAsString();
                                    }

                                    xmlReader.Read();
                                }

                                if (xmlReader.NodeType == XmlNodeType.Element)
                                {
                                    if (xmlReader.LocalName == "TIME-SEG-2")
                                    {
                                        if (!xmlReader.IsEmptyElement)
                                        {
                                            xmlReader.Read();
                                            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-SEG-2");
                                            TimeSeg2 = xmlReader.ReadContentAsString();
                                        }

                                        xmlReader.Read();
                                    }

                                    if (xmlReader.NodeType == XmlNodeType.Element)
                                    {
                                        if (xmlReader.LocalName == "TRCV-DELAY-COMPENSATION-OFFSET")
                                        {
                                            if (!xmlReader.IsEmptyElement)
                                            {
                                                xmlReader.Read();
                                                XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRCV-DELAY-COMPENSATION-OFFSET");
                                                // ReadContentAsDouble parses the text as a schema
                                                // double and throws on non-numeric text. A
                                                // successful read goes through the property and
                                                // marks the value as present.
                                                TrcvDelayCompensationOffset = xmlReader.ReadContentAsDouble();
                                            }

                                            // Moves past the end tag, or past the empty element,
                                            // in which case the offset stays unset.
                                            xmlReader.Read();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element)
                                        {
                                            if (xmlReader.LocalName == "TX-BIT-RATE-SWITCH")
                                            {
                                                if (!xmlReader.IsEmptyElement)
                                                {
                                                    xmlReader.Read();
                                                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TX-BIT-RATE-SWITCH");
                                                    // Last element this class knows about; whatever
                                                    // follows is left for the caller to handle.
                                                    TxBitRateSwitch = xmlReader.ReadContentAsString();
                                                }

                                                xmlReader.Read();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
