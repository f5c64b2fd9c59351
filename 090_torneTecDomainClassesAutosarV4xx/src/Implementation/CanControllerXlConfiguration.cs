/*
 * Holds the CAN XL controller settings (PWM, bit-timing and two on/off switches) as raw strings
 * and moves them between the object model and XML. Each setter checks the new value against a
 * boolean or positive-integer facet. A failed check is reported to the shared validator, but the
 * value is stored anyway. SetPropertyValue and ReadElementsFromXml both assign through these
 * setters, so values that arrive by name or from a file are checked the same way.
 * WriteElementsAsXml and ReadElementsFromXml handle the ten elements after the base class's
 * members and in one fixed order. A lazily built static type descriptor lists the same ten
 * property names that the string-keyed lookups compare against.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the CAN XL-specific controller attributes.
    /// </summary>
    public class CanControllerXlConfiguration : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, ICanControllerXlConfiguration
    {
        /// <summary>
        /// Each field keeps the text exactly as assigned, with no parsing into bool or int. Null
        /// means the attribute is absent, and WriteElementsAsXml omits null fields. This field and
        /// _trcvPwmModeEnabled are checked as booleans; the eight between them are checked as
        /// positive integers.
        /// </summary>
        private string _errorSignalingEnabled;
        private string _propSeg;
        private string _pwmL;
        private string _pwmO;
        private string _pwmS;
        private string _sspOffset;
        private string _syncJumpWidth;
        private string _timeSeg1;
        private string _timeSeg2;
        private string _trcvPwmModeEnabled;
        
        /// <summary>
        /// Initializes a new instance of the CanControllerXlConfiguration class.
        /// </summary>
        public CanControllerXlConfiguration()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the CanControllerXlConfiguration class.
        /// </summary>
        public CanControllerXlConfiguration(IAutosarObjectBase parent) : 
            base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the boolean value of ERROR-SIGNALING-ENABLED.
        /// </summary>
        public string ErrorSignalingEnabled
        {
            get
            {
                return this._errorSignalingEnabled;
            }
            set
            {
                // A value that fails the boolean facet check is reported, not rejected. Execution
                // falls through to the assignment, so the invalid text is stored and will be
                // written out again by WriteElementsAsXml.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
                {
                    // The message path is built from the nearest referrable ancestor. Without
                    // a referrable ancestor the path is just "/.../".
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "ErrorSignalingEnabled", value, null));
                }
                // The assignment comes after the report, so while SubmitMessage runs this object
                // still holds the previous value of the property.
                this._errorSignalingEnabled = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the positive integer value of PROP-SEG.
        /// </summary>
        public string PropSeg
        {
            get
            {
                return this._propSeg;
            }
            set
            {
                // Same report-then-store pattern as ErrorSignalingEnabled, with the
                // positive-integer facet check. The message carries the literal property name
                // "PropSeg" and the offending text.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    // Example path: if the nearest referrable ancestor has ElementPath
                    // "/Pkg/Ctrl", the reported location becomes "/Pkg/Ctrl/.../". The "?." turns
                    // a missing ancestor into null, and null concatenated with a string gives just
                    // the suffix.
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "PropSeg", value, null));
                }
                this._propSeg = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the positive integer value of PWM-L.
        /// </summary>
        public string PwmL
        {
            get
            {
                return this._pwmL;
            }
            set
            {
                // Checked with the positive-integer facets like the other timing and PWM values. A
                // failing value is reported under the name "PwmL" and still stored.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "PwmL", value, null));
                }
                this._pwmL = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the positive integer value of PWM-O.
        /// </summary>
        public string PwmO
        {
            get
            {
                return this._pwmO;
            }
            set
            {
                // The property name passed to the event args is a hard-coded literal. If this
                // property is renamed, that string and the keys in GetPropertyValue,
                // SetPropertyValue and TypeDescriptor must change with it.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "PwmO", value, null));
                }
                this._pwmO = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the positive integer value of PWM-S.
        /// </summary>
        public string PwmS
        {
            get
            {
                return this._pwmS;
            }
            set
            {
                // Same validation as the other PWM values. The check only raises a report and
                // never throws here, so callers can assign any text.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "PwmS", value, null));
                }
                this._pwmS = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the positive integer value of SSP-OFFSET.
        /// </summary>
        public string SspOffset
        {
            get
            {
                return this._sspOffset;
            }
            set
            {
                // The positive-integer facet check also applies here. The stored value is never
                // converted, so consumers receive the string unchanged.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "SspOffset", value, null));
                }
                this._sspOffset = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the positive integer value of SYNC-JUMP-WIDTH.
        /// </summary>
        public string SyncJumpWidth
        {
            get
            {
                return this._syncJumpWidth;
            }
            set
            {
                // A value failing the positive-integer check is reported under "SyncJumpWidth".
                // The assignment below still happens.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "SyncJumpWidth", value, null));
                }
                this._syncJumpWidth = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the positive integer value of TIME-SEG-1.
        /// </summary>
        public string TimeSeg1
        {
            get
            {
                return this._timeSeg1;
            }
            set
            {
                // Reported and stored regardless of the check result, like every other setter in
                // this class.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "TimeSeg1", value, null));
                }
                this._timeSeg1 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the positive integer value of TIME-SEG-2.
        /// </summary>
        public string TimeSeg2
        {
            get
            {
                return this._timeSeg2;
            }
            set
            {
                // Same positive-integer check and report path as TimeSeg1.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "TimeSeg2", value, null));
                }
                this._timeSeg2 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the boolean value of TRCV-PWM-MODE-ENABLED.
        /// </summary>
        public string TrcvPwmModeEnabled
        {
            get
            {
                return this._trcvPwmModeEnabled;
            }
            set
            {
                // The second boolean-checked property. It follows the same report-then-store rule
                // as ErrorSignalingEnabled.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "TrcvPwmModeEnabled", value, null));
                }
                this._trcvPwmModeEnabled = value;
            }
        }
        
        /// <summary>
        /// An object marked deleted returns before calling the visitor, so traversals that go
        /// through AcceptVisitor never see it. Otherwise the visitor gets exactly one Visit call
        /// with this object and the role passed through unchanged; role is null when the caller
        /// omits it.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = default(string))
        {
            // Skipping here, rather than in each visitor, keeps deleted objects out of every
            // visitor that uses this entry point.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Cache for the descriptor. It stays null until TypeDescriptor is first read, is then
        /// filled once, and is returned on every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily, so the interface helper's descriptor is only
                // touched on first use rather than when this type is loaded.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CanControllerXlConfiguration));
                    // TypeDescriptor.BaseTypeDescriptor
                    _typeDescriptor.XsdName = "CAN-CONTROLLER-XL-CONFIGURATION";
                    // The XSD name above matches the element name this type is written under.
                    // QualifiedName matches the C# class name.
                    _typeDescriptor.QualifiedName = "CanControllerXlConfiguration";
                    _typeDescriptor.Description = "This meta-class represents the CAN XL-specific controller attributes.";
                    // Chaining to AutosarObject's descriptor makes base-class metadata reachable
                    // from this one, mirroring the inheritance of the class.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Both realized interfaces are registered: this type's own interface helper
                    // and the base AutosarObject interface helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // TypeDescriptor.PropertyDescriptors
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["ErrorSignalingEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["PropSeg"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["PwmL"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["PwmO"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["PwmS"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["SspOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["SyncJumpWidth"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSeg1"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSeg2"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor.PropertyDescriptors["TrcvPwmModeEnabled"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same metadata
        /// object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Name lookup for reflective access. The base class is asked first and wins if it knows
        /// the name. A match here sets found to true and returns the field's current value, which
        /// may be null. For example, "PwmL" on a fresh object gives found == true and null, which
        /// is how the caller can tell "known but unset" from "unknown".
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            // Returning early means a base property with the same name would shadow any of the ten
            // names below.
            if (found)
            {
                return result;
            }
            // Names are compared case-sensitively with ==, so "propseg" or "PROP-SEG" fall through
            // to the not-found result.
            if ((propertyName == "ErrorSignalingEnabled"))
            {
                found = true;
                return ErrorSignalingEnabled;
            }
            if ((propertyName == "PropSeg"))
            {
                found = true;
                return PropSeg;
            }
            if ((propertyName == "PwmL"))
            {
                found = true;
                return PwmL;
            }
            if ((propertyName == "PwmO"))
            {
                found = true;
                return PwmO;
            }
            if ((propertyName == "PwmS"))
            {
                found = true;
                return PwmS;
            }
            if ((propertyName == "SspOffset"))
            {
                found = true;
                return SspOffset;
            }
            if ((propertyName == "SyncJumpWidth"))
            {
                found = true;
                return SyncJumpWidth;
            }
            if ((propertyName == "TimeSeg1"))
            {
                found = true;
                return TimeSeg1;
            }
            if ((propertyName == "TimeSeg2"))
            {
                found = true;
                return TimeSeg2;
            }
            if ((propertyName == "TrcvPwmModeEnabled"))
            {
                found = true;
                return TrcvPwmModeEnabled;
            }
            // Reached only for names neither the base nor this class recognises. found is set to
            // false explicitly so the caller never keeps a stale true from an earlier call.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Assigns by name and returns true when the name was handled, either by the base class or
        /// by one of the ten branches below. Assignment goes through the property setters, so facet
        /// checks and validator reports happen here too.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "ErrorSignalingEnabled"))
            {
                // The "as string" cast maps any non-string value to null. For example,
                // SetPropertyValue("PropSeg", 5) stores null, still returns true, and runs the
                // facet check on null.
                this.ErrorSignalingEnabled = (value as string);
                return true;
            }
            if ((propertyName == "PropSeg"))
            {
                this.PropSeg = (value as string);
                return true;
            }
            if ((propertyName == "PwmL"))
            {
                this.PwmL = (value as string);
                return true;
            }
            if ((propertyName == "PwmO"))
            {
                this.PwmO = (value as string);
                return true;
            }
            if ((propertyName == "PwmS"))
            {
                this.PwmS = (value as string);
                return true;
            }
            if ((propertyName == "SspOffset"))
            {
                this.SspOffset = (value as string);
                return true;
            }
            if ((propertyName == "SyncJumpWidth"))
            {
                this.SyncJumpWidth = (value as string);
                return true;
            }
            if ((propertyName == "TimeSeg1"))
            {
                this.TimeSeg1 = (value as string);
                return true;
            }
            if ((propertyName == "TimeSeg2"))
            {
                this.TimeSeg2 = (value as string);
                return true;
            }
            if ((propertyName == "TrcvPwmModeEnabled"))
            {
                this.TrcvPwmModeEnabled = (value as string);
                return true;
            }
            // False means no property with this name exists at this level or in the base class,
            // and nothing was changed.
            return false;
        }
        
        /// <summary>
        /// Serializes the members of type CanControllerXlConfiguration into the current XML element.
        /// </summary>
        /// <param name="xmlWriter">
        /// The System.Xml.XmlWriter stream to which this object is serialized. 
        /// </param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Writing members from base class.
            base.WriteElementsAsXml(xmlWriter);
            // ErrorSignalingEnabled
            if ((this._errorSignalingEnabled != null))
            {
                // Only non-null fields produce an element. An empty string still writes an empty
                // element, while null writes nothing. For example, with only PropSeg set to "3",
                // the output after the base members is a single PROP-SEG element containing 3.
                // Every element is placed in the namespace given by
                // XmlFormatHelpers.ArNamespaceUrl.
                xmlWriter.WriteStartElement("ERROR-SIGNALING-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ErrorSignalingEnabled);
                xmlWriter.WriteEndElement();
            }
            // PropSeg
            if ((this._propSeg != null))
            {
                // The null test reads the backing field and the write reads the property. The
                // getter returns the field unchanged, so both see the same value.
                xmlWriter.WriteStartElement("PROP-SEG", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PropSeg);
                xmlWriter.WriteEndElement();
            }
            // PwmL
            if ((this._pwmL != null))
            {
                xmlWriter.WriteStartElement("PWM-L", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PwmL);
                xmlWriter.WriteEndElement();
            }
            // PwmO
            if ((this._pwmO != null))
            {
                xmlWriter.WriteStartElement("PWM-O", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PwmO);
                xmlWriter.WriteEndElement();
            }
            // PwmS
            if ((this._pwmS != null))
            {
                xmlWriter.WriteStartElement("PWM-S", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PwmS);
                xmlWriter.WriteEndElement();
            }
            // SspOffset
            if ((this._sspOffset != null))
            {
                xmlWriter.WriteStartElement("SSP-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SspOffset);
                xmlWriter.WriteEndElement();
            }
            // SyncJumpWidth
            if ((this._syncJumpWidth != null))
            {
                xmlWriter.WriteStartElement("SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SyncJumpWidth);
                xmlWriter.WriteEndElement();
            }
            // TimeSeg1
            if ((this._timeSeg1 != null))
            {
                // Element names here are the XSD spellings, with the digit after a hyphen as in
                // TIME-SEG-1. They must match the names ReadElementsFromXml compares against.
                xmlWriter.WriteStartElement("TIME-SEG-1", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TimeSeg1);
                xmlWriter.WriteEndElement();
            }
            // TimeSeg2
            if ((this._timeSeg2 != null))
            {
                xmlWriter.WriteStartElement("TIME-SEG-2", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TimeSeg2);
                xmlWriter.WriteEndElement();
            }
            // TrcvPwmModeEnabled
            if ((this._trcvPwmModeEnabled != null))
            {
                // The last element written must also be the last one ReadElementsFromXml looks
                // for, because reading follows this same order.
                xmlWriter.WriteStartElement("TRCV-PWM-MODE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TrcvPwmModeEnabled);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Deserializes the current XML element into the members of type CanControllerXlConfiguration.
        /// </summary>
        /// <param name="xmlReader">
        /// The System.Xml.XmlReader stream from which the object is serialized.
        /// </param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Reading members from base class.
            base.ReadElementsFromXml(xmlReader);
            // ErrorSignalingEnabled
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ERROR-SIGNALING-ENABLED")))
            {
                // An empty element such as an empty PROP-SEG skips the value read, so the setter
                // is not called. The property keeps its earlier value, which is null on a new
                // object.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Moves from the start tag onto its content, so that CheckTextNode inspects
                    // the node that will be read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ERROR-SIGNALING-ENABLED");
                    // ReadContentAsString consumes the text and stops on the end tag. The value
                    // goes through the setter, so invalid text in a file is reported during
                    // loading but still kept.
                    this.ErrorSignalingEnabled = xmlReader.ReadContentAsString();
                }
                // This second Read steps past the end tag, or past the empty element. That leaves
                // the reader on the next sibling, where the following check looks.
                xmlReader.Read();
            }
            // PropSeg
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PROP-SEG")))
            {
                // Each block only tests the reader's current node, so elements are taken strictly
                // in this order and each is optional. For example, if PWM-L is followed by
                // PROP-SEG, PROP-SEG is not consumed by this method because its check has already
                // been passed.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROP-SEG");
                    this.PropSeg = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // PwmL
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PWM-L")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PWM-L");
                    this.PwmL = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // PwmO
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PWM-O")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PWM-O");
                    this.PwmO = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // PwmS
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PWM-S")))
            {
                // A PWM-S element that is absent leaves PwmS untouched and the reader where it
                // was, so the SSP-OFFSET check sees the same node.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PWM-S");
                    this.PwmS = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // SspOffset
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SSP-OFFSET")))
            {
                // Same read sequence: step onto the text, check it, read it through the setter,
                // then step past the end tag.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SSP-OFFSET");
                    this.SspOffset = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // SyncJumpWidth
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SYNC-JUMP-WIDTH")))
            {
                // The value is read as a string without numeric conversion, and only the setter's
                // facet check judges it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-JUMP-WIDTH");
                    this.SyncJumpWidth = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // TimeSeg1
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIME-SEG-1")))
            {
                // TIME-SEG-1 must come before TIME-SEG-2 to be read, matching the order
                // WriteElementsAsXml uses.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-SEG-1");
                    this.TimeSeg1 = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // TimeSeg2
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIME-SEG-2")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-SEG-2");
                    this.TimeSeg2 = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // TrcvPwmModeEnabled
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TRCV-PWM-MODE-ENABLED")))
            {
                // The final optional element. After this block the reader is left on whatever node
                // follows, for the caller to continue from.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRCV-PWM-MODE-ENABLED");
                    // Like the other values, this is stored even when the boolean facet check
                    // fails and a report is raised.
                    this.TrcvPwmModeEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
