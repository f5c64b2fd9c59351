/*
 * Models a MACsec cryptography configuration in an AUTOSAR model. It holds two optional enum
 * settings tracked by "has" flags, a lazily created collection of cipher suite configs, and two
 * string values whose setters check them against facets. Lookup by property name goes through
 * GetPropertyValue and SetPropertyValue, and both let the base class try first. XML is written and
 * read in a fixed element order: capability, cipher suite configs, confidentiality offset, replay
 * protection, replay protection window. Reading needs that same order because each element is
 * tested only once, in sequence. The type descriptor is built on first use and cached in a static
 * field.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class MacSecCryptoAlgoConfig : AutosarObject, IMacSecCryptoAlgoConfig
    {
        /// <summary>
        /// Meaningful only while _hasCapability is true; clearing the flag leaves the old value
        /// stored but unreachable through the getter.
        /// </summary>
        private MacSecCapabilityEnum _capability;
        private bool _hasCapability;
        /// <summary>
        /// Stays null until CipherSuiteConfigs is first read, which creates it.
        /// </summary>
        private IMacSecCipherSuiteConfigCollection _cipherSuiteConfigs;
        private MacSecConfidentialityOffsetEnum _confidentialityOffset;
        private bool _hasConfidentialityOffset;
        /// <summary>
        /// Kept as text so that a value failing the boolean facet check is stored as given and
        /// written back out unchanged.
        /// </summary>
        private string _replayProtection;
        /// <summary>
        /// Kept as text; a value failing the positive integer check is reported but still stored.
        /// </summary>
        private string _replayProtectionWindow;

        public MacSecCryptoAlgoConfig()
        {
        }

        public MacSecCryptoAlgoConfig(IAutosarObjectBase parent)
         : base(parent)
        {
        }

        /// <summary>
        /// Reading before a value is assigned throws AutosarPropertyValueNotSetException instead of
        /// returning the enum default, so callers check HasCapability first, as GetPropertyValue
        /// and WriteElementsAsXml do.
        /// </summary>
        public MacSecCapabilityEnum Capability
        {
            get
            {
                if (!HasCapability)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MacSecCryptoAlgoConfig.Capability' failed. A value must be assigned first.");
                }
                return _capability;
            }
            set
            {
                _capability = value;
                // Any assignment marks the property as set, including the enum's default value.
                HasCapability = true;
            }
        }

        /// <summary>
        /// Setting this to false unsets Capability; the getter then throws again and the XML writer
        /// omits the element.
        /// </summary>
        public bool HasCapability
        {
            get
            {
                return _hasCapability;
            }
            set
            {
                _hasCapability = value;
            }
        }

        public IMacSecCipherSuiteConfigCollection CipherSuiteConfigs
        {
            get
            {
                // Creation passes this object as the collection's owner, so the getter never
                // returns null.
                if (_cipherSuiteConfigs == null)
                {
                    _cipherSuiteConfigs = new MacSecCipherSuiteConfigCollection(this);
                }
                return _cipherSuiteConfigs;
            }
        }

        /// <summary>
        /// Follows the same optional pattern as Capability, with HasConfidentialityOffset as its
        /// flag.
        /// </summary>
        public MacSecConfidentialityOffsetEnum ConfidentialityOffset
        {
            get
            {
                if (!HasConfidentialityOffset)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MacSecCryptoAlgoConfig.ConfidentialityOffset' failed. A value must be assigned first.");
                }
                return _confidentialityOffset;
            }
            set
            {
                _confidentialityOffset = value;
                HasConfidentialityOffset = true;
            }
        }

        public bool HasConfidentialityOffset
        {
            get
            {
                return _hasConfidentialityOffset;
            }
            set
            {
                _hasConfidentialityOffset = value;
            }
        }

        public string ReplayProtection
        {
            get
            {
                return _replayProtection;
            }
            set
            {
                // A failed check only submits a validator message; the value is assigned on the
                // following line either way.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The path prefix only tells the user where the failing value sits. Without
                    // a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ReplayProtection", value, null));
                }
                _replayProtection = value;
            }
        }

        public string ReplayProtectionWindow
        {
            get
            {
                return _replayProtectionWindow;
            }
            set
            {
                // Same report-but-keep behaviour as ReplayProtection, using the positive integer
                // facet check.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ReplayProtectionWindow", value, null));
                }
                _replayProtectionWindow = value;
            }
        }

        /// <summary>Accepts the specified visitor.</summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its children, and the visitor is not
            // called for it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Raising the level before descending and lowering it afterwards makes MaxLevel bound
            // the depth: starting at level 0 with MaxLevel 1, the collection is visited at level
            // 1; with MaxLevel 0 it is skipped.
            ++visitor.CurrentLevel;
            // Reading CipherSuiteConfigs here creates the collection if it was still null, and an
            // empty collection is not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CipherSuiteConfigs.Count > 0)
            {
                CipherSuiteConfigs.AcceptVisitor(visitor, "CipherSuiteConfigs");
            }
            --visitor.CurrentLevel;
        }

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and reused; each property descriptor is taken by name from the
                // interface helper's descriptor, in the same order the XML elements are written.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MacSecCryptoAlgoConfig));
                    _typeDescriptor.XsdName = "MAC-SEC-CRYPTO-ALGO-CONFIG";
                    _typeDescriptor.QualifiedName = "MacSecCryptoAlgoConfig";
                    _typeDescriptor.Description = "This meta-class defines the cryptography configuration for MACsec. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecCryptoAlgoConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecCryptoAlgoConfigHelper.TypeDescriptor.PropertyDescriptors["Capability"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecCryptoAlgoConfigHelper.TypeDescriptor.PropertyDescriptors["CipherSuiteConfigs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecCryptoAlgoConfigHelper.TypeDescriptor.PropertyDescriptors["ConfidentialityOffset"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecCryptoAlgoConfigHelper.TypeDescriptor.PropertyDescriptors["ReplayProtection"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecCryptoAlgoConfigHelper.TypeDescriptor.PropertyDescriptors["ReplayProtectionWindow"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance, so a name it resolves is never handled here.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            if (propertyName == "Capability")
            {
                found = true;
                // An unset optional enum returns null with found set to true, which tells "known
                // but unset" apart from an unknown name.
                if (HasCapability)
                {
                    return Capability;
                }
                return null;
            }
            if (propertyName == "CipherSuiteConfigs")
            {
                found = true;
                return CipherSuiteConfigs;
            }
            if (propertyName == "ConfidentialityOffset")
            {
                found = true;
                if (HasConfidentialityOffset)
                {
                    return ConfidentialityOffset;
                }
                return null;
            }
            if (propertyName == "ReplayProtection")
            {
                found = true;
                return ReplayProtection;
            }
            if (propertyName == "ReplayProtectionWindow")
            {
                found = true;
                return ReplayProtectionWindow;
            }
            // Unknown names report found false so the caller can tell them from a property whose
            // value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, so the names below are reached only when the base
            // returns false.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Capability")
            {
                // Null unsets the optional value through its flag; any other value is cast to the
                // enum, so a value of an unrelated type such as a string throws
                // InvalidCastException.
                if (value == null)
                {
                    HasCapability = false;
                }
                else
                {
                    Capability = (MacSecCapabilityEnum)value;
                }
                return true;
            }
            if (propertyName == "CipherSuiteConfigs")
            {
                // The collection's contents are replaced, not merged: it is cleared, then filled
                // in enumeration order; value must be an IEnumerable<IMacSecCipherSuiteConfig>.
                CipherSuiteConfigs.Clear();
                IEnumerator<IMacSecCipherSuiteConfig> enumerator = (value as IEnumerable<IMacSecCipherSuiteConfig>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IMacSecCipherSuiteConfig item = enumerator.Current;
                    CipherSuiteConfigs.Add(item);
                }
                return true;
            }
            if (propertyName == "ConfidentialityOffset")
            {
                if (value == null)
                {
                    HasConfidentialityOffset = false;
                }
                else
                {
                    ConfidentialityOffset = (MacSecConfidentialityOffsetEnum)value;
                }
                return true;
            }
            if (propertyName == "ReplayProtection")
            {
                // A non-string value becomes null through "as", and that null then passes through
                // the setter's facet check.
                ReplayProtection = value as string;
                return true;
            }
            if (propertyName == "ReplayProtectionWindow")
            {
                ReplayProtectionWindow = value as string;
                return true;
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to delete its own children, the same way this method
                // hands null on to the collection below; the child is then flagged IsDeleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null goes straight to the collection's DeleteChild; a non-null object must already
            // be in CipherSuiteConfigs, otherwise ArgumentOutOfRangeException is thrown.
            if (objectToBeDeleted == null || CipherSuiteConfigs.Contains(objectToBeDeleted as IMacSecCipherSuiteConfig))
            {
                CipherSuiteConfigs.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first; the order below must match the order
            // ReadElementsFromXml tests for them.
            base.WriteElementsAsXml(xmlWriter);
            if (HasCapability)
            {
                xmlWriter.WriteStartElement("CAPABILITY", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum name become hyphens in the XML text, so a member named
                // A_B is written as A-B; the reader reverses this.
                xmlWriter.WriteString(Capability.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (CipherSuiteConfigs.Count > 0)
            {
                xmlWriter.WriteStartElement("CIPHER-SUITE-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IMacSecCipherSuiteConfig> enumerator = CipherSuiteConfigs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every item to be the concrete MacSecCipherSuiteConfig; the
                    // wrapper element is written here, and the item writes only its content.
                    MacSecCipherSuiteConfig item = (MacSecCipherSuiteConfig)enumerator.Current;
                    xmlWriter.WriteStartElement("MAC-SEC-CIPHER-SUITE-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasConfidentialityOffset)
            {
                xmlWriter.WriteStartElement("CONFIDENTIALITY-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ConfidentialityOffset.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested directly: null means absent and writes nothing, while
            // any other string, including one that failed its facet check, is written unchanged.
            if (_replayProtection != null)
            {
                xmlWriter.WriteStartElement("REPLAY-PROTECTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ReplayProtection);
                xmlWriter.WriteEndElement();
            }
            if (_replayProtectionWindow != null)
            {
                xmlWriter.WriteStartElement("REPLAY-PROTECTION-WINDOW", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ReplayProtectionWindow);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base call the reader sits on the next child element; each block below
            // consumes its element and leaves the reader on the following node, so the next test
            // can inspect it.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAPABILITY")
            {
                // An empty element such as <CAPABILITY/> leaves Capability unset, and the single
                // Read below steps over it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAPABILITY");
                    // Hyphens are turned back into underscores before parsing; if parsing fails,
                    // the property stays unset.
                    if (XmlFormatUtilities.TryParseEnum<MacSecCapabilityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out MacSecCapabilityEnum value, this, "Capability"))
                    {
                        Capability = value;
                    }
                }
                // Moves past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CIPHER-SUITE-CONFIGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each child element adds a new collection item that reads itself, and the
                        // following Read steps on to the next sibling.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-SEC-CIPHER-SUITE-CONFIG")
                        {
                            ((IXmlFormat)CipherSuiteConfigs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The loop ends only on the matching end tag; any other node goes to
                        // HandleUnexpectedXmlNode, and the loop relies on that call to move the
                        // reader forward.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "CIPHER-SUITE-CONFIGS"))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CIPHER-SUITE-CONFIGS");
                    }
                }
                // Moves past the collection's end tag, or past its empty element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIDENTIALITY-OFFSET")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONFIDENTIALITY-OFFSET");
                    // Applies the same hyphen-to-underscore conversion and unset-on-failure rule
                    // as CAPABILITY.
                    if (XmlFormatUtilities.TryParseEnum<MacSecConfidentialityOffsetEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out MacSecConfidentialityOffsetEnum value2, this, "ConfidentialityOffset"))
                    {
                        ConfidentialityOffset = value2;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPLAY-PROTECTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REPLAY-PROTECTION");
                    // Assigning through the setter gives text read from a file the same facet
                    // check and validator report as a value set in code.
                    ReplayProtection = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPLAY-PROTECTION-WINDOW")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REPLAY-PROTECTION-WINDOW");
                    // Text read from the file passes through the positive integer check in the
                    // setter, so an invalid value is reported but still kept.
                    ReplayProtectionWindow = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
