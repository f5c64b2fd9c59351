/*
 * Holds one TLS-IAM-REMOTE-SUBJECT element of an AUTOSAR model: an optional variation point, three
 * lazily created reference collections, a certificate common name and a derived-certificate flag
 * kept as text. These members are reached through several generic paths: the visitor walk, lookup
 * by short name, property get and set by name, child deletion, and XML write and read. Property
 * access and the XML paths call the AutosarIdentifiableObject base first and then handle the
 * members added here. The visitor, the indexer and deletion handle the inherited members
 * themselves. The write and read paths use the same fixed element order, so output written here
 * can be read back. The type descriptor is static, built on first use and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class defines the proxy information about the remote node in case of TLS. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class TlsIamRemoteSubject: AutosarIdentifiableObject, ITlsIamRemoteSubject
    {
        /// <summary>
        /// Owned child object; the VariationPoint setter gives it a back-link to this element, so
        /// it should be assigned through the property rather than directly.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// The three reference collection fields stay null until their property getter first runs.
        /// All code in this class goes through the getters, so it never sees null, and any read of
        /// Count creates the collection as a side effect.
        /// </summary>
        private ITlsCryptoCipherSuiteObjectRefCollection _acceptedCryptoCipherSuiteWithPskRefs;
        private ICryptoServiceCertificateObjectRefCollection _acceptedRemoteCertificateRefs;
        /// <summary>
        /// Null means the element is absent: WriteElementsAsXml skips it, while an empty string is
        /// written as an empty element.
        /// </summary>
        private string _certCommonName;
        /// <summary>
        /// Kept as the raw string rather than a bool, so text read from XML is written back
        /// unchanged, including a value the setter's check rejected.
        /// </summary>
        private string _derivedCertificateAccepted;
        private ITlsSecureComPropsObjectRefCollection _iamRelevantTlsSecureComPropsRefs;
        /// <summary>
        /// Static, so one descriptor serves every instance; it is filled on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #region Constructors
/// <summary>
        /// Constructs a new object
        /// </summary>
        public TlsIamRemoteSubject() {
        }

        /// <summary>
        /// Constructs a new object with a specified parent.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public TlsIamRemoteSubject(IAutosarObjectBase parent):
            base(parent) { }

        /// <summary>
        /// Constructs a new object with a specified short name.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        public TlsIamRemoteSubject(string shortName):
            base(shortName) { }

        #endregion

        /// <summary>
        /// Variation point of this element.
        /// </summary>
        public IVariationPoint VariationPoint {
            get {
                return _variationPoint;
            }
            // Assigning null only clears the field; a non-null value is re-parented to this
            // element before anyone reads it back.
            set {
                _variationPoint = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This role represents the list of accepted ciphers (support of pre-shared key).
        /// </summary>
        public ITlsCryptoCipherSuiteObjectRefCollection AcceptedCryptoCipherSuiteWithPskRefs {
            // Creates the collection with this element as its owner on first access, so later
            // calls return the same instance.
            get {
                if (_acceptedCryptoCipherSuiteWithPskRefs == null) {
                    _acceptedCryptoCipherSuiteWithPskRefs = new TlsCryptoCipherSuiteObjectRefCollection(this);
                }
                return _acceptedCryptoCipherSuiteWithPskRefs;
            }
        }

        /// <summary>
        /// This role represents the list of accepted certificate provided by the remote subject(support of Certificate). 
        /// </summary>
        public ICryptoServiceCertificateObjectRefCollection AcceptedRemoteCertificateRefs {
            // Same lazy pattern as AcceptedCryptoCipherSuiteWithPskRefs; the collection is owned
            // by this element.
            get {
                if (_acceptedRemoteCertificateRefs == null) {
                    _acceptedRemoteCertificateRefs = new CryptoServiceCertificateObjectRefCollection(this);
                }
                return _acceptedRemoteCertificateRefs;
            }
        }

        /// <summary>
        /// Name of the remote subject element in the remote certificate.
        /// </summary>
        public string CertCommonName
        {
            get {
                return _certCommonName;
            }
            // No check is applied here, unlike DerivedCertificateAccepted; null removes the
            // element from the XML output.
            set {
                _certCommonName = value;
            }
        }

        /// <summary>
        /// Indicates whether the derived certificates (chained remote certificate) are accepted by this Remote Subject 
        /// in case of TLS-authentication with Certificate.
        /// </summary>
        public string DerivedCertificateAccepted
        {
            get {
                return _derivedCertificateAccepted;
            }
            // A value that fails DomainClassHelpers.CheckBooleanFacets only produces a
            // pattern-constraint message for the validator, tagged with this element's path. The
            // value is still stored, so the model can hold and later write a rejected string.
            set {
                if (!DomainClassHelpers.CheckBooleanFacets(value)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DerivedCertificateAccepted", value));
                }
                _derivedCertificateAccepted = value;
            }
        }

        /// <summary>
        /// This reference represents the ARElement which holds the specification of the TLS Secure Communication Properties
        /// that are relevant for Iam.
        /// </summary>
        public ITlsSecureComPropsObjectRefCollection IamRelevantTlsSecureComPropsRefs {
            // Same lazy pattern as the other reference collections, owned by this element.
            get {
                if (_iamRelevantTlsSecureComPropsRefs == null) {
                    _iamRelevantTlsSecureComPropsRefs = new TlsSecureComPropsObjectRefCollection(this);
                }
                return _iamRelevantTlsSecureComPropsRefs;
            }
        }

        #region Overrides

        /// <summary>
        /// Returns the child object with the specified <see cref="IAutosarReferrableObject.ShortName">ShortName</see>
        /// or <c>null</c> if no such object exists.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            // Searches the child containers in a fixed order (Desc, AdminData, Introduction,
            // Annotations, VariationPoint) and returns the first match. A name that exists in two
            // places therefore resolves to the earlier container. The reference collections are
            // not searched, so a reference is never found by short name through this indexer.
            get {
                IAutosarReferrableObject element;
                if (this.Desc != null) {
                    element = this.Desc[shortName];
                    if (element != null) return element;
                }
                if (this.AdminData != null) {
                    element = this.AdminData[shortName];
                    if (element != null) return element;
                }
                if (this.Introduction != null) {
                    element = this.Introduction[shortName];
                    if (element != null) return element;
                }
                // Annotations is read without a null check, unlike the optional single children
                // above.
                element = this.Annotations[shortName];
                if (element != null) return element;
                if (this.VariationPoint != null) {
                    element = this.VariationPoint[shortName];
                    if (element != null) return element;
                }
                return null;
            }
        }

        #endregion

        #region Creation methods

        /// <summary>
        /// Creates a new object of type VariationPoint as value of the VariationPoint role property.
        /// </summary>
        /// <returns>Created object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new object gets its parent link and
            // any earlier variation point is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        /// <summary>
        /// Visits this element, then its children one level deeper, in the same order as the
        /// members are written to XML. Inherited children are visited here directly instead of
        /// through the base class, so a child added to the base would also need a line here.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, which is how
            // DeleteChild hides removed objects from visitors.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Children count as one level below this element, and each child call rechecks the
            // limit. Example: with MaxLevel 0 and CurrentLevel 0, this element is visited, the
            // level becomes 1 and every child check fails, so only this element is reported.
            visitor.CurrentLevel++;
            // Collections are visited only when non-empty and single children only when non-null,
            // so the role name is reported only for members that hold data.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Reading Count here creates the lazy collections even when the visit then skips them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AcceptedCryptoCipherSuiteWithPskRefs.Count > 0) this.AcceptedCryptoCipherSuiteWithPskRefs.AcceptVisitor(visitor, "AcceptedCryptoCipherSuiteWithPskRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AcceptedRemoteCertificateRefs.Count > 0) this.AcceptedRemoteCertificateRefs.AcceptVisitor(visitor, "AcceptedRemoteCertificateRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.IamRelevantTlsSecureComPropsRefs.Count > 0) this.IamRelevantTlsSecureComPropsRefs.AcceptVisitor(visitor, "IamRelevantTlsSecureComPropsRefs");

            // Restores the level so the parent's remaining sibling checks compare against its own
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the AUTOSAR type descriptor for this class in the AUTOSAR specification.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor {
            // Built once and then cached in the static field, so every instance and every later
            // call shares the same descriptor object.
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(TlsIamRemoteSubject));
                    // fully filled type descriptor
                    _typeDescriptor.XsdName = "TLS-IAM-REMOTE-SUBJECT";
                    _typeDescriptor.QualifiedName = "TlsIamRemoteSubject";
                    _typeDescriptor.Description = "This meta-class defines the proxy information about the remote node in case of TLS. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "IamRemoteSubjects";
                    // Links to the base class descriptor, so inherited properties can be found
                    // through the chain instead of being listed again below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The helper descriptors list the interfaces this class exposes in the
                    // metamodel, from the most specific one up to IAutosarObject.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsIamRemoteSubjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractIamRemoteSubjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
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
                    // Property descriptors are borrowed from the interface helpers by string key.
                    // Each key must match the name used in those helpers and in the
                    // GetPropertyValue and SetPropertyValue switches.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsIamRemoteSubjectHelper.TypeDescriptor.PropertyDescriptors["AcceptedCryptoCipherSuiteWithPskRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsIamRemoteSubjectHelper.TypeDescriptor.PropertyDescriptors["AcceptedRemoteCertificateRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsIamRemoteSubjectHelper.TypeDescriptor.PropertyDescriptors["CertCommonName"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsIamRemoteSubjectHelper.TypeDescriptor.PropertyDescriptors["DerivedCertificateAccepted"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsIamRemoteSubjectHelper.TypeDescriptor.PropertyDescriptors["IamRelevantTlsSecureComPropsRefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so a caller holding a base-class reference still gets
        /// this class's descriptor through virtual dispatch.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns a property value of the object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Specifies whether the specified property is defined for the object.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first, so an inherited property name never reaches the switch
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return value;
            }
            // The case labels match the property descriptor names registered in TypeDescriptor.
            // Collection properties return the live collection, so a caller that changes the
            // result changes this element.
            switch (propertyName) {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "AcceptedCryptoCipherSuiteWithPskRefs":
                    found = true;
                    return AcceptedCryptoCipherSuiteWithPskRefs;
                case "AcceptedRemoteCertificateRefs":
                    found = true;
                    return AcceptedRemoteCertificateRefs;
                case "CertCommonName":
                    found = true;
                    return CertCommonName;
                case "DerivedCertificateAccepted":
                    found = true;
                    return DerivedCertificateAccepted;
                case "IamRelevantTlsSecureComPropsRefs":
                    found = true;
                    return IamRelevantTlsSecureComPropsRefs;
            }
            // Unknown names report found = false and a null value, so a caller can tell a missing
            // property from one whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value of the object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value to be set.</param>
        /// <returns><c>true</c> if the property is defined for the object; 
        /// <c>false</c> if the property name is unknown.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are set by the base class first; only names it does not know fall
            // through to this switch.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            switch (propertyName) {
                case "VariationPoint":
                    // A value of the wrong type becomes null through the cast, which clears the
                    // variation point instead of raising an error.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "AcceptedCryptoCipherSuiteWithPskRefs":
                    // The collection is replaced as a whole: it is cleared, then refilled from the
                    // given sequence. Example: existing refs A and B with value [C] leave only C.
                    this.AcceptedCryptoCipherSuiteWithPskRefs.Clear();
                    foreach (ITlsCryptoCipherSuiteObjectRef item in value as IEnumerable<ITlsCryptoCipherSuiteObjectRef>) {
                        this.AcceptedCryptoCipherSuiteWithPskRefs.Add(item);
                    }
                    return true;
                case "AcceptedRemoteCertificateRefs":
                    this.AcceptedRemoteCertificateRefs.Clear();
                    foreach (ICryptoServiceCertificateObjectRef item in value as IEnumerable<ICryptoServiceCertificateObjectRef>) {
                        this.AcceptedRemoteCertificateRefs.Add(item);
                    }
                    return true;
                case "CertCommonName":
                    // A non-string value becomes null through the cast, which removes the common
                    // name.
                    CertCommonName = value as string;
                    return true;
                case "DerivedCertificateAccepted":
                    // Goes through the property so the boolean check and validator message also
                    // apply to names set by this path.
                    DerivedCertificateAccepted = value as string;
                    return true;
                case "IamRelevantTlsSecureComPropsRefs":
                    this.IamRelevantTlsSecureComPropsRefs.Clear();
                    foreach (ITlsSecureComPropsObjectRef item in value as IEnumerable<ITlsSecureComPropsObjectRef>) {
                        this.IamRelevantTlsSecureComPropsRefs.Add(item);
                    }
                    return true;
            }
            return false;
        }

        #region Delete child

        /// <summary>
        /// Deleting a child first clears the child's own subtree (DeleteChild(null)) and marks it
        /// deleted, so visitors skip it afterwards. The three reference collections are searched as
        /// well; an object found nowhere ends in ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own subtree is cleared first, then the child is flagged, so
            // AcceptVisitor skips it even if something still holds a reference to it.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Try to find the child and remove it; at the moment access is only possible by iteration
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single children are matched by reference equality and removed by setting the member
            // to null.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The reference collections are searched after the inherited containers, and each is
            // searched only when the cast gives a matching reference type.
            if (objectToBeDeleted == null || AcceptedCryptoCipherSuiteWithPskRefs.Contains(objectToBeDeleted as ITlsCryptoCipherSuiteObjectRef)) {
                AcceptedCryptoCipherSuiteWithPskRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AcceptedRemoteCertificateRefs.Contains(objectToBeDeleted as ICryptoServiceCertificateObjectRef)) {
                AcceptedRemoteCertificateRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || IamRelevantTlsSecureComPropsRefs.Contains(objectToBeDeleted as ITlsSecureComPropsObjectRef)) {
                IamRelevantTlsSecureComPropsRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The variation point is checked last, and there is no early return here, because
            // nothing follows except the error branch.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) {
                this.VariationPoint = null;
            }
            else {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region Read/Write

        /// <summary>
        /// Writes base-class elements first, then this class's elements in the fixed order that
        /// ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // write xml schema base class elements
            base.WriteElementsAsXml(xmlWriter);
            // write xml schema relationship elements
            if (this.VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes nothing, not even its wrapper element. Each reference is
            // wrapped in a singular element inside the plural wrapper, for example
            // ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS containing one
            // ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF per item.
            if (this.AcceptedCryptoCipherSuiteWithPskRefs.Count > 0) {
                xmlWriter.WriteStartElement("ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ITlsCryptoCipherSuiteObjectRef item in this.AcceptedCryptoCipherSuiteWithPskRefs) {
                    xmlWriter.WriteStartElement("ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.AcceptedRemoteCertificateRefs.Count > 0) {
                xmlWriter.WriteStartElement("ACCEPTED-REMOTE-CERTIFICATE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ICryptoServiceCertificateObjectRef item in this.AcceptedRemoteCertificateRefs) {
                    xmlWriter.WriteStartElement("ACCEPTED-REMOTE-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The check uses the backing field, so only null skips the element; an empty string
            // still writes an empty CERT-COMMON-NAME.
            if (_certCommonName != null) {
                xmlWriter.WriteStartElement("CERT-COMMON-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CertCommonName);
                xmlWriter.WriteEndElement();
            }
            // The stored string is written as is, including a value that failed the setter's
            // check.
            if (_derivedCertificateAccepted != null) {
                xmlWriter.WriteStartElement("DERIVED-CERTIFICATE-ACCEPTED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DerivedCertificateAccepted);
                xmlWriter.WriteEndElement();
            }
            if (this.IamRelevantTlsSecureComPropsRefs.Count > 0) {
                xmlWriter.WriteStartElement("IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ITlsSecureComPropsObjectRef item in this.IamRelevantTlsSecureComPropsRefs) {
                    xmlWriter.WriteStartElement("IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads base-class elements first, then tests for each of this class's elements once, in
        /// the same order they are written. An element that appears out of that order is not picked
        /// up here and is left at the reader's current position.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // read xml base class elements
            base.ReadElementsFromXml(xmlReader);
            // read xml schema relationship elements
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                // CreateVariationPoint already attaches the new object through the setter, so the
                // assignment keeps the same instance and the nested read fills it.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // read over end tag
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS") {
                // A self-closing wrapper such as <ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS/> has
                // no children and no end tag, so only the single Read after this block is needed
                // to move past it.
                if (!xmlReader.IsEmptyElement) {
                    // skip start tag
                    xmlReader.Read();
                    // The loop reads one child reference per pass until the wrapper's end tag. Any
                    // other node goes to XmlFormatUtilities.HandleUnexpectedXmlNode before the
                    // loop checks again.
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REF") {
                            // AddNew creates the reference inside the collection before it is
                            // filled, so a reference that reads only partly still stays in the
                            // collection.
                            this.AcceptedCryptoCipherSuiteWithPskRefs.AddNew().ReadFromXml(xmlReader);
                            // read over end tag
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS") {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS");
                    }
                }
                // skip end tag
                xmlReader.Read();
            }
            // Same wrapper-and-loop pattern as above, for the certificate references.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCEPTED-REMOTE-CERTIFICATE-REFS") {
                if (!xmlReader.IsEmptyElement) {
                    // skip start tag
                    xmlReader.Read();
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCEPTED-REMOTE-CERTIFICATE-REF") {
                            this.AcceptedRemoteCertificateRefs.AddNew().ReadFromXml(xmlReader);
                            // read over end tag
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ACCEPTED-REMOTE-CERTIFICATE-REFS") {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACCEPTED-REMOTE-CERTIFICATE-REFS");
                    }
                }
                // skip end tag
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CERT-COMMON-NAME") {
                // For an empty element the property keeps whatever value it had, which is null on
                // a newly constructed object.
                if (!xmlReader.IsEmptyElement) {
                    // skip start tag
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CERT-COMMON-NAME");
                    // ReadContentAsString consumes the text node and stops on the end tag, which
                    // the following Read then skips.
                    CertCommonName = xmlReader.ReadContentAsString();
                }
                // skip end tag
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVED-CERTIFICATE-ACCEPTED") {
                if (!xmlReader.IsEmptyElement) {
                    // skip start tag
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DERIVED-CERTIFICATE-ACCEPTED");
                    // Goes through the property, so text read from XML gets the same boolean check
                    // and validator message as a value set in code.
                    DerivedCertificateAccepted = xmlReader.ReadContentAsString();
                }
                // skip end tag
                xmlReader.Read();
            }
            // Same wrapper-and-loop pattern, for the secure-communication property references;
            // this is the last element this class reads.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS") {
                if (!xmlReader.IsEmptyElement) {
                    // skip start tag
                    xmlReader.Read();
                    while (true) {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF") {
                            this.IamRelevantTlsSecureComPropsRefs.AddNew().ReadFromXml(xmlReader);
                            // read over end tag
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS") {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS");
                    }
                }
                // skip end tag
                xmlReader.Read();
            }
        }

        #endregion
    }
}
