/*
 * Models one MAC security key-agreement participant in the AUTOSAR object tree: on top of its
 * inherited identifiable members it owns an optional crypto-algorithm configuration child and two
 * key-object references. The references are created lazily on first read, so their getters never
 * return null, while the configuration exists only once it is set or created. A shared static type
 * descriptor lists the three extra properties for name-based access through GetPropertyValue and
 * SetPropertyValue, which both try the base class first. Visiting, deletion, child lookup and XML
 * reading and writing walk the members in a fixed order, and reading expects the elements in the
 * order writing emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary />
    public class MacSecKayParticipant : AutosarIdentifiableObject, IMacSecKayParticipant
    {
        /// <summary>
        /// Both reference fields stay null until their getters first run; from then on each holds
        /// one reference object constructed with this participant.
        /// </summary>
        private ICryptoServiceKeyObjectRef _cknRef;
        /// <summary>
        /// Owned child that may be null; it is assigned through the CryptoAlgoConfig setter so its
        /// parent link is kept.
        /// </summary>
        private IMacSecCryptoAlgoConfig _cryptoAlgoConfig;
        private ICryptoServiceKeyObjectRef _sakRef;
        /// <summary>
        /// Built on the first read of TypeDescriptor and then shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary />
        public MacSecKayParticipant()
        {
        }

        /// <summary />
        public MacSecKayParticipant(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary />
        public MacSecKayParticipant(string shortName)
            : base(shortName)
        {
        }

        /// <summary />
        public ICryptoServiceKeyObjectRef CknRef
        {
            get
            {
                // Because of this lazy creation every read of CknRef yields an object, including
                // the reads in AcceptVisitor, WriteElementsAsXml and ReadElementsFromXml, so the
                // null checks on it there always pass.
                if (_cknRef == null)
                {
                    _cknRef = new CryptoServiceKeyObjectRef(this);
                }
                return _cknRef;
            }
        }

        /// <summary />
        public IMacSecCryptoAlgoConfig CryptoAlgoConfig
        {
            get
            {
                return _cryptoAlgoConfig;
            }
            set
            {
                _cryptoAlgoConfig = value;
                // Linking the new child back to this participant lets it find its owner; assigning
                // null only clears the field and leaves the former child's parent link as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary />
        public ICryptoServiceKeyObjectRef SakRef
        {
            get
            {
                // Same lazy creation as CknRef, so SakRef is never null either.
                if (_sakRef == null)
                {
                    _sakRef = new CryptoServiceKeyObjectRef(this);
                }
                return _sakRef;
            }
        }

        /// <summary />
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches only the description, admin data, introduction and annotations, in that
                // order, and returns the first non-null hit; the crypto configuration and the two
                // references are not searched. Example: if Desc and Annotations both hold an
                // object named "x", the one found in Desc is returned.
                IAutosarReferrableObject foundObject;

                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null) return foundObject;
                }
                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null) return foundObject;
                }
                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null) return foundObject;
                }
                foundObject = Annotations[shortName];
                if (foundObject != null) return foundObject;
                return null;
            }
        }

        /// <summary />
        public IMacSecCryptoAlgoConfig CreateCryptoAlgoConfig()
        {
            // Replaces any existing configuration with a fresh one from the factory; going through
            // the property setter makes this participant its parent.
            CryptoAlgoConfig = V4xxMain.Factory.CreateMacSecCryptoAlgoConfig();
            return CryptoAlgoConfig;
        }

        /// <summary />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted participant is skipped together with everything below it.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // The level is raised before the children are checked, so they are visited only while
            // the raised level is within MaxLevel. Example: entering with CurrentLevel 2 and
            // MaxLevel 2 visits this object, raises the level to 3 and skips every child.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && CknRef != null) CknRef.AcceptVisitor(visitor, "CknRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && CryptoAlgoConfig != null) CryptoAlgoConfig.AcceptVisitor(visitor, "CryptoAlgoConfig");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SakRef != null) SakRef.AcceptVisitor(visitor, "SakRef");
            // Restoring the level lets the caller continue with siblings at the depth they were
            // entered with.
            visitor.CurrentLevel -= 1;
        }

        /// <summary />
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first read builds the descriptor; every later read returns that same
                // instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MacSecKayParticipant));
                    _typeDescriptor.XsdName = "MAC-SEC-KAY-PARTICIPANT";
                    _typeDescriptor.QualifiedName = "MacSecKayParticipant";
                    _typeDescriptor.Description = "This meta-class configures a MKA participant. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "MacSecKayParticipants";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecKayParticipantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper's
                    // descriptor, so these names must match the ones declared there.
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecKayParticipantHelper.TypeDescriptor.PropertyDescriptors["CknRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecKayParticipantHelper.TypeDescriptor.PropertyDescriptors["CryptoAlgoConfig"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecKayParticipantHelper.TypeDescriptor.PropertyDescriptors["SakRef"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, and only names the base does not report as
            // found reach the checks below. Example: "SakRef" falls through the base and returns
            // the lazily created reference.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return propertyValue;

            if (propertyName == "CknRef")
            {
                found = true;
                return CknRef;
            }
            if (propertyName == "CryptoAlgoConfig")
            {
                found = true;
                return CryptoAlgoConfig;
            }
            if (propertyName == "SakRef")
            {
                found = true;
                return SakRef;
            }
            found = false;
            return null;
        }

        /// <summary />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // The two references have no setter, so naming either one here throws instead of
            // returning false.
            if (propertyName == "CknRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'MacSecKayParticipant.CknRef' is readonly.");
            }
            else if (propertyName == "CryptoAlgoConfig")
            {
                // The as cast turns a value of any other type into null, which clears the
                // configuration while still reporting success.
                CryptoAlgoConfig = value as IMacSecCryptoAlgoConfig;
                return true;
            }
            else if (propertyName == "SakRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'MacSecKayParticipant.SakRef' is readonly.");
            }
            return false;
        }

        /// <summary />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are deleted first, by passing null to it, and only then is
            // the target marked deleted.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // A non-null object that matched no earlier branch is accepted here only when it is
            // the crypto configuration; anything else reaches the exception.
            if (objectToBeDeleted == null || CryptoAlgoConfig == objectToBeDeleted)
            {
                CryptoAlgoConfig = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when it has a non-empty target path, so a lazily created
            // reference that was never aimed at anything produces no element.
            if (CknRef != null && !string.IsNullOrEmpty(CknRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CKN-REF", XmlFormatHelpers.ArNamespaceUrl);
                CknRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (CryptoAlgoConfig != null)
            {
                xmlWriter.WriteStartElement("CRYPTO-ALGO-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                CryptoAlgoConfig.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SakRef != null && !string.IsNullOrEmpty(SakRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SAK-REF", XmlFormatHelpers.ArNamespaceUrl);
                SakRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the inherited elements, the three checks look at the current node in the order
            // WriteElementsAsXml emits them, so each element is picked up at most once and one
            // that appears out of that order is not matched here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CKN-REF")
            {
                CknRef.ReadFromXml(xmlReader);
                // Read moves the reader on, so the next check inspects the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-ALGO-CONFIG")
            {
                CryptoAlgoConfig = CreateCryptoAlgoConfig();
                CryptoAlgoConfig.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAK-REF")
            {
                SakRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
