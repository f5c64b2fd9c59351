/*
 * Models one diagnostic certificate-transmit element in a model tree: an optional variation point,
 * two references created on first use, an optional timeout and a collection of certificate
 * evaluations. These children are exposed through several parallel paths that must stay in step
 * when a property is added or renamed: the short-name indexer, the visitor walk, lookup by
 * property name, deletion, and XML write/read. Both XML methods first let the base class handle
 * inherited elements, then handle the same five element names in one fixed order, so the reader
 * recognizes them only in the sequence the writer emits.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Extends the identifiable base with the members below; inherited children such as LongName,
    /// Desc, AdminData, Introduction and Annotations are handled alongside these in the indexer,
    /// visitor and delete logic.
    /// </summary>
    public class DiagnosticAuthTransmitCertificate : AutosarIdentifiableObject, IDiagnosticAuthTransmitCertificate
    {
        // Variables
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Null until AccessPermissionRef is first read; the getter creates it and it is never
        /// replaced afterwards.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Same lazy creation as the access permission reference; only the getter writes this
        /// field.
        /// </summary>
        private IDiagnosticAuthenticationClassObjectRef _authenticationClassRef;
        /// <summary>
        /// Meaningful only while _hasAuthenticationTimeout is true; clearing the flag hides the old
        /// value without resetting it.
        /// </summary>
        private double _authenticationTimeout;
        private bool _hasAuthenticationTimeout;
        /// <summary>
        /// Created on first access to CertificateEvaluations with this element as owner.
        /// </summary>
        private IDiagnosticAuthTransmitCertificateEvaluationCollection _certificateEvaluations;
        /// <summary>
        /// Shared by all instances and built once, on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        // Constructors
        public DiagnosticAuthTransmitCertificate()
            : base()
        {
        }

        /// <summary>
        /// Passes the parent to the base so the new element is attached to the tree from the start.
        /// </summary>
        public DiagnosticAuthTransmitCertificate(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticAuthTransmitCertificate(string shortName)
            : base(shortName)
        {
        }

        // References
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            // Assigning also re-parents the new value to this element, so the value has to
            // implement IAutosarObjectBase or the cast throws; assigning null just detaches
            // without touching the previous child.
            set
            {
                _variationPoint = value;

                if (value != null)
                {
                    IAutosarObjectBase autosarObject = (IAutosarObjectBase)value;
                    autosarObject.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null: the first read creates an empty reference owned by this element, so
        /// even visiting or writing XML creates it as a side effect.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }

                return _accessPermissionRef;
            }
        }

        public IDiagnosticAuthenticationClassObjectRef AuthenticationClassRef
        {
            get
            {
                if (_authenticationClassRef == null)
                {
                    _authenticationClassRef = new DiagnosticAuthenticationClassObjectRef(this);
                }

                return _authenticationClassRef;
            }
        }

        // Properties
        public double AuthenticationTimeout
        {
            // Reading before any value is set throws instead of returning 0, so callers should
            // test HasAuthenticationTimeout first.
            get
            {
                if (!HasAuthenticationTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticAuthTransmitCertificate.AuthenticationTimeout' failed. A value must be assigned first.");
                }

                return _authenticationTimeout;
            }

            // Any assignment, including 0, marks the timeout as present, so it will be written to
            // XML.
            set
            {
                _authenticationTimeout = value;
                HasAuthenticationTimeout = true;
            }
        }

        /// <summary>
        /// Setting this to false is how the timeout is removed; SetPropertyValue with null and
        /// nothing else in this class does so.
        /// </summary>
        public bool HasAuthenticationTimeout
        {
            get
            {
                return _hasAuthenticationTimeout;
            }

            set
            {
                _hasAuthenticationTimeout = value;
            }
        }

        /// <summary>
        /// Like the references, this always returns a collection, creating an empty one on first
        /// access.
        /// </summary>
        public IDiagnosticAuthTransmitCertificateEvaluationCollection CertificateEvaluations
        {
            get
            {
                if (_certificateEvaluations == null)
                {
                    _certificateEvaluations = new DiagnosticAuthTransmitCertificateEvaluationCollection(this);
                }

                return _certificateEvaluations;
            }
        }

        // Overrides
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches children in a fixed order and returns the first hit: certificate
            // evaluations, then Desc, AdminData, Introduction, Annotations, and last
            // VariationPoint. If a short name occurs in two places, the earlier one wins; the two
            // references are not searched, and null means no match anywhere.
            get
            {
                IAutosarReferrableObject autosarReferrableObject = CertificateEvaluations[shortName];

                if (autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                if (Desc != null)
                {
                    autosarReferrableObject = Desc[shortName];

                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }

                if (AdminData != null)
                {
                    autosarReferrableObject = AdminData[shortName];

                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }

                if (Introduction != null)
                {
                    autosarReferrableObject = Introduction[shortName];

                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }

                autosarReferrableObject = Annotations[shortName];

                if (autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }

                if (VariationPoint != null)
                {
                    autosarReferrableObject = VariationPoint[shortName];

                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }

                return null;
            }
        }

        // Methods
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new one from the factory; the setter
            // makes this element its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped along with its whole subtree, and the visitor is not
            // called for it.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children are visited one level deeper; with CurrentLevel 0 and MaxLevel 0 on entry,
            // the element itself is visited, the level becomes 1, every check below fails and no
            // child is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // The lazy getters mean this reference and the next one always exist here, so they are
            // always offered to the visitor when the depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AuthenticationClassRef != null)
            {
                ((IAutosarObjectBase)AuthenticationClassRef).AcceptVisitor(visitor, "AuthenticationClassRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && CertificateEvaluations.Count > 0)
            {
                ((IAutosarObjectBase)CertificateEvaluations).AcceptVisitor(visitor, "CertificateEvaluations");
            }

            // Restores the level so the caller's later siblings are visited at the depth they
            // started with.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Hides the base descriptor with one for this type; each property descriptor is taken by
        /// name from an interface helper's descriptor, so those names must exist there.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAuthTransmitCertificate));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-AUTH-TRANSMIT-CERTIFICATE";
                    _typeDescriptor.QualifiedName = "DiagnosticAuthTransmitCertificate";
                    _typeDescriptor.Description = "This meta-class represents the sub-function to transmit a certificate";
                    _typeDescriptor.RecommendedPackage = "DiagnosticAuthTransmitCertificates";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the interface descriptors this class realizes, most specific first and
                    // ending with the generic object and variation-point helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthTransmitCertificateHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationClassRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthTransmitCertificateHelper.TypeDescriptor.PropertyDescriptors["CertificateEvaluations"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // Access methods for properties and collections
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name known to the base is never
            // answered by the checks below.
            object objectProperty = base.GetPropertyValue(propertyName, ref found);

            if (found == true)
            {
                return objectProperty;
            }

            // Names are compared with ordinal, case-sensitive equality, so "variationPoint"
            // matches nothing here.
            if (string.Equals(propertyName, "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }

            if (string.Equals(propertyName, "AccessPermissionRef"))
            {
                found = true;
                return this.AccessPermissionRef;
            }

            if (string.Equals(propertyName, "AuthenticationClassRef"))
            {
                found = true;
                return this.AuthenticationClassRef;
            }

            // Here found is true even when null is returned, so null together with found = true
            // means the timeout exists as a property but is unset, while found = false means the
            // name is unknown.
            if (string.Equals(propertyName, "AuthenticationTimeout"))
            {
                found = true;

                if (HasAuthenticationTimeout)
                {
                    return this.AuthenticationTimeout;
                }
                else
                {
                    return null;
                }
            }

            if (string.Equals(propertyName, "CertificateEvaluations"))
            {
                found = true;
                return this.CertificateEvaluations;
            }

            // Leaves found false so the caller can tell an unknown name from a property whose
            // value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance; true means it already handled the name.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            if (string.Equals(propertyName, "VariationPoint"))
            {
                // The as cast turns a value of the wrong type into null, which clears the
                // variation point instead of throwing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // References can only be changed through the object returned by the getter, so setting
            // them by name is rejected.
            if (string.Equals(propertyName, "AccessPermissionRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthTransmitCertificate.AccessPermissionRef' is readonly.");
            }

            if (string.Equals(propertyName, "AuthenticationClassRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthTransmitCertificate.AuthenticationClassRef' is readonly.");
            }

            if (string.Equals(propertyName, "AuthenticationTimeout"))
            {
                // Null removes the timeout; any other value is unboxed as double, so a boxed int
                // or string throws InvalidCastException.
                if (value == null)
                {
                    HasAuthenticationTimeout = false;
                }
                else
                {
                    this.AuthenticationTimeout = (double)value;
                }

                return true;
            }

            if (string.Equals(propertyName, "CertificateEvaluations"))
            {
                // Replaces the whole collection: existing evaluations are removed before the value
                // is enumerated, and the value must be an enumerable of evaluations.
                CertificateEvaluations.Clear();

                foreach (IDiagnosticAuthTransmitCertificateEvaluation diagnosticAuthTransmitCertificateEvaluation in (value as IEnumerable<IDiagnosticAuthTransmitCertificateEvaluation>))
                {
                    CertificateEvaluations.Add(diagnosticAuthTransmitCertificateEvaluation);
                }
                return true;
            }

            // False tells the caller that no property of this name exists on this type or its
            // base.
            return false;
        }

        /// <summary>
        /// A non-null argument is first emptied recursively and marked deleted, then removed from
        /// the one slot that holds it. A null argument falls through every check and clears all
        /// children, which is how the recursive call at the top empties a child's own subtree.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // With a concrete target the search ends at the first slot that matched; with null
                // it goes on to clear the next slot.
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

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // This is the last slot, so both the null case and a matching evaluation return here.
            if (objectToBeDeleted == null || CertificateEvaluations.Contains(objectToBeDeleted as IDiagnosticAuthTransmitCertificateEvaluation))
            {
                CertificateEvaluations.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that none of the slots above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes inherited elements first; the order below must match what
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference without a target path is left out entirely, so lazily created empty
            // references add nothing to the output.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (AuthenticationClassRef != null && !string.IsNullOrEmpty(AuthenticationClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                AuthenticationClassRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The flag decides, not the value, so a timeout explicitly set to 0 is still written.
            if (HasAuthenticationTimeout)
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // Formats the double with the shared helper so written values can be read back by
                // ReadContentAsDouble below.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(AuthenticationTimeout));
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no wrapper element at all; otherwise each evaluation gets
            // its own element inside the wrapper.
            if (CertificateEvaluations.Count > 0)
            {
                xmlWriter.WriteStartElement("CERTIFICATE-EVALUATIONS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (DiagnosticAuthTransmitCertificateEvaluation diagnosticAuthTransmitCertificateEvaluation in CertificateEvaluations)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-AUTH-TRANSMIT-CERTIFICATE-EVALUATION", XmlFormatHelpers.ArNamespaceUrl);
                    diagnosticAuthTransmitCertificateEvaluation.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read the inherited elements, the reader is expected on the next
            // sibling; each block below reads one optional element only if it is the current node,
            // in written order.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "VARIATION-POINT"))
            {
                // Creates a new variation point with this element as parent before filling it from
                // the XML.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves past the element just read so the next check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "ACCESS-PERMISSION-REF"))
            {
                // The reference already exists through its getter, so the XML only fills its
                // content.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "AUTHENTICATION-CLASS-REF"))
            {
                AuthenticationClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "AUTHENTICATION-TIMEOUT"))
            {
                // An empty element such as <AUTHENTICATION-TIMEOUT/> is consumed but leaves the
                // timeout unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-TIMEOUT");
                    // ReadContentAsDouble parses the text as an XML Schema double and stops on the
                    // closing tag, which the Read below then passes.
                    this.AuthenticationTimeout = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "CERTIFICATE-EVALUATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "DIAGNOSTIC-AUTH-TRANSMIT-CERTIFICATE-EVALUATION"))
                        {
                            // AddNew appends a fresh evaluation to the collection, which is then
                            // filled from the current element.
                            CertificateEvaluations.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && string.Equals(xmlReader.LocalName, "CERTIFICATE-EVALUATIONS"))
                        {
                            break;
                        }
                        else
                        {
                            // The loop ends only at the closing CERTIFICATE-EVALUATIONS tag, so
                            // this handler must move the reader on or throw for the loop to
                            // finish.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CERTIFICATE-EVALUATIONS");
                        }
                    }
                }

                // Passes the closing tag, or the empty element itself, leaving the reader on the
                // next sibling.
                xmlReader.Read();
            }
        }
    } // DiagnosticAuthTransmitCertificate
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
