/*
 * Models one bidirectional certificate-verification element: an optional variation point, two
 * object references that are created on first access, and an optional timeout whose presence is
 * tracked by a separate flag. The same members are reached along several paths: typed properties,
 * name-based GetPropertyValue and SetPropertyValue, the visitor walk, the short-name indexer,
 * DeleteChild, and XML element writing and reading. All of these share the lazy references and the
 * timeout flag, so reading a reference through any path creates it. Writing and reading handle the
 * child elements in the same fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary><para>This meta-class represents the subfunction to do a bidirectional verification of the certificate.</para>
    /// <para>This subfunction is implemented in particular with respect to the governmental root certificate for the car diagnostic using UDS on Ethernet. </para>
    /// <para>Tags: atp.recommendedPackage=DiagnosticAuthentications</para></summary>
    public class DiagnosticVerifyCertificateBidirectional : AutosarIdentifiableObject, IDiagnosticVerifyCertificateBidirectional
    {
        /// <summary>Backing field for variationPoint.</summary>
        private IVariationPoint _variationPoint;

        /// <summary>Backing field for accessPermissionRef.</summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

        /// <summary>Backing field for authenticationClassRef.</summary>
        private IDiagnosticAuthenticationClassObjectRef _authenticationClassRef;

        /// <summary>Backing field for authenticationTimeout.</summary>
        private double _authenticationTimeout;

        /// <summary>Backing field for hasAuthenticationTimeout.</summary>
        private bool _hasAuthenticationTimeout;

        /// <summary>The TypeDescriptor associated with this implementation class. Contains all class information except for the static descriptors of derived classes.</summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Default constructor.</summary>
        public DiagnosticVerifyCertificateBidirectional()
        {
        }

        /// <summary>Constructor that takes the parent as argument.</summary>
        /// <param name="parent">parent</param>
        public DiagnosticVerifyCertificateBidirectional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>Constructor that takes the short name as argument. This constructor should be used for top-level objects. Object lookup by path, for instance in a query, uses the short name.</summary>
        /// <param name="shortName">shortName</param>
        public DiagnosticVerifyCertificateBidirectional(string shortName)
            : base(shortName)
        {
        }

        /// <summary><para>Gets or sets the variation point of a flexible configuration element.</para>
        /// <para>For compatibility reasons, this property is available from R4.0 until R4.2 with multiplicity 1..1. But it has the multiplicity 0..1 since AUTOSAR 4.3.0 specification.</para></summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            // The new value is made a child of this object through ParentElement, while null
            // simply empties the field; the value it replaces is not touched.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Gets the reference to DiagnosticAccessPermission.</summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Created on first read with this object as parent, so the getter cannot return
                // null; any caller that only reads the property still leaves a new, empty
                // reference behind.
                if (this._accessPermissionRef == null)
                {
                    this._accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }

                return this._accessPermissionRef;
            }
        }

        /// <summary>Gets the reference to DiagnosticAuthenticationClass.</summary>
        public IDiagnosticAuthenticationClassObjectRef AuthenticationClassRef
        {
            get
            {
                // Same lazy pattern as AccessPermissionRef: the first read creates an empty
                // reference parented to this object, and later reads return that same instance.
                if (this._authenticationClassRef == null)
                {
                    this._authenticationClassRef = new DiagnosticAuthenticationClassObjectRef(this);
                }

                return this._authenticationClassRef;
            }
        }

        /// <summary>Gets or sets the value in seconds for the instance timer to authenticate this instance.</summary>
        public double AuthenticationTimeout
        {
            get
            {
                // Reading an unset optional value throws instead of returning 0, so callers check
                // HasAuthenticationTimeout first; GetPropertyValue does exactly that and returns
                // null instead.
                if (this.HasAuthenticationTimeout == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticVerifyCertificateBidirectional.AuthenticationTimeout' failed. A value must be assigned first.");
                }

                return this._authenticationTimeout;
            }

            set
            {
                // Assigning any value, 0 included, marks the property as present, so after setting
                // 2.5 the flag is true and the getter returns 2.5.
                this._authenticationTimeout = value;
                this.HasAuthenticationTimeout = true;
            }
        }

        /// <summary>Indicates if optional property AuthenticationTimeout exists.</summary>
        public bool HasAuthenticationTimeout
        {
            get
            {
                return this._hasAuthenticationTimeout;
            }

            // Clearing the flag does not reset the stored double; setting it to true directly
            // makes the getter return whatever is in the field, 0 if nothing was ever assigned.
            set
            {
                this._hasAuthenticationTimeout = value;
            }
        }

        /// <summary>Gets the named object. This object can be located anywhere within the scope of this object.<see cref="IAutosarObject.GetNamedObject"></see>
        /// for details.
        ///
        /// <example>This sample shows how to search for an object by its short name. Alternatively, use an AutosarQuery object if more powerful capabilities are needed.
        /// <code>IAutosarReferrableObject sampleObject = startObject["SampleObject"];</code>
        /// </example></summary>
        /// <value>(<see cref="object" />)</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint) and returns the first non-null hit, so if two
                // children know the same short name, the earlier one in this order wins; the two
                // references and the timeout are not searched.
                IAutosarReferrableObject returnObject;
                if (this.Desc != null)
                {
                    returnObject = this.Desc[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                if (this.AdminData != null)
                {
                    returnObject = this.AdminData[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                if (this.Introduction != null)
                {
                    returnObject = this.Introduction[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                // Unlike the members above, Annotations is used without a null check and is
                // queried on every lookup that gets this far.
                returnObject = this.Annotations[shortName];
                if (returnObject != null)
                {
                    return returnObject;
                }

                if (this.VariationPoint != null)
                {
                    returnObject = this.VariationPoint[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }

                // Null means no child resolved the name.
                return null;
            }
        }

        /// <summary>Creates and assign a VariationPoint instance.</summary>
        /// <returns>
        /// <para>The created instance of type VariationPoint.</para></returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new instance gets this object as its
            // ParentElement before it is returned; any earlier variation point is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>Standard methods.</summary>
        /// <param name="visitor"><inheritdoc select="param[@name='visitor']"></inheritdoc></param>
        /// <param name="role"><inheritdoc select="param[@name='role']"></inheritdoc></param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects take no part in a walk, and neither do their children.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are checked, so MaxLevel bounds the depth:
            // entering with CurrentLevel 0 and MaxLevel 0 visits this node only, because every
            // child check then sees 1 > 0.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // AccessPermissionRef never yields null here, so this test always passes once the
            // depth check does, and the walk itself creates the reference on its first visit.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AccessPermissionRef != null))
            {
                this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AuthenticationClassRef != null))
            {
                this.AuthenticationClassRef.AcceptVisitor(visitor, "AuthenticationClassRef");
            }

            // Restores the level taken on entry so that siblings visited by the caller are checked
            // against the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>Gets the meta-model descriptor for this instance.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first call and cached in the static field, so every later call
                // returns the same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticVerifyCertificateBidirectional));

                    _typeDescriptor.XsdName = "DIAGNOSTIC-VERIFY-CERTIFICATE-BIDIRECTIONAL";
                    _typeDescriptor.QualifiedName = "DiagnosticVerifyCertificateBidirectional";
                    _typeDescriptor.Description = "This meta-class represents the subfunction to do a bidirectional verification of the certificate.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticVerifyCertificateBidirectionalHelper.TypeDescriptor);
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

                    // Only the four properties this class adds are listed; the inherited ones are
                    // reached through BaseTypeDescriptor set above.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationClassRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationTimeout"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc select="summary"></inheritdoc>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="propertyName"><inheritdoc select="param[@name='propertyName']"></inheritdoc></param>
        /// <param name="found"><inheritdoc select="param[@name='found']"></inheritdoc></param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at the name; if it reports found, its value is
            // returned unchanged and no name below is tested.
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

            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return this.AccessPermissionRef;
            }

            if (propertyName == "AuthenticationClassRef")
            {
                found = true;
                return this.AuthenticationClassRef;
            }

            if (propertyName == "AuthenticationTimeout")
            {
                found = true;
                // An unset timeout comes back as null with found true, so reflective callers can
                // tell "property exists but has no value" apart from an unknown name without
                // catching the getter's exception.
                if (this.HasAuthenticationTimeout)
                {
                    return this.AuthenticationTimeout;
                }

                return null;
            }

            // An unknown name leaves found false and returns null.
            found = false;
            return null;
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="propertyName"><inheritdoc select="param[@name='propertyName']"></inheritdoc></param>
        /// <param name="value"><inheritdoc select="param[@name='value']"></inheritdoc></param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As in the getter, inherited properties are settled by the base class before this
            // class looks at the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "AccessPermissionRef")
            {
                // Throwing rather than returning false tells callers the name is known but the
                // reference object itself cannot be replaced by assignment.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticVerifyCertificateBidirectional.AccessPermissionRef' is readonly.");
            }

            if (propertyName == "AuthenticationClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticVerifyCertificateBidirectional.AuthenticationClassRef' is readonly.");
            }

            if (propertyName == "AuthenticationTimeout")
            {
                // Null only clears the presence flag; the stored double stays in the field.
                if (value == null)
                {
                    this.HasAuthenticationTimeout = false;
                    return true;
                }

                // The cast unboxes, so the value must be a boxed double: a boxed int or a string
                // fails with InvalidCastException, while 1.5 sets the value and marks it present.
                this.AuthenticationTimeout = (double)value;
                return true;
            }

            return false;
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="objectToBeDeleted"><inheritdoc select="param[@name='objectToBeDeleted']"></inheritdoc></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The removed child first deletes its own children through DeleteChild(null) and is
            // then flagged as deleted, which also makes it skip later visitor walks.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A specific child returns right after its branch, so only the first matching slot
                // is cleared.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // The collection does the removal itself; the Contains test above only decides
                // which branch owns the object.
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Reached by a null argument or by an object no earlier branch matched: null clears
            // the variation point and returns normally, while an unmatched object throws, after it
            // has already been flagged deleted and emptied by the steps at the top.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="xmlWriter"><inheritdoc select="param[@name='xmlWriter']"></inheritdoc></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, followed by this class's elements in the order
            // ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The references always exist because of lazy creation, so an unset reference is
            // recognised by an empty TargetPath and is left out of the output rather than written
            // as an empty element.
            if ((this.AccessPermissionRef != null) && (string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((this.AuthenticationClassRef != null) && (string.IsNullOrEmpty(this.AuthenticationClassRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AuthenticationClassRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The timeout element appears only while the presence flag is set; clearing the flag
            // drops it even though a value remains stored.
            if (this.HasAuthenticationTimeout)
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // The double goes through DomainClassHelpers.Float64ToString rather than the
                // default ToString, so its text form is set by that helper.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.AuthenticationTimeout));
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc select="summary"></inheritdoc>
        /// <param name="xmlReader"><inheritdoc select="param[@name='xmlReader']"></inheritdoc></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads inherited elements first; each block below then runs only if
            // the reader is on the matching start element, so children must appear in the same
            // order they are written.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point is created through the factory and assigned, which
                // replaces any existing one and sets this object as its parent before its content
                // is read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the element just handled so that the next check looks at
                // the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                // Reading into the getter's result creates the reference if it did not yet exist,
                // then fills it from the element's content.
                this.AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-CLASS-REF")
            {
                this.AuthenticationClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-TIMEOUT")
            {
                // An empty element such as <AUTHENTICATION-TIMEOUT/> leaves the timeout unset and
                // its flag false.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the text node; CheckTextNode then examines it before
                    // ReadContentAsDouble parses it, so
                    // <AUTHENTICATION-TIMEOUT>0.5</AUTHENTICATION-TIMEOUT> yields 0.5 and sets the
                    // presence flag through the setter.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-TIMEOUT");
                    this.AuthenticationTimeout = xmlReader.ReadContentAsDouble();
                }

                // Moves past the element in both the empty and the filled case, so the reader ends
                // on the node after this element for any caller that continues.
                xmlReader.Read();
            }
        }
    }
}
