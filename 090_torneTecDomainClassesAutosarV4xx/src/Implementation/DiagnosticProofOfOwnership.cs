/*
 * Models a diagnostic proof-of-ownership element that has an optional variation point, two object
 * references and an optional timeout, and fits it into the generic object model of its base class.
 * The two references are created on first read, so callers never get null for them. The timeout
 * pairs a stored value with a flag, and its getter throws until a value is assigned. Named
 * property access and XML reading and writing ask the base class first and then handle this
 * class's own members. The visitor walk and deletion cover the inherited children themselves
 * before the own ones. XML reading depends on the own elements arriving in the same order in which
 * WriteElementsAsXml emits them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticProofOfOwnership : AutosarIdentifiableObject, IDiagnosticProofOfOwnership
    {
        #region Constructors

        public DiagnosticProofOfOwnership()
        {
        }

        /// <summary>
        /// Hands the parent to the base constructor, which the other two constructors do not do.
        /// </summary>
        public DiagnosticProofOfOwnership(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base constructor.
        /// </summary>
        public DiagnosticProofOfOwnership(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Implementation of IHasVariationPoint
        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null clears the field but leaves the previous variation point's
                // ParentElement unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    // Claims the new variation point by pointing its ParentElement back at this
                    // object.
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Implementation of IDiagnosticServiceInstance
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get 
            {
                // Created lazily with this object as owner, so the getter never returns null and
                // every later read returns the same instance. Whether the reference points
                // anywhere is judged by its TargetPath, as WriteElementsAsXml shows.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }

        #endregion

        #region Implementation of IDiagnosticAuthentication
        private IDiagnosticAuthenticationClassObjectRef _authenticationClassRef;
        public IDiagnosticAuthenticationClassObjectRef AuthenticationClassRef
        {
            get 
            {
                // Same lazy creation as AccessPermissionRef: the first read creates the reference
                // with this object as owner, and later reads reuse it.
                if (_authenticationClassRef == null)
                {
                    _authenticationClassRef = new DiagnosticAuthenticationClassObjectRef(this);
                }
                return _authenticationClassRef;
            }
        }

        /// <summary>
        /// Meaningful only while _hasAuthenticationTimeout is true. Clearing the flag keeps the old
        /// number stored but hides it from the getter.
        /// </summary>
        private double _authenticationTimeout;

        private bool _hasAuthenticationTimeout;

        public double AuthenticationTimeout
        {
            get 
            {
                // Reading before any assignment throws rather than returning 0. GetPropertyValue
                // and WriteElementsAsXml check HasAuthenticationTimeout first to avoid this.
                if (!this.HasAuthenticationTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticProofOfOwnership.AuthenticationTimeout' failed. A value must be assigned first.");
                }
                return _authenticationTimeout;
            }
            set 
            {
                _authenticationTimeout = value;
                // Any assignment, even 0, marks the value as present, so an explicitly set 0 is
                // still written to XML.
                this.HasAuthenticationTimeout = true;
            }
        }

        public bool HasAuthenticationTimeout
        {
            get { return _hasAuthenticationTimeout; }
            // Setting false is the way to clear the timeout. Setting true without assigning a
            // value exposes 0 or whatever number was last stored.
            set { _hasAuthenticationTimeout = value; }
        }

        #endregion

        #region  Implementation of IAutosarObject

        /// <summary> 
        /// Gets the item with the specified name. If no such item is found, null is returned.
        /// </summary>
        /// <param name="shortName">The name of the sub-item to be returned.</param>
        /// <returns>The sub-item with the specified name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order, Desc, AdminData, Introduction,
                // Annotations, then VariationPoint, and returns the first hit. A name found in
                // Desc therefore hides the same name further down.
                IAutosarReferrableObject subItem;

                if (Desc != null)
                {
                    subItem = Desc[shortName];
                    if (subItem != null)
                    {
                        return subItem;
                    }
                }
                if (AdminData != null)
                {
                    subItem = AdminData[shortName];
                    if (subItem != null)
                    {
                        return subItem;
                    }
                }
                if (Introduction != null)
                {
                    subItem = Introduction[shortName];
                    if (subItem != null)
                    {
                        return subItem;
                    }
                }
                // Annotations is queried directly, without the null test used for the single
                // optional children above.
                subItem = Annotations[shortName];
                if (subItem != null)
                {
                    return subItem;
                }
                if (VariationPoint != null)
                {
                    subItem = VariationPoint[shortName];
                    if (subItem != null)
                    {
                        return subItem;
                    }
                }
                return null;
            }
        }
        #endregion

        #region CreateXxx methods for all direct sub-elements
        public IVariationPoint CreateVariationPoint()
        {
            // Builds a new variation point through the shared factory and installs it through the
            // setter, which replaces any existing one and sets its ParentElement.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region  Implementation of IAutosarObjectBase
        /// <summary> 
        /// Accepts a visitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // Children count as one level deeper, and each is visited only while CurrentLevel
            // stays at or below MaxLevel. Example: entering with CurrentLevel 2 and MaxLevel 2
            // raises the level to 3, so this node is visited but none of its children.
            visitor.CurrentLevel++;

            // Collections are passed to the visitor only when they hold at least one entry, and
            // then as a whole under their role name.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
            {
                ((IAutosarObjectBase)(ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
            {
                ((IAutosarObjectBase)(Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading AccessPermissionRef here creates the reference if it does not exist yet, so
            // both references are always visited, even when they point nowhere.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AuthenticationClassRef != null)
            {
                ((IAutosarObjectBase)AuthenticationClassRef).AcceptVisitor(visitor, "AuthenticationClassRef");
            }

            // Restores the level so that the caller's remaining siblings are compared against the
            // same depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first read and cached in a static field shared by all instances,
                // so later reads return the same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticProofOfOwnership));

                    _typeDescriptor.XsdName = "DIAGNOSTIC-PROOF-OF-OWNERSHIP";
                    _typeDescriptor.QualifiedName = "DiagnosticProofOfOwnership";
                    _typeDescriptor.Description = "This meta-class represents the subfunction to provide proof of ownership.";
					_typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
                    // Links to the base class descriptor; only this class's four own properties
                    // are added to PropertyDescriptors below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
		            _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticProofOfOwnershipHelper.TypeDescriptor);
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
                    // The property descriptors are taken by name from the interface helper
                    // descriptors rather than created here.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationClassRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationTimeout"]);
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
            // The base class answers first for inherited names. Only when it reports not found are
            // this class's four names checked.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return AccessPermissionRef;
            }

            if (propertyName == "AuthenticationClassRef")
            {
                found = true;
                return AuthenticationClassRef;
            }

            if (propertyName == "AuthenticationTimeout")
            {
                // An unset timeout yields null with found still true. This tells callers the
                // property exists but has no value, instead of throwing as the property getter
                // would.
                found = true;
                if (HasAuthenticationTimeout)
                {
                    return AuthenticationTimeout;
                }
                else
                {
                    return null;
                }
            }

            // Names unknown to both this class and its base report found as false.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited names first; a true return means the name was consumed
            // there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "AccessPermissionRef")
            {
                // The references are changed through their own objects, not replaced, so naming
                // either one here always throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticProofOfOwnership.AccessPermissionRef' is readonly.");
            }

            if (propertyName == "AuthenticationClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticProofOfOwnership.AuthenticationClassRef' is readonly.");
            }

            if (propertyName == "AuthenticationTimeout")
            {
                // Null clears the flag. Any other value must be a boxed double, because unboxing
                // to double fails for other types: 2.5 works, while a boxed int 2 throws
                // InvalidCastException.
                if (value == null)
                {
                    this.HasAuthenticationTimeout = false;
                }
                else
                {
                    AuthenticationTimeout = (double)value;
                }
                return true;
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        #endregion  // TypeDescriptor

        #region Override DeleteChild

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A real child first deletes its own descendants by receiving null, and is then
                // marked deleted. Only after that does this object look up the slot that holds it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)(ShortNameFragments)).DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)(Annotations)).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // For a null argument this is the branch that ends the sweep. For a matching variation
            // point it clears the single slot.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached when a non-null object is in none of the slots above, including the two
            // references, which have no branch here. By this point the object has already been
            // marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region  IXmlFormat Members

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The own elements follow in the order
            // ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference whose TargetPath is null or empty is left out entirely, so a lazily
            // created but unused reference adds no element.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)AccessPermissionRef).TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (AuthenticationClassRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)AuthenticationClassRef).TargetPath))
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AuthenticationClassRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Only a timeout whose flag is set is written. A cleared or never-set timeout produces
            // no element.
            if (this.HasAuthenticationTimeout == true)
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(AuthenticationTimeout));
                xmlWriter.WriteEndElement();
            }

        }


        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next unread node.
            // Each check below matches only the element at the current position, so the own
            // elements are taken in write order, and one that arrives out of that order is not
            // consumed here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Replaces any previous variation point before its content is read.
                this.VariationPoint = CreateVariationPoint();

                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader); xmlReader.Read();
            }

            // The reference already exists through the lazy getter, so its content is read into it
            // in place. The following Read steps past its end element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader); xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-CLASS-REF")
            {
                ((IXmlFormat)AuthenticationClassRef).ReadFromXml(xmlReader); xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-TIMEOUT")
            {
                // An empty element carries no value, so the timeout stays as it was. The Read
                // below moves past the element in both cases.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-TIMEOUT");
                    // ReadContentAsDouble parses the text as an XML double and moves the reader
                    // past it, leaving it on the end tag that the next Read consumes.
                    this.AuthenticationTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

        }

        #endregion

    }

}
