using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class contains attributes shared by all instances of the "IO Control" diagnostic service.
    /// </summary>
    public class DiagnosticIoControlClass : AutosarIdentifiableObject, IDiagnosticIoControlClass
    {
        #region Fields
        // Optional attribute
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Gets or sets the VariationPoint attribute value.
        /// </summary>
        /// <value>The value of the VariationPoint attribute. If the attribute is not set, the property has the value null.</value>
        /// <remarks>V4xx.DomainClasses</remarks>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    // Assigning a variation point makes this object its parent. Assigning null
                    // leaves the previous variation point's parent unchanged.
                    value.ParentElement = this;
                }
            }
        }

        // Reference
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Gets the AccessPermissionRef reference value.
        /// </summary>
        /// <remarks>V4xx.DomainClasses</remarks>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // The getter never returns null. The reference is created on demand with this
                // object as its parent, and the same instance is returned afterwards.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }

        // Optional attribute
        private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
        private bool _hasAccessPermissionValidity;
        /// <summary>
        /// Gets or sets the AccessPermissionValidity attribute value.
        /// </summary>
        /// <value>The value of the AccessPermissionValidity attribute.</value>
        /// <exception cref="AutosarPropertyValueNotSetException">If the attribute is not set.</exception>
        /// <remarks>V4xx.DomainClasses</remarks>
        public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            get
            {
                // The getter throws rather than returning a default, because every enum value is a
                // legal setting and none can mean "not set".
                if (!HasAccessPermissionValidity)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticIoControlClass.AccessPermissionValidity' failed. A value must be assigned first.");
                }
                return _accessPermissionValidity;
            }
            set
            {
                _accessPermissionValidity = value;
                // A setter call always marks the attribute as present. Setting
                // HasAccessPermissionValidity to false makes the attribute unset again without
                // resetting the stored value.
                HasAccessPermissionValidity = true;
            }
        }

        /// <summary>
        /// Indicates whether the AccessPermissionValidity attributes have been set.
        /// </summary>
        /// <value>True, if the AccessPermissionValidity attribute has been set, otherwise false.</value>
        /// <remarks>V4xx.DomainClasses</remarks>
        public bool HasAccessPermissionValidity
        {
            get { return _hasAccessPermissionValidity; }
            set { _hasAccessPermissionValidity = value; }
        }

        #endregion // Fields

        #region Indexer

        /// <summary>
        /// Returns the element with the specified shortname which is directly nested in this element.
        /// </summary>
        /// <param name="shortName">The name of the element to return.</param>
        /// <returns>The element with the given name, or null if the name does not exist.</returns>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    // Children are searched in a fixed order, and the first match wins: Desc,
                    // AdminData, Introduction, Annotations, then VariationPoint.
                    result = (Desc as IAutosarObject)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = (this.AdminData as IAutosarObject)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = (Introduction as IAutosarObject)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is indexed without a null check, unlike the single-valued children
                // above.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = (this.VariationPoint as IAutosarObject)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #endregion // Indexer

        #region Constructors

        public DiagnosticIoControlClass() : base() { }
        public DiagnosticIoControlClass(IAutosarObjectBase parent) : base(parent) { }
        public DiagnosticIoControlClass(string shortName) : base(shortName) { }

        #endregion // Constructors

        #region Methods for Optional Aggregations

        /// <summary>
        /// Creates a new instance of the aggregated class <see cref="IVariationPoint"/> and assigns it to the <see cref="VariationPoint"/> property.
        /// </summary>
        /// <returns>The new instance of <see cref="IVariationPoint"/>.</returns>
        /// <remarks>V4xx.DomainClasses</remarks>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion // Methods for Optional Aggregations

        #region AcceptVisitor

        /// <summary>
        /// Accepts the given <see cref="IVisitor"/>
        /// <para/>
        /// Precondition failures:
        /// <ul>
        /// <li><c>visitor</c> may not be null.</li>
        /// </ul>
        /// Postconditions:
        /// <ul>
        /// <li>The <see cref="IVisitor.Visit{T}(T, string)"/> method of the interface
        /// is invoked on the <paramref name="visitor"/> parameter.</li>
        /// <li>The method is called to visit <see cref="IVisitable"/> child objects - see method body for details.</li>
        /// </ul>
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">An optional string that contains the role to visit</param>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The loop body runs exactly once. A break here skips the remaining children but still
            // reaches the CurrentLevel decrement after the loop.
            for (int i = 0; i < 1; i++)
            {
                // This code is only executed once. The loop is used to avoid duplication of the checks for CurrentLevel and MaxLevel.
                if (visitor.CurrentLevel > visitor.MaxLevel)
                {
                    break;
                }

                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
                if (this.AccessPermissionRef != null)
                {
                    this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
                }
            }
            // This undoes the increment before the children, including when the depth limit
            // stopped the visit. Siblings visited afterwards then see the same level as this
            // object.
            visitor.CurrentLevel--;
        }

        #endregion // AcceptVisitor

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// A <see cref="ITypeDescriptor"/> containing meta information about this AUTOSAR class.
        /// </summary>
        /// <value>A <see cref="ITypeDescriptor"/> for the attributes and associations of this class.</value>
        /// <remarks>V4xx.DomainClasses</remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is built once on first access and is shared by all instances
                    // through the static field.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIoControlClass));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-IO-CONTROL-CLASS";
                    _typeDescriptor.QualifiedName = "DiagnosticIoControlClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"IO Control\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticIoControls";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIoControlClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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

                    // The property descriptors are taken from the interface helpers rather than
                    // created here. A lookup through this class therefore yields the same
                    // descriptor objects as a lookup through the interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the <see cref="ITypeDescriptor">type descriptor</see> for this class from <see cref="TypeDescriptor"/>.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
        
        /// <summary>
        /// Gets a value for the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property, which must match the name (an element of <see cref="TypeDescriptor"/>).</param>
        /// <param name="found">If the method returns, <c>found</c> is set to true if the <c>propertyName</c> denotes a valid property, and false otherwise.</param>
        /// <returns>The property value in case of success. Otherwise, the result is null.</returns>
        /// <see cref="GetTypeDescriptor()"/>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Properties known to the base class are resolved there first. A name matched by the
            // base never reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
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
            if (propertyName == "AccessPermissionValidity")
            {
                found = true;
                // An unset attribute is reported as null instead of throwing, so generic property
                // access can handle both states.
                return this.HasAccessPermissionValidity ? (object)this.AccessPermissionValidity : null;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the property with the given name to a given value.
        /// </summary>
        /// <remarks>
        /// Note: this method may only be used to set reference properties immediately after object creation, or within ShortName setters.
        /// For other properties, the <see cref="AutosarObjectExtension.SetPropertyValue(IAutosarObject, string, object)"/> method must be used.
        /// </remarks>
        /// <param name="propertyName">The name of the property, which must match the name of an element of <see cref="AutosarObjectExtension.GetTypeDescriptor(IAutosarObject)"/>.<see cref="AutosarObjectExtension.TypeDescriptor.PropertyDescriptors"/></param>
        /// <param name="value">The value to set. This must always be an instance of <see cref="IAutosarObject"/>, not <see cref="AutosarObject"/>.</param>
        /// <returns>If the method returns true, the property has been set (see also remarks). If it returns false, <see cref="AutosarObjectExtension.SetPropertyValue(IAutosarObject, string, object)"/> must be called instead.</returns>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of another type becomes null through the 'as' cast and so removes the
                // variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // The reference object itself cannot be replaced. Its contents are changed through
                // AccessPermissionRef instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIoControlClass.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "AccessPermissionValidity")
            {
                // Null clears the attribute. Any other value must be a
                // DiagnosticAccessPermissionValidityEnum, otherwise the cast throws
                // InvalidCastException.
                if (value == null)
                {
                    this.HasAccessPermissionValidity = false;
                }
                else
                {
                    this.AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
                }
                return true;
            }
            return false;
        }

        #endregion // TypeDescriptor

        #region DeleteChild

        /// <summary>
        /// Deletes the given child object if it is an immediate child of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object of one of the child types to be removed from the children of the
        /// element. Setting this parameter to null removes all children. This has an effect only on child types that
        /// are collections.</param>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are removed first, and the child is flagged as deleted,
                // so AcceptVisitor skips it from then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted == null || this.ShortNameFragments.Contains (objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                // AccessPermissionRef has no branch in this chain, so it is treated like any
                // object that is not a child.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }

        }

        #endregion // DeleteChild

        #region Read/Write As XML

        /// <summary>
        /// Format the element's attributes in Xml when calling this method from the base class instance.
        /// <para/>
        /// Postconditions:
        /// <ul>
        /// <li>The element's attributes are written in XML if existing.</li>
        /// <li>The element's elements are written in XML by using the method <see cref="IAutosarObjectBase.WriteElementsAsXml"/> if existing.</li>
        /// </ul>
        /// </summary>
        /// <param name="xmlWriter">Enables fast non-cached, forward-only access to XML</param>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference is created lazily on first access, so it is never null here. It is
            // written only when it has a non-empty TargetPath, so an unused reference produces no
            // element.
            if (this.AccessPermissionRef != null &&
                !string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HasAccessPermissionValidity)
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens. For example, a
                // member named A_B is written as "A-B". The reader undoes this replacement.
                xmlWriter.WriteString(this.AccessPermissionValidity.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read the element from XML when calling this method from the base class instance.
        /// <para/>
        /// Postconditions:
        /// <ul>
        /// <li>The values of the element's properties are set according the corresponding values in the XML.</li>
        /// </ul>
        /// </summary>
        /// <param name="xmlReader">Enables fast non-cached, forward-only access to XML</param>
        /// <remarks>V4xx.DomainClasses</remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each check only looks at the current node. Elements are therefore accepted only in
            // this order: VARIATION-POINT, ACCESS-PERMISSION-REF, ACCESS-PERMISSION-VALIDITY. An
            // element out of this order is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property and sets its parent. The
                // assignment here stores the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advance past the child so that the next check sees the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                this.AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
            {
                // An empty ACCESS-PERMISSION-VALIDITY element leaves the attribute unset. The Read
                // at the end still consumes the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
                    DiagnosticAccessPermissionValidityEnum optAccessPermissionValidityValue;
                    // If parsing fails, the attribute stays unset and HasAccessPermissionValidity
                    // keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out optAccessPermissionValidityValue, this, "AccessPermissionValidity"))
                    {
                        this.AccessPermissionValidity = optAccessPermissionValidityValue;
                    }
                }
                // This consumes the end element, or the empty element itself, so the reader stands
                // on the next sibling for the caller.
                xmlReader.Read();
            }
        }

        #endregion // Read/Write as XML
    }
}
