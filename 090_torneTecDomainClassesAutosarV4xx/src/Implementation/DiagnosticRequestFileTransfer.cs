/*
 * Models one diagnostic service instance in an AUTOSAR model tree and connects it to the
 * framework's generic machinery: short-name lookup, visitor traversal, reflective property access,
 * child deletion, and XML writing and reading. It holds an optional variation point plus two
 * object references. The references are created on first read, so their getters never return null,
 * while the variation point stays null until it is assigned or created. XML is written as
 * VARIATION-POINT, ACCESS-PERMISSION-REF and REQUEST-FILE-TRANSFER-CLASS-REF after the base
 * elements, and reading expects them in that same order. Type metadata is built once on first
 * access and is shared by every instance through a static field.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This diagnostic service instance implements the UDS service 0x38.
    /// </summary>
    public class DiagnosticRequestFileTransfer : AutosarIdentifiableObject, IDiagnosticRequestFileTransfer
    {
        /// <summary>
        /// Set only through the VariationPoint property, so an assigned value also gets this object
        /// as its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Null until AccessPermissionRef is first read; from then on it holds the same reference
        /// object.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        private IDiagnosticRequestFileTransferClassObjectRef _requestFileTransferClassRef;
        /// <summary>
        /// Static cache shared by all instances, filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// None of the constructors touch this class's fields, so a new instance has no variation
        /// point and neither reference exists until it is accessed.
        /// </summary>
        public DiagnosticRequestFileTransfer()
            : base()
        {
        }

        public DiagnosticRequestFileTransfer(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticRequestFileTransfer(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Variation points constraining the value
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                this._variationPoint = value;
                // The null check lets callers clear the property; the previous value, if any,
                // keeps whatever ParentElement it already had.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Defines an access permission that shall be met for this diagnostic service instance to be visible and available for the client. This defines the [ISO_14229-1_2020]{DRAFT}[t83] value used for SecurityAccessType and ServiceToRespondTo parameter.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Lazy creation makes the getter non-null, but any read creates the object as a
                // side effect, including reads from AcceptVisitor, GetPropertyValue and
                // WriteElementsAsXml.
                if (this._accessPermissionRef == null)
                {
                    this._accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }

                return this._accessPermissionRef;
            }
        }

        /// <summary>
        /// Defines additional behavior regarding the file transfer. The server indicates whether or not this request class is supported. Required in case at least one file transfer request class exists in given context.
        /// </summary>
        public IDiagnosticRequestFileTransferClassObjectRef RequestFileTransferClassRef
        {
            get
            {
                if (this._requestFileTransferClassRef == null)
                {
                    // Same lazy pattern as AccessPermissionRef, with this instance passed as the
                    // owner of the new reference.
                    this._requestFileTransferClassRef = new DiagnosticRequestFileTransferClassObjectRef(this);
                }

                return this._requestFileTransferClassRef;
            }
        }

        /// <summary>
        /// Gets the referrable with a specified short name
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in the order Desc, AdminData, Introduction, Annotations,
                // VariationPoint, and the first non-null hit wins, so a short name that occurs in
                // both Desc and Annotations resolves to the Desc entry; the two references are not
                // searched, and an unknown name yields null.
                IAutosarReferrableObject referrable;

                if (this.Desc != null)
                {
                    referrable = this.Desc[shortName];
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

                if (this.Introduction != null)
                {
                    referrable = this.Introduction[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                // Annotations is indexed without a null check, unlike the optional single-valued
                // children above it.
                referrable = this.Annotations[shortName];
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

                return null;
            }
        }

        /// <summary>
        /// Creates a new variation point object
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property sets the parent link, and any existing variation
            // point is replaced rather than reused.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Double dispatches the visitor.
        /// </summary>
        /// <param name="visitor">An object implementing the visitor interface.</param>
        /// <param name="role">The role of this object (i.e. its property name in the parent element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and Visit is not called
            // for it.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The depth goes up before the children are visited, and each child is entered only
            // while CurrentLevel <= MaxLevel; with MaxLevel 0, this object is still visited, but
            // CurrentLevel becomes 1 and no child is reached.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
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
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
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
                // The getter creates the reference if needed, so this check always passes and the
                // reference is visited even when it has no target.
                if (this.AccessPermissionRef != null)
                {
                    this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.RequestFileTransferClassRef != null)
                {
                    this.RequestFileTransferClassRef.AcceptVisitor(visitor, "RequestFileTransferClassRef");
                }
            }

            // Restoring the depth lets the caller's next sibling be visited at the same level as
            // this object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first call builds the descriptor and later calls return the cached one; the
                // base descriptor is linked rather than copied.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestFileTransfer));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-FILE-TRANSFER";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransfer";
                    _typeDescriptor.Description = "This diagnostic service instance implements the UDS service 0x38.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestFileTransfers";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestFileTransferHelper.TypeDescriptor);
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

                    // Only the three properties introduced at this level are added, and each
                    // reuses the descriptor already defined on the matching interface helper
                    // instead of creating a new one.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestFileTransferHelper.TypeDescriptor.PropertyDescriptors["RequestFileTransferClassRef"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so a caller holding a base-typed reference still gets
            // this class's metadata.
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first and reports through found; only names it does not know
            // reach the case-sensitive comparisons below.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                // Reading a reference by name goes through the lazy getter, so it creates the
                // reference if it did not exist yet.
                return this.AccessPermissionRef;
            }

            if (propertyName == "RequestFileTransferClassRef")
            {
                found = true;
                return this.RequestFileTransferClassRef;
            }

            // found is reset explicitly, so an unknown name gives found false and a null result
            // whatever the base left in it.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited properties first, and a true result from it ends the
            // call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // Because of the 'as' cast, a value that is not an IVariationPoint stores null,
                // and the method still returns true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "AccessPermissionRef")
            {
                // Throwing here, instead of returning false, separates a known read-only reference
                // from an unknown name, which returns false at the end.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestFileTransfer.AccessPermissionRef' is readonly.");
            }

            if (propertyName == "RequestFileTransferClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestFileTransfer.RequestFileTransferClassRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// With a child argument, the child first clears its own children, is marked deleted, and
        /// is then removed from whichever slot holds it, and the method returns; with null, every
        /// slot from ShortNameFragments down to VariationPoint is cleared in turn and nothing is
        /// thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // With a specific child, the method returns after the first matching slot, so
                // later slots are not examined.
                if (objectToBeDeleted != null) return;
            }
            {
                if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
                {
                    this.LongName = null;
                    if (objectToBeDeleted != null) return;
                }
                {
                    if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
                    {
                        this.Desc = null;
                        if (objectToBeDeleted != null) return;
                    }
                    {
                        if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
                        {
                            this.AdminData = null;
                            if (objectToBeDeleted != null) return;
                        }
                        {
                            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
                            {
                                this.Introduction = null;
                                if (objectToBeDeleted != null) return;
                            }
                            {
                                if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
                                {
                                    this.Annotations.DeleteChild(objectToBeDeleted);
                                    if (objectToBeDeleted != null) return;
                                }
                                {
                                    // In null mode this is the last slot to be cleared; a non-null
                                    // argument that reaches this point matched none of the slots
                                    // above.
                                    if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
                                    {
                                        this.VariationPoint = null;
                                    }
                                    else
                                    {
                                        // By this point the argument has already been marked
                                        // deleted and its own children cleared, even though it is
                                        // reported as not belonging to this parent.
                                        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, and the elements below follow in the same order
            // that ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.AccessPermissionRef != null)
            {
                // A reference with a null or empty TargetPath is left out, so a reference created
                // only by reading its getter produces no element.
                if (!string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    this.AccessPermissionRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            if (this.RequestFileTransferClassRef != null)
            {
                if (!string.IsNullOrEmpty(this.RequestFileTransferClassRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("REQUEST-FILE-TRANSFER-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    this.RequestFileTransferClassRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read its part, each optional element is consumed only if the
            // reader is positioned on it, in this fixed order; an element that appears out of
            // order is not read here.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same new object again before it is filled from XML.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader on, so the next check looks at the node that follows this
                // element.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
            {
                // The getter creates the reference if needed, and the reference then reads its own
                // content from the current element.
                this.AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUEST-FILE-TRANSFER-CLASS-REF"))
            {
                this.RequestFileTransferClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
