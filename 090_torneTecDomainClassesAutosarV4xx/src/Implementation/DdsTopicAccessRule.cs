using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///  DDS Topic access rule definition.
    /// </summary>
    public class DdsTopicAccessRule : AutosarIdentifiableObject, IDdsTopicAccessRule
    {
        ///<summary>
        ///Default constructor for <see cref="DdsTopicAccessRule"/>.
        ///</summary>
        public DdsTopicAccessRule()
        {
        }

        ///<summary>
        ///Constructor for <see cref="DdsTopicAccessRule"/> to set the parent element.
        ///</summary>
        public DdsTopicAccessRule(IAutosarObjectBase parent) : base(parent)
        {
        }

        ///<summary>
        ///Constructor for <see cref="DdsTopicAccessRule"/> to set the <see cref="IAutosarObject.ShortName"/>.
        ///</summary>
        /// <param name="shortName"> The short name.</param>
        public DdsTopicAccessRule(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Defines all versions which depend on a variation. For an example please see the Top Level documentation chapter 'Variation'.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The new variation point is re-parented to this object. The previous one keeps
                // its ParentElement pointing here.
                _variationPoint = value;
                if( null != value )
                {
                value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Enables you to selectively secure each of these separately: the Topic's payload and the metadata the Topic's name, QoS Policy, type description.
        /// </summary>
        public DdsProtectionKindEnum DataProtectionKind
        {
            get
            {
                // An enum property has no null state, so the Has flag records whether it was set.
                // Read HasDataProtectionKind first, or use GetPropertyValue, which returns null
                // instead of throwing.
                if(!HasDataProtectionKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsTopicAccessRule.DataProtectionKind' failed. A value must be assigned first.");
                }
                return _dataProtectionKind;
            }
            set
            {
                _dataProtectionKind = value;
                // Assigning any value, including the enum default, marks the property as present.
                HasDataProtectionKind = true;
            }
        }

        /// <summary>
        /// This attribute indicates whether this object has the DPD attribute 'DataProtectionKind'.
        /// </summary>
        public bool HasDataProtectionKind
        {
            get
            {
                return _hasDataProtectionKind;
            }
            // Setting this to false hides the value without resetting the field. Setting it back
            // to true exposes the last assigned value again, or the enum default if none was ever
            // assigned.
            set
            {
                _hasDataProtectionKind = value;
            }
        }

        /// <summary>
        /// Enables you to specify whether a DDS Participant should be protected by a Permissions Document, that is, whether it is okay for a Participant to be discoverable by all other Participants.
        /// DDS Security specification defines the General Protection Kind whose enumeration value is UNSIGNED. The XML Protection Kind enumeration has therefore been extended with an UNSIGNED literal.
        /// </summary>
        public string EnableDiscoveryProtection
        {
            get
            {
                return _enableDiscoveryProtection;
            }
            set
            {
                // An invalid value only produces a validator message. It is still stored, and it
                // is written to XML later. A null value is checked too, and it is what clears the
                // property.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath, "EnableDiscoveryProtection", value, null));
                }
                _enableDiscoveryProtection = value;
            }
        }

        /// <summary>
        /// Enables you to specify whether a Participant should be protected by a Signed governance document, that is, whether it is okay for a Participant to stop being discoverable.
        /// DDS Security specification defines the General Protection Kind whose enumeration value is UNSIGNED. The XML Protection Kind enumeration has therefore been extended with an UNSIGNED literal.
        /// </summary>
        public string EnableLivelinessProtection
        {
            get
            {
                return _enableLivelinessProtection;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath, "EnableLivelinessProtection", value, null));
                }
                _enableLivelinessProtection = value;
            }
        }

        /// <summary>
        /// Indicates whether read access control for this Topic is enabled (depending on the overall security settings in the containing SDDS-DOCUMENT-VERSION). If enableReadAccessControl is true specifies whether read access control for this Topic is enabled; otherwise there is no Topic access control evaluation at all, regardless of the Permissions Document.
        /// DDS Security specification defines the enableReadAccessControl as type "boolean". The representation type of the aggregated value is, however, string, because boolean attributes are, as of Autosar 4.3.1, not supported by this AR-PACKAGE interface. The range of valid values is therefore limited to "true" and "false".
        /// </summary>
        public string EnableReadAccessControl
        {
            get
            {
                return _enableReadAccessControl;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath, "EnableReadAccessControl", value, null));
                }
                _enableReadAccessControl = value;
            }
        }

        /// <summary>
        /// Indicates whether write access control for this Topic is enabled (depending on the overall security settings in the containing SDDS-DOCUMENT-VERSION). If enableWriteAccessControl is true specifies whether write access control for this Topic is enabled; otherwise there is no Topic access control evaluation at all, regardless of the Permissions Document.
        /// DDS Security specification defines the enableWriteAccessControl as type "boolean". The representation type of the aggregated value is, however, string, because boolean attributes are, as of Autosar 4.3.1, not supported by this AR-PACKAGE interface. The range of valid values is therefore limited to "true" and "false".
        /// </summary>
        public string EnableWriteAccessControl
        {
            get
            {
                return _enableWriteAccessControl;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        this.ElementPath, "EnableWriteAccessControl", value, null));
                }
                _enableWriteAccessControl = value;
            }
        }

        /// <summary>
        /// Enables you to specify whether the DDS Topic's metadata should be protected by a Permissions Document and any applicable Signed governance document.
        /// </summary>
        public DdsProtectionKindEnum MetadataProtectionKind
        {
            get
            {
                // This follows the same rule as DataProtectionKind: it throws until a value has
                // been assigned or HasMetadataProtectionKind has been set.
                if(!HasMetadataProtectionKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsTopicAccessRule.MetadataProtectionKind' failed. A value must be assigned first.");
                }
                return _metadataProtectionKind;
            }
            set
            {
                _metadataProtectionKind = value;
                HasMetadataProtectionKind = true;
            }
        }

        /// <summary>
        /// This attribute indicates whether this object has the DPD attribute 'MetadataProtectionKind'.
        /// </summary>
        public bool HasMetadataProtectionKind
        {
            get
            {
                return _hasMetadataProtectionKind;
            }
            set
            {
                _hasMetadataProtectionKind = value;
            }
        }

        /// <summary>
        /// Gets <see cref = "IAutosarReferrableObject"/> specified by a given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject afObject;

                // Children are searched in a fixed order, and the first match wins. If a short
                // name occurs in more than one child, the match from Desc hides the others, then
                // AdminData, Introduction, Annotations and VariationPoint in that order.
                if(Desc != null)
                {
                    afObject = Desc[shortName];
                    if(afObject != null)
                    {
                        return afObject;
                    }
                }
                if(this.AdminData != null)
                {
                    afObject = this.AdminData[shortName];
                    if(afObject != null)
                    {
                        return afObject;
                    }
                }
                if(Introduction != null)
                {
                    afObject = Introduction[shortName];
                    if(afObject != null)
                    {
                        return afObject;
                    }
                }
                // Annotations is used without a null check, unlike the other children, so it is
                // expected to be non-null at all times.
                afObject = Annotations[shortName];
                if(afObject != null)
                {
                    return afObject;
                }
                if(this.VariationPoint != null)
                {
                    afObject = this.VariationPoint[shortName];
                    if(afObject != null)
                    {
                        return afObject;
                    }
                }
                return null;
            }
        }
        /// <summary>
        ///Factory method for creating a new <see cref="VariationPoint"/>.
        ///</summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced, and the new one is re-parented to this
            // object through the property setter.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// See description of <see cref="IVisitable.AcceptVisitor"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped. The visitor level is not
            // changed.
            if (IsDeleted)
            {
                return;
            }
            // This object is visited even when the current level already exceeds MaxLevel. Only
            // its children are cut off.
            visitor.Visit(this, role);
            // The increment and the decrement below must stay paired, so that sibling objects are
            // visited at the same level. The children are visited only while the level stays
            // within MaxLevel.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                //short name fragments
                if(ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
                //long name
                if(LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
                //descriptions
                if(Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
                //admin data
                if(AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
                //introduction
                if(Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
                //annotations
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
                //VariationPoint
                if(VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Reference on the type descriptor object from the Foundation.
        /// </summary>
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in a static field shared
                // by all instances. The property descriptors are taken from the interface helpers,
                // so their names must match the strings used in GetPropertyValue and
                // SetPropertyValue.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsTopicAccessRule));
                    _typeDescriptor.XsdName = "DDS-TOPIC-ACCESS-RULE";
                    _typeDescriptor.QualifiedName = "DdsTopicAccessRule";
                    _typeDescriptor.Description = "DDS Topic access rule definition.";
                    _typeDescriptor.RecommendedPackage = "DdsTopicAccessRules";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsTopicAccessRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsTopicAccessRuleHelper.TypeDescriptor.PropertyDescriptors["DataProtectionKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsTopicAccessRuleHelper.TypeDescriptor.PropertyDescriptors["EnableDiscoveryProtection"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsTopicAccessRuleHelper.TypeDescriptor.PropertyDescriptors["EnableLivelinessProtection"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsTopicAccessRuleHelper.TypeDescriptor.PropertyDescriptors["EnableReadAccessControl"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsTopicAccessRuleHelper.TypeDescriptor.PropertyDescriptors["EnableWriteAccessControl"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsTopicAccessRuleHelper.TypeDescriptor.PropertyDescriptors["MetadataProtectionKind"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See description of <see cref="IAutosarObject.GetTypeDescriptor"/>.
        /// </summary>
        override public ITypeDescriptor GetTypeDescriptor()
        {
            return DdsTopicAccessRule.TypeDescriptor;
        }

        /// <summary>
        /// See description of <see cref="IAutosarObject.GetPropertyValue"/>.
        /// </summary>
        override public object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name handled by the base class never
            // reaches the branches below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }
            if(propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if(propertyName == "DataProtectionKind")
            {
                found = true;
                // An unset enum property is reported as null with found set to true. This
                // separates "known but unset" from an unknown name, which returns found as false.
                if(HasDataProtectionKind)
                {
                    return this.DataProtectionKind;
                }
                return null;
            }
            if(propertyName == "EnableDiscoveryProtection")
            {
                found = true;
                return this.EnableDiscoveryProtection;
            }
            if(propertyName == "EnableLivelinessProtection")
            {
                found = true;
                return this.EnableLivelinessProtection;
            }
            if(propertyName == "EnableReadAccessControl")
            {
                found = true;
                return this.EnableReadAccessControl;
            }
            if(propertyName == "EnableWriteAccessControl")
            {
                found = true;
                return this.EnableWriteAccessControl;
            }
            if(propertyName == "MetadataProtectionKind")
            {
                found = true;
                if(HasMetadataProtectionKind)
                {
                    return this.MetadataProtectionKind;
                }
                return null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// See description of <see cref="IAutosarObject.SetPropertyValue"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties take precedence. The return value is true when the name was
            // recognised, not when the value was valid.
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if(propertyName == "VariationPoint")
            {
            // A value of another type is turned into null by "as", which clears the variation
            // point instead of failing.
            this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if(propertyName == "DataProtectionKind")
            {
                // Null clears the Has flag but leaves the stored enum value in place. Any other
                // value must be a boxed DdsProtectionKindEnum, or the unboxing cast throws
                // InvalidCastException.
                if (value == null)
                {
                    HasDataProtectionKind = false;
                    return true;
                }
                DataProtectionKind = (DdsProtectionKindEnum)value;
                return true;
            }
            if(propertyName == "EnableDiscoveryProtection")
            {
            // A non-string value becomes null through "as", which clears the property. It is still
            // checked by the setter's facet validation.
            EnableDiscoveryProtection = value as string;
                return true;
            }
            if(propertyName == "EnableLivelinessProtection")
            {
            EnableLivelinessProtection = value as string;
                return true;
            }
            if(propertyName == "EnableReadAccessControl")
            {
            EnableReadAccessControl = value as string;
                return true;
            }
            if(propertyName == "EnableWriteAccessControl")
            {
            EnableWriteAccessControl = value as string;
                return true;
            }
            if(propertyName == "MetadataProtectionKind")
            {
                if (value == null)
                {
                    HasMetadataProtectionKind = false;
                    return true;
                }
                // This follows the same null and cast rules as DataProtectionKind.
                MetadataProtectionKind = (DdsProtectionKindEnum)value;
                return true;
            }			
            return false;
        }
        /// <summary>
        /// See description of <see cref="IAutosarObject.DeleteChild"/>.
        /// </summary>
        /// <param name="objectToBeDeleted"></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first deletes its own children and is flagged IsDeleted before it
            // is detached here, so visitors skip it from then on even if a reference to it remains
            // elsewhere.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted )
            {
            this.VariationPoint = null;
                return;
            }
            // This is reached only when a non-null object is held in none of the child slots. By
            // then the object has already been flagged IsDeleted and its own children deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// See description of <see cref="XmlFormatBase.WriteElementsAsXml"/>.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The write order here matches the order that ReadElementsFromXml expects. Changing
            // one without the other breaks round-tripping.
            base.WriteElementsAsXml(xmlWriter);
            // VariationPoint
            if(VariationPoint != null)
            {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }
            // dataProtectionKind
            if(HasDataProtectionKind)
            {
            xmlWriter.WriteStartElement("DATA-PROTECTION-KIND", XmlFormatHelpers.ArNamespaceUrl);
            // This is the inverse of the read mapping: underscores in the member name become
            // hyphens in the XML literal, so the written text can be parsed back by
            // ReadElementsFromXml.
            xmlWriter.WriteString(DataProtectionKind.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
            }
            // enableDiscoveryProtection
            if(_enableDiscoveryProtection != null)
            {
            xmlWriter.WriteStartElement("ENABLE-DISCOVERY-PROTECTION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(EnableDiscoveryProtection);
            xmlWriter.WriteEndElement();
            }
            // enableLivelinessProtection
            if(_enableLivelinessProtection != null)
            {
            xmlWriter.WriteStartElement("ENABLE-LIVELINESS-PROTECTION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(EnableLivelinessProtection);
            xmlWriter.WriteEndElement();
            }
            // enableReadAccessControl
            if(_enableReadAccessControl != null)
            {
            xmlWriter.WriteStartElement("ENABLE-READ-ACCESS-CONTROL", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(EnableReadAccessControl);
            xmlWriter.WriteEndElement();
            }
            // enableWriteAccessControl
            if(_enableWriteAccessControl != null)
            {
            xmlWriter.WriteStartElement("ENABLE-WRITE-ACCESS-CONTROL", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(EnableWriteAccessControl);
            xmlWriter.WriteEndElement();
            }
            // metadataProtectionKind
            if(HasMetadataProtectionKind)
            {
            xmlWriter.WriteStartElement("METADATA-PROTECTION-KIND", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MetadataProtectionKind.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// See description of <see cref="XmlFormatBase.ReadElementsFromXml"/>.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base class reads the inherited elements first. Each block below then tests only
            // the current node, so the elements are accepted only in this fixed order: variation
            // point, data protection, discovery, liveliness, read, write, metadata. An element
            // that appears out of order does not match its block and is not consumed by this
            // method.
            base.ReadElementsFromXml(xmlReader);

            //VariationPoint
            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
            // Any existing variation point is replaced by a fresh one from the factory before its
            // content is read, so a second VARIATION-POINT element would overwrite the first
            // rather than merge with it.
            this.VariationPoint = CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element  && xmlReader.LocalName == "DATA-PROTECTION-KIND")
            {
                // An empty element such as <DATA-PROTECTION-KIND/> leaves the property unset, and
                // HasDataProtectionKind keeps its previous value. The Read after the block still
                // moves past the element in both cases.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-PROTECTION-KIND");
                    DdsProtectionKindEnum _dataProtectionKindTmp;
                    // The XML literal uses hyphens where the enum member name uses underscores, so
                    // a literal "A-B" is parsed as member A_B. If parsing fails, the property is
                    // left untouched; reporting is left to TryParseEnum.
                    if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out _dataProtectionKindTmp, this, "DataProtectionKind"))
                    {
                        DataProtectionKind = _dataProtectionKindTmp;
                    }
                }
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element  && xmlReader.LocalName == "ENABLE-DISCOVERY-PROTECTION")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-DISCOVERY-PROTECTION");
                    // The text is stored as read. The setter checks it against the boolean facets
                    // and reports a mismatch, but keeps the value.
                    EnableDiscoveryProtection = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element  && xmlReader.LocalName == "ENABLE-LIVELINESS-PROTECTION")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-LIVELINESS-PROTECTION");
                    EnableLivelinessProtection = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element  && xmlReader.LocalName == "ENABLE-READ-ACCESS-CONTROL")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-READ-ACCESS-CONTROL");
                    EnableReadAccessControl = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element  && xmlReader.LocalName == "ENABLE-WRITE-ACCESS-CONTROL")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-WRITE-ACCESS-CONTROL");
                    EnableWriteAccessControl = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if(xmlReader.NodeType == System.Xml.XmlNodeType.Element  && xmlReader.LocalName == "METADATA-PROTECTION-KIND")
            {
                // This follows the same empty-element and hyphen-to-underscore rules as
                // DATA-PROTECTION-KIND.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "METADATA-PROTECTION-KIND");
                    DdsProtectionKindEnum _metadataProtectionKindTmp;
                    if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out _metadataProtectionKindTmp, this, "MetadataProtectionKind"))
                    {
                        MetadataProtectionKind = _metadataProtectionKindTmp;
                    }
                }
                xmlReader.Read();
            }
        }

        #region private classdata
        private IVariationPoint _variationPoint = null;

        /// <summary>
        /// The default enum value is only a placeholder. The Has flag decides whether it counts as
        /// set.
        /// </summary>
        private DdsProtectionKindEnum _dataProtectionKind = new DdsProtectionKindEnum();

        private bool _hasDataProtectionKind = false;

        private string _enableDiscoveryProtection = null;

        private string _enableLivelinessProtection = null;

        private string _enableReadAccessControl = null;

        private string _enableWriteAccessControl = null;

        private DdsProtectionKindEnum _metadataProtectionKind = new DdsProtectionKindEnum();

        private bool _hasMetadataProtectionKind = false;

        /// <summary>
        /// This stays null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion
    }
}
