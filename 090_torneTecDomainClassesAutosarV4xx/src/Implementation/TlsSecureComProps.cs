/*
 * Models a TLS secure-communication properties element in the AUTOSAR object tree. It holds an
 * optional variation point and two child collections, key-exchange references and cipher suites,
 * which are created when first read, on top of the identifiable data inherited from the base
 * class. The short-name indexer, the visitor, the generic property accessors, deletion and XML
 * output and input each walk this set of children, so a new property has to be added to each of
 * them. XML writing and reading must agree on element order: after the base elements, the reader
 * checks VARIATION-POINT, KEY-EXCHANGE-REFS and TLS-CIPHER-SUITES in that sequence. A static type
 * descriptor is built on first access and is returned by GetTypeDescriptor for every instance.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using iF = torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface
    #endregion

    #region Implementation
    
    /// <summary>
    /// Configuration of the Transport Layer Security protocol (TLS).
    /// </summary>
    public class TlsSecureComProps : AutosarIdentifiableObject, ITlsSecureComProps
    {
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Both collection fields start null and are filled by their properties on first read, so
        /// code that reads the fields directly can see null where the properties never do.
        /// </summary>
        private ICryptoServicePrimitiveObjectRefCollection _keyExchangeRefs;
        private ITlsCryptoCipherSuiteCollection _tlsCipherSuites;

        #region Constructors

        public TlsSecureComProps()
        {
        }

        public TlsSecureComProps(IAutosarObjectBase parent)
            : base (parent)
        {
        }

        public TlsSecureComProps(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // Only a non-null value is reparented to this object; assigning null drops the
                // reference and leaves the old variation point's ParentElement as it was.
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
            
        /// <remarks>Multiplicity=0..* Type=CryptoServicePrimitiveObject</remarks>
        public ICryptoServicePrimitiveObjectRefCollection KeyExchangeRefs
        {
            get
            {
                // Any read creates an empty collection owned by this object, including the Count
                // checks in AcceptVisitor and WriteElementsAsXml, so the property never returns
                // null.
                if (this._keyExchangeRefs == null)
                {
                    this._keyExchangeRefs = new CryptoServicePrimitiveObjectRefCollection (this);
                }

                return this._keyExchangeRefs;
            }
        }
        
        /// <remarks>Multiplicity=0..* Type=TlsCryptoCipherSuite</remarks>
        public ITlsCryptoCipherSuiteCollection TlsCipherSuites
        {
            get
            {
                if (this._tlsCipherSuites == null)
                {
                    this._tlsCipherSuites = new TlsCryptoCipherSuiteCollection (this);
                }

                return this._tlsCipherSuites;
            }
        }
        #endregion
                    
        #region Methods
            
        /// <summary>
        /// Finds a child element by its short name.
        /// </summary>
        /// <param name="shortName">Short name of the object to retrieve.</param>
        /// <returns>The referrable object with the given short name; null if not found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrable;

                // Cipher suites are searched first and the first non-null hit is returned. A
                // cipher suite therefore wins over a same-named object under Desc, AdminData,
                // Introduction, Annotations or VariationPoint, and entries in KeyExchangeRefs are
                // not searched at all.
                referrable = TlsCipherSuites[shortName];
                if (referrable != null)
                {
                    return referrable;
                }

                // Desc, AdminData, Introduction and VariationPoint are optional and are searched
                // only when present; Annotations is searched without a null check.
                if (Desc != null)
                {
                    referrable = Desc[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                if (this.AdminData != null)
                {
                    referrable = this.AdminData[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                if (Introduction != null)
                {
                    referrable = Introduction[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                referrable = Annotations[shortName];
                if (referrable != null)
                {
                    return referrable;
                }

                if (this.VariationPoint != null)
                {
                    referrable = this.VariationPoint[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                // No child in any searched branch has the short name.
                return null;
            }
        }
        
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; it is the property setter, not this method,
            // that makes this object its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint ();
            return this.VariationPoint;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, together with all of its children.
            if (IsDeleted)
            {
                return;    
            }
            
            visitor.Visit(this, role);

            // Children are visited only while the raised level stays within MaxLevel. For example,
            // with CurrentLevel 2 on entry and MaxLevel 2, the level becomes 3, so only this
            // object itself is visited.
            visitor.CurrentLevel ++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Null children and empty collections are not visited, and each child that is
                // visited receives the role name of its property.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading KeyExchangeRefs and TlsCipherSuites here creates empty collections if
                // they did not exist yet.
                if (KeyExchangeRefs.Count > 0)
                {
                    KeyExchangeRefs.AcceptVisitor(visitor, "KeyExchangeRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TlsCipherSuites.Count > 0)
                {
                    TlsCipherSuites.AcceptVisitor(visitor, "TlsCipherSuites");
                }
            }

            // Restores the level on the way out, so the caller's remaining siblings are checked
            // against the same depth.
            visitor.CurrentLevel--;
        }
            
        private static ITypeDescriptor _typeDescriptor;   

        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // Built once on first access and cached in the static field, so all instances
                // share one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(TlsSecureComProps));
                    // The XSD name is the element name used for this class in XML, and the base
                    // descriptor links it to AutosarIdentifiableObject's descriptor.
                    _typeDescriptor.XsdName = "TLS-SECURE-COM-PROPS";
                    _typeDescriptor.QualifiedName = "TlsSecureComProps";
                    _typeDescriptor.Description = "Configuration of the Transport Layer Security protocol (TLS).";
                    _typeDescriptor.RecommendedPackage = "SecureComProps";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsSecureComPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureComPropsHelper.TypeDescriptor);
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
                    // The class's own property descriptors are taken from the interface helpers by
                    // property name, in the order used by the accessors and the XML output.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["KeyExchangeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["TlsCipherSuites"]);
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
            // The base class is asked first, so its properties take precedence, and only names it
            // does not know are matched here.
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }
            
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "KeyExchangeRefs")
            {
                found = true;
                return KeyExchangeRefs;
            }
            else if (propertyName == "TlsCipherSuites")
            {
                found = true;
                return TlsCipherSuites;
            }

            // An unknown name reports found as false with a null result instead of throwing.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Same precedence as GetPropertyValue: a name the base handles returns true before any
            // check here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "KeyExchangeRefs")
            {
                // Collections are replaced, not merged: existing items are cleared, then each item
                // of the enumerable is added through the collection's own Add.
                KeyExchangeRefs.Clear();
                foreach (ICryptoServicePrimitiveObjectRef item in value as IEnumerable<ICryptoServicePrimitiveObjectRef>)
                {
                    KeyExchangeRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "TlsCipherSuites")
            {
                TlsCipherSuites.Clear();
                foreach (ITlsCryptoCipherSuite item in value as IEnumerable<ITlsCryptoCipherSuite>)
                {
                    TlsCipherSuites.Add(item);
                }
                return true;
            }

            // False tells the caller that the name matched no property.
            return false;
        }
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target's own children are deleted first by calling it with null, and it is
                // flagged deleted before it is looked up among this object's children.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a specific target, the first branch that holds it clears that property or
                // removes it from the collection and returns. The as-casts make Contains miss
                // objects of any other type.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || KeyExchangeRefs.Contains(objectToBeDeleted as ICryptoServicePrimitiveObjectRef))
            {
                KeyExchangeRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TlsCipherSuites.Contains(objectToBeDeleted as ITlsCryptoCipherSuite))
            {
                // Reached either for a null argument or for a cipher suite, and both cases end
                // here.
                TlsCipherSuites.DeleteChild (objectToBeDeleted);
                return;
            }
            else
            {
                // The target has already been flagged as deleted at this point.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml (XmlWriter xmlWriter)
        {
            // Base elements are written first, matching the order ReadElementsFromXml reads them
            // in.
            base.WriteElementsAsXml(xmlWriter);

            // A null variation point and empty collections are left out entirely rather than
            // written as empty wrappers, so a round trip yields empty collections again.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (KeyExchangeRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("KEY-EXCHANGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Each reference gets its own KEY-EXCHANGE-REF element inside the
                // KEY-EXCHANGE-REFS wrapper, and all of them use the namespace from
                // XmlFormatHelpers.
                foreach (ICryptoServicePrimitiveObjectRef item in KeyExchangeRefs)
                {
                    xmlWriter.WriteStartElement("KEY-EXCHANGE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (TlsCipherSuites.Count > 0)
            {
                xmlWriter.WriteStartElement("TLS-CIPHER-SUITES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete TlsCryptoCipherSuite class, so at
                // this point the collection has to hold only that class.
                foreach (TlsCryptoCipherSuite item in TlsCipherSuites)
                {
                    xmlWriter.WriteStartElement("TLS-CRYPTO-CIPHER-SUITE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        #region XML reader

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements, the current node is tested against each optional element in
            // a fixed order; an element that appears ahead of its turn is not picked up by these
            // checks.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The variation point is created and parented before its content is read, and the
                // Read that follows steps past the node its reader stops on.
                this.VariationPoint = CreateVariationPoint ();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-EXCHANGE-REFS")
            {
                // A self-closing KEY-EXCHANGE-REFS element has no end tag, so the loop is skipped
                // and only the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the matching end tag. Each KEY-EXCHANGE-REF becomes a new
                    // reference appended through AddNew and filled from the reader, and any other
                    // node is passed to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-EXCHANGE-REF")
                        {
                            ((IXmlFormat)KeyExchangeRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY-EXCHANGE-REFS")
                        {
                            break;
                        }
                        else
                        {
                            iF.HandleUnexpectedXmlNode (xmlReader, this, "KEY-EXCHANGE-REFS");
                        }
                    }
                }
                // Moves past the wrapper's end tag or the self-closing element, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-CIPHER-SUITES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each cipher suite is first added to the collection through AddNew and
                        // then filled from its TLS-CRYPTO-CIPHER-SUITE element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-CRYPTO-CIPHER-SUITE")
                        {
                            ((IXmlFormat)TlsCipherSuites.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TLS-CIPHER-SUITES")
                        {
                            break;
                        }
                        else
                        {
                            iF.HandleUnexpectedXmlNode (xmlReader, this, "TLS-CIPHER-SUITES");
                        }
                    }
                }
                // Same step as for the key-exchange wrapper: it leaves the reader on whatever
                // follows TLS-CIPHER-SUITES for the caller.
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }

    #endregion
}
