using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>XML name: DIAGNOSTIC-ROUTINE-CONTROL</p>
    /// <p>This represents an instance of the "Routine Control" diagnostic service.</p>
    /// <p>Recommended package: DiagnosticRoutineControls</p>
    /// </summary>
    public class DiagnosticRoutineControl : AutosarIdentifiableObject, IDiagnosticRoutineControl, IXmlFormat
    {
        #region private data

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticRoutineControl"/> class with no parent element.
        /// </summary>
        public DiagnosticRoutineControl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticRoutineControl"/> class.
        /// </summary>
        /// <param name="parent">The parent element of the new object.</param>
        public DiagnosticRoutineControl(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticRoutineControl"/> class with a name.
        /// </summary>
        /// <param name="shortName">The short name of the new <c>DiagnosticRoutineControl</c> object.</param>
        public DiagnosticRoutineControl(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region member variables

        private IVariationPoint _variationPoint;
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        private IDiagnosticRoutineControlClassObjectRef _routineControlClassRef;
        private IDiagnosticRoutineObjectRef _routineRef;

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// <p>XML name: VARIATION-POINT</p>
        /// <p>The variation point of this diagnostic service instance.</p>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Setting a non-null value makes this object its parent; setting null leaves the
                // previous value's parent pointer unchanged.
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        /// <summary>
        /// <p>XML name: ACCESS-PERMISSION-REF</p>
        /// <p>Reference to the access permission of this diagnostic service instance.</p>
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // The reference is created lazily with this object as its parent, so the getter
                // never returns null and reading it has the side effect of allocating an empty
                // reference.
                if (_accessPermissionRef == null)
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                return _accessPermissionRef;
            }
        }

        /// <summary>
        /// <p>XML name: ROUTINE-CONTROL-CLASS-REF</p>
        /// <p>Reference to the routine control class of this instance.</p>
        /// </summary>
        public IDiagnosticRoutineControlClassObjectRef RoutineControlClassRef
        {
            get
            {
                if (_routineControlClassRef == null)
                    _routineControlClassRef = new DiagnosticRoutineControlClassObjectRef(this);
                return _routineControlClassRef;
            }
        }

        /// <summary>
        /// <p>XML name: ROUTINE-REF</p>
        /// <p>Reference to the routine of this instance.</p>
        /// </summary>
        public IDiagnosticRoutineObjectRef RoutineRef
        {
            get
            {
                if (_routineRef == null)
                    _routineRef = new DiagnosticRoutineObjectRef(this);
                return _routineRef;
            }
        }

        /// <summary>
        /// <p>Gets the nested AUTOSAR object with the given short name path.</p>
        /// </summary>
        /// <param name="shortName">The short name path of the nested AUTOSAR object.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }
                // Annotations is indexed without a null check, unlike the other children, so it
                // must never be null. The first child that resolves the name wins, in the order
                // shown.
                result = Annotations[shortName];
                if (result != null) return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }
                return null;
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of IVariationPoint.
        /// </summary>
        /// <returns>The new variation point.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property rather than the field makes sure the new variation
            // point is given this object as its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IAutosarObject methods

        /// <summary>
        /// <p>A depth first visitor acceptor method to visit this model element.</p>
        /// </summary>
        /// <param name="visitor">The depth first visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and everything below them are skipped entirely, including the call
            // to Visit.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered again at the end, so every
            // child is visited at depth one below this object; each child is checked against
            // MaxLevel separately because a child visit may leave the level changed.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // These null checks always pass because the getters create the reference on
                // demand, so every visited object gets all three references visited, even empty
                // ones.
                if (AccessPermissionRef != null) ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RoutineControlClassRef != null) ((IAutosarObjectBase)RoutineControlClassRef).AcceptVisitor(visitor, "RoutineControlClassRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RoutineRef != null) ((IAutosarObjectBase)RoutineRef).AcceptVisitor(visitor, "RoutineRef");
            }
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// <p>Gets the type description of this object.</p>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached for all instances. The base descriptor
                // must already exist, since it is read during construction here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRoutineControl));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ROUTINE-CONTROL";
                    _typeDescriptor.QualifiedName = "DiagnosticRoutineControl";
                    _typeDescriptor.Description = "This represents an instance of the \"Routine Control\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticRoutineControls";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineControlHelper.TypeDescriptor);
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
                    // Property descriptors are taken from the interface helpers that declare them,
                    // so these names must match the keys those helpers register.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineControlHelper.TypeDescriptor.PropertyDescriptors["RoutineControlClassRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineControlHelper.TypeDescriptor.PropertyDescriptors["RoutineRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// <p>Gets the type description of this object.</p>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IReflective members

        /// <summary>
        /// <p>Gets the value of the specified property.</p>
        /// </summary>
        /// <param name="propertyName">The name of the property for which the value is requested.</param>
        /// <param name="found">This out parameter is set to <c>true</c> if the property with the given name could be found,
        /// or to <c>false</c> otherwise.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Is a property of a base type requested?
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            // Base properties take precedence, so a name that is also defined in the base class is
            // never answered by the cases below.
            if (found)
            {
                return baseValue;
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
            if (propertyName == "RoutineControlClassRef")
            {
                found = true;
                return RoutineControlClassRef;
            }
            if (propertyName == "RoutineRef")
            {
                found = true;
                return RoutineRef;
            }
            // Reset because the base call may have changed the flag before returning.
            found = false;
            return null;
        }

        /// <summary>
        /// <p>Sets the given value for the specified property.</p>
        /// </summary>
        /// <param name="propertyName">The name of property for that the value should be set.</param>
        /// <param name="value">The value to be set for the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Is a property to be set for a base type?
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the cast and clears the variation
                // point instead of raising an error.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // The references have no setter; callers change the target through the reference
                // object returned by the getter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRoutineControl.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "RoutineControlClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRoutineControl.RoutineControlClassRef' is readonly.");
            }
            if (propertyName == "RoutineRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRoutineControl.RoutineRef' is readonly.");
            }
            // False tells the caller that no property of that name exists on this type or its
            // bases.
            return false;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// <p>Deletes the given child object, if it is really a child of this object.</p>
        /// </summary>
        /// <param name="objectToBeDeleted">The object that should be deleted and must be a child of this object.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // delete also in opposite direction
            if (objectToBeDeleted != null)
            {
                // Before detaching, the child is told to delete its own children (null means all
                // of them) and is flagged as deleted, so visitors skip it afterwards even if other
                // references to it remain.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // The three object references are not listed here, so trying to delete one of them as
            // a child ends in this exception.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// <p>Writes the nested elements of the object to the passed XML.</p>
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Write order matches the read order in ReadElementsFromXml; changing one without the
            // other breaks reading back a written file.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a non-empty target path; because the getters
            // create an empty reference on first access, an unset reference is left out of the
            // output rather than written as an empty element.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RoutineControlClassRef != null && !string.IsNullOrEmpty(RoutineControlClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ROUTINE-CONTROL-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RoutineControlClassRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RoutineRef != null && !string.IsNullOrEmpty(RoutineRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ROUTINE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RoutineRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// <p>Reads the object from XML.</p>
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional child is read only if the reader sits on its element, so the elements
            // must appear in this exact order (variation point, access permission, control class,
            // routine) after the base elements. An element out of order is not consumed here and
            // is left for the caller's reader position.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The created variation point is already parented to this object through the
                // property setter, so the assignment only repeats what CreateVariationPoint did.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Steps the reader past the element just consumed so the next check sees the
                // following sibling; without it the next element test would see the end of this
                // one and skip all later children.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTINE-CONTROL-CLASS-REF")
            {
                ((IXmlFormat)RoutineControlClassRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTINE-REF")
            {
                ((IXmlFormat)RoutineRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
