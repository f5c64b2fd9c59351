namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class provides the ability to associate a CryptoProvider with a collection of the checksums
    /// computed for artifacts.
    /// </summary>
    public class ArtifactChecksumToCryptoProviderMapping : AutosarIdentifiableObject, IArtifactChecksumToCryptoProviderMapping
    {
        #region private fields
        private IVariationPoint _variationPoint;
        private IArtifactChecksumObjectRefCollection _artifactChecksumRefs;
        private ICryptoProviderObjectRef _cryptoProviderRef;
        /// <summary>
        /// This descriptor is built once, on first access, and then shared by all instances. The
        /// lazy check is not synchronized.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region constructors
        /// <summary>
        /// Returns a new instance of type <see cref="ArtifactChecksumToCryptoProviderMapping"/>. This constructor is not for public usage. Please use 
        /// <see cref="V4xxFactory"/> or <see cref="GalroDorUnitPackage"/>.
        /// </summary>
        public ArtifactChecksumToCryptoProviderMapping()
        {
        }

        /// <summary>
        /// Returns a new instance of type <see cref="ArtifactChecksumToCryptoProviderMapping"/> owned by the given parent. This constructor is not 
        /// for public usage. Please use <see cref="V4xxFactory"/> or <see cref="GalroDorUnitPackage"/>.
        /// </summary>
        /// <param name="parent">The parent instance.</param>
        public ArtifactChecksumToCryptoProviderMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Returns a new instance of type <see cref="ArtifactChecksumToCryptoProviderMapping"/> owned by the given parent. This constructor is not
        /// for public usage. Please use <see cref="V4xxFactory"/> or <see cref="GalroDorUnitPackage"/>.
        /// </summary>
        /// <param name="shortName">The short name of the referrable object.</param>
        public ArtifactChecksumToCryptoProviderMapping(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region public methods: as properties
        /// <summary>
        /// The contained instance of class <see cref="IVariationPoint"/> or null.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            // Assigning a variation point also re-parents it to this object. Assigning null only
            // clears the field, so the old child keeps its ParentElement.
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
        /// Reference instances of role <see cref="IArtifactChecksumObjectRef"/>.
        /// </summary>
        public IArtifactChecksumObjectRefCollection ArtifactChecksumRefs
        {
            // The collection is created on first read and bound to this owner, so this getter
            // never returns null. Code that only needs to test for emptiness still allocates the
            // collection by calling it.
            get
            {
                if (_artifactChecksumRefs == null)
                {
                    _artifactChecksumRefs = new ArtifactChecksumObjectRefCollection(this);
                }
                return _artifactChecksumRefs;
            }
        }

        /// <summary>
        /// Reference instance of role <see cref="ICryptoProviderObjectRef"/>.
        /// </summary>
        public ICryptoProviderObjectRef CryptoProviderRef
        {
            // The reference object is created on first read, so this getter never returns null.
            // The null checks in AcceptVisitor and WriteElementsAsXml therefore always pass.
            // Whether a reference is really present depends on TargetPath.
            get
            {
                if (_cryptoProviderRef == null)
                {
                    _cryptoProviderRef = new CryptoProviderObjectRef(this);
                }
                return _cryptoProviderRef;
            }
        }

        /// <summary>
        /// Inner referrable objects contained directly or indirectly in this package.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // The lookup searches children in a fixed order: Desc, AdminData, Introduction,
            // Annotations, then VariationPoint. The first match wins, so if two of them hold the
            // same short name, the earlier one shadows the later.
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is indexed without a null check, unlike the optional children above
                // it. This relies on the base always supplying a collection.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #endregion

        #region public methods: creater/adder
        /// <summary>
        /// Creates a new instance of <see cref="IVariationPoint"/> and assigns it to property 'VariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // This replaces any existing variation point without detaching the previous one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region public methods: visitor
        /// <summary>
        /// Accepts an <see cref="IVisitor"/> instance to iterate the object tree containing this instance.
        /// This implements the visitor pattern to operate on this library.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">If not null, the role or property this object is beeing accessed in by its parent instance. Can be used to select various navigation paths to iterate through.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor is not
            // called for it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered again at the end, so
            // a visitor can bound depth through MaxLevel. With MaxLevel at 0, only this object is
            // visited. Each child check re-reads CurrentLevel, so it must come back to the same
            // value after every child.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading ArtifactChecksumRefs and CryptoProviderRef here creates them if they are
            // missing. The CryptoProviderRef check therefore always succeeds, even when no target
            // is set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ArtifactChecksumRefs.Count > 0)
            {
                ArtifactChecksumRefs.AcceptVisitor(visitor, "ArtifactChecksumRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && CryptoProviderRef != null)
            {
                CryptoProviderRef.AcceptVisitor(visitor, "CryptoProviderRef");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region public methods: type descriptor
        /// <summary>
        /// Gets the type descriptor of the class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ArtifactChecksumToCryptoProviderMapping));
                    _typeDescriptor.XsdName = @"ARTIFACT-CHECKSUM-TO-CRYPTO-PROVIDER-MAPPING";
                    _typeDescriptor.QualifiedName = @"ArtifactChecksumToCryptoProviderMapping";
                    _typeDescriptor.Description = @"This meta-class provides the ability to associate a CryptoProvider with a collection of the checksums computed for artifacts.";
                    _typeDescriptor.RecommendedPackage = @"FCInteractions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // The realized interfaces are listed from the most specific to the most
                    // general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArtifactChecksumToCryptoProviderMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are shared with the interface helper descriptors
                    // rather than copied. They must exist there under these exact names, or the
                    // indexer lookup fails.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArtifactChecksumToCryptoProviderMappingHelper.TypeDescriptor.PropertyDescriptors["ArtifactChecksumRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArtifactChecksumToCryptoProviderMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoProviderRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region protected methods: property value handling
        /// <summary>
        /// Gets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Returns true if such property exists.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited property names first. A name it knows can never
            // reach the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == @"ArtifactChecksumRefs")
            {
                found = true;
                return ArtifactChecksumRefs;
            }
            if (propertyName == @"CryptoProviderRef")
            {
                found = true;
                return CryptoProviderRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>True, if a object for the given property could be found. False, if no object for the property was found and no new value has been set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Any value that is not an IVariationPoint is silently stored as null, and true is
            // still returned.
            if (propertyName == @"VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == @"ArtifactChecksumRefs")
            {
                // The collection is cleared before enumerating. A null or non-matching value
                // leaves it empty and then throws NullReferenceException on GetEnumerator.
                ArtifactChecksumRefs.Clear();
                System.Collections.Generic.IEnumerator<IArtifactChecksumObjectRef> objEnum = (value as System.Collections.Generic.IEnumerable<IArtifactChecksumObjectRef>).GetEnumerator();
                while (objEnum.MoveNext())
                {
                    IArtifactChecksumObjectRef entry = objEnum.Current;
                    ArtifactChecksumRefs.Add(entry);
                }
                return true;
            }
            if (propertyName == @"CryptoProviderRef")
            {
                // References can only be edited through the object returned by the getter, never
                // replaced by name.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ArtifactChecksumToCryptoProviderMapping.CryptoProviderRef' is readonly.");
            }
            return false;
        }
        #endregion

        #region internal methods
        /// <summary>
        /// Deletes the given instance of type <see cref="IAutosarObjectBase"/>. The instance has to be a direct child of this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">The instance to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target is cleared recursively first. Passing null asks it to drop all of its
                // own children, because every branch accepts null. The target is then marked
                // deleted before it is unlinked here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
            if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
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
            if (objectToBeDeleted == null || ArtifactChecksumRefs.Contains(objectToBeDeleted as IArtifactChecksumObjectRef))
            {
                ArtifactChecksumRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else
            {
                // By this point the child has already been recursively cleared and marked deleted,
                // even though it was not found here. CryptoProviderRef is not handled, so deleting
                // it ends up in this branch.
                throw new System.ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the child object instances of class <see cref="ArtifactChecksumToCryptoProviderMapping"/> as XML elements. This instance itself has already been written in another method.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> instance to write to.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // VariationPoint : VariationPoint
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // ArtifactChecksumRefs : ArtifactChecksumObjectRef
            if (ArtifactChecksumRefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"ARTIFACT-CHECKSUM-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IArtifactChecksumObjectRef current in ArtifactChecksumRefs)
                {
                    xmlWriter.WriteStartElement(@"ARTIFACT-CHECKSUM-REF", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // CryptoProviderRef : CryptoProviderObjectRef
            if (CryptoProviderRef != null && !string.IsNullOrEmpty(CryptoProviderRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"CRYPTO-PROVIDER-REF", XmlFormatHelpers.ArNamespaceUrl);
                CryptoProviderRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child object instances of class <see cref="ArtifactChecksumToCryptoProviderMapping"/> from XML elements. This instance itself has already been read in another method.
        /// </summary>
        /// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> instance to read from.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Each block below reads at most one element and advances past it, so the elements
            // must appear in schema order. An element that is out of order is left for the caller
            // to handle.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats it
                // with the same instance.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"ARTIFACT-CHECKSUM-REFS")
            {
                // An empty <ARTIFACT-CHECKSUM-REFS/> has no end tag, so the loop is skipped. The
                // Read after the if steps past either the empty element or the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"ARTIFACT-CHECKSUM-REF")
                        {
                            ArtifactChecksumRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == @"ARTIFACT-CHECKSUM-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // This is expected to consume or skip the unexpected node. If it does
                            // not advance the reader, the loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ARTIFACT-CHECKSUM-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"CRYPTO-PROVIDER-REF")
            {
                CryptoProviderRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }

}
