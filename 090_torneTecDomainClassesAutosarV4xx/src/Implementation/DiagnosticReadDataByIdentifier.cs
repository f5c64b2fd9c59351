using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using ImplementationTypes = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents an instance of &quot;Read Data by Identifier&quot; diagnostic service.
    /// </summary>
    public class DiagnosticReadDataByIdentifier : AutosarIdentifiableObject,torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticReadDataByIdentifier
    {
        #region Private Data
        private IVariationPoint _variationPoint;
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        private IDiagnosticAbstractDataIdentifierObjectRef _dataIdentifierRef;
        private IDiagnosticReadDataByIdentifierClassObjectRef _readClassRef;

        #endregion
        #region Constructors (2 + Parameterless Constructor)

        /// <summary>
        /// Constructor DiagnosticReadDataByIdentifier(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)
        /// </summary>
        /// <param name="parent">An <c>IAutosarReferrableObject</c> instance that represents the parent object for this new instance.</param>
        public DiagnosticReadDataByIdentifier(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
        /// <summary>
        /// Constructor DiagnosticReadDataByIdentifier(string)
        /// </summary>
        /// <param name="shortName">A <c>string</c> value that represents the <c>ShortName</c> of the new <c>IAutosarReferrableObject</c> instance.</param>
        public DiagnosticReadDataByIdentifier(string shortName) : base(shortName)
        {
        }
        /// <summary>
        /// Constructor DiagnosticReadDataByIdentifier()
        /// </summary>
        public DiagnosticReadDataByIdentifier()
        {
        }
        #endregion
        #region <Class>Implementation
        /// <summary>
        /// Gets or sets the property VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null value is attached to this object as parent. Assigning null, or
                // replacing an existing value, leaves the previous variation point's ParentElement
                // unchanged.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the property AccessPermissionRef. This object reference property subset contains no or a single object reference.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // The reference object is created on first access and this object is passed in as
                // its owner. Any read, including visiting, XML writing and GetPropertyValue,
                // therefore allocates it. This getter never returns null.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }
        /// <summary>
        /// Gets the property DataIdentifierRef. This object reference property subset contains a single object reference (mandatory).
        /// </summary>
        public IDiagnosticAbstractDataIdentifierObjectRef DataIdentifierRef
        {
            get
            {
                // Lazily created like AccessPermissionRef, so this getter never returns null.
                if (_dataIdentifierRef == null)
                {
                    _dataIdentifierRef = new DiagnosticAbstractDataIdentifierObjectRef(this);
                }
                return _dataIdentifierRef;
            }
        }
        /// <summary>
        /// Gets the property ReadClassRef. This object reference property subset contains a single object reference (mandatory).
        /// </summary>
        public IDiagnosticReadDataByIdentifierClassObjectRef ReadClassRef
        {
            get
            {
                // Lazily created like AccessPermissionRef, so this getter never returns null.
                if (_readClassRef == null)
                {
                    _readClassRef = new DiagnosticReadDataByIdentifierClassObjectRef(this);
                }
                return _readClassRef;
            }
        }
        /// <summary>
        /// Finds the AUTOSAR object with a specified name in the current object's subtree.</summary>
        /// <param name="shortName">ShortName of the AUTOSAR object.
        /// </param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarReferrableObject;
                // Parts are searched in a fixed order and the first match wins. If the same short
                // name appears in Desc and in the variation point, the Desc match is returned.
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
                // Annotations is not null-checked here, unlike Desc, AdminData and Introduction.
                autosarReferrableObject = Annotations[shortName];
                if (autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }
                // The object references are not searched, so a name reachable only through a
                // reference is not found here.
                if (VariationPoint != null)
                {
                    autosarReferrableObject = VariationPoint[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                // Null means no part of this subtree holds the name.
                return null;
            }
        }
        /// <summary>Creates an instance of the <c>IVariationPoint</c> type.</summary>
        /// <returns>An instance of the <c>IVariationPoint</c> type.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // A new variation point always replaces any existing one. The setter makes this object
            // its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion
        #region <Class>Implementation of IAutosarObject
        /// <summary>
        /// Accepts an object that implements the <c>IVisitor</c> interface.
        /// </summary>
        /// <param name="visitor">An object that implements the <c>IVisitor</c> interface.</param>
        /// <param name="role">Name of the role (i.e. property) this child plays within its aggregating parent</param>
        /// <remarks>
        /// If the current object equals the object through which the visitor object was accepted, the <c>Visit</c> method is called with the current (<c>this</c>) instance as its argument.
        /// </remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped. Visit is not called for this
            // object either.
            if (IsDeleted)
            {
                // Object is deleted do not visit!
                return;
            }
            
            visitor.Visit(this, role);
            // The level is raised once before the children and lowered again at the end. Every
            // child check compares against MaxLevel, so with MaxLevel 0 only this object is
            // visited. With MaxLevel 1 its direct children are visited as well.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && (ShortNameFragments as ICollection<IShortNameFragment>).Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && (Annotations as ICollection<IAnnotation>).Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Because the getter creates the reference lazily, this condition depends only on the
            // level. The reference is visited even when its TargetPath is empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DataIdentifierRef != null)
            {
                DataIdentifierRef.AcceptVisitor(visitor, "DataIdentifierRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReadClassRef != null)
            {
                ReadClassRef.AcceptVisitor(visitor, "ReadClassRef");
            }
            // This decrement must pair with the increment above so that the visitor's level is
            // restored for the parent's remaining children.
            visitor.CurrentLevel--;
        }
        #endregion
        #region <Class>Implementation of IAutosarReferrableObject
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of the <c>DiagnosticReadDataByIdentifier</c> type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then cached in the static
                // field. All instances share it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new ImplementationTypes.TypeDescriptor(typeof(DiagnosticReadDataByIdentifier));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER";
                    _typeDescriptor.QualifiedName = "DiagnosticReadDataByIdentifier";
                    _typeDescriptor.Description = "This represents an instance of the \"Read Data by Identifier\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticDataByIdentifiers";
                    // Inherited properties are resolved through the base type descriptor. Only the
                    // four properties declared by this type are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized interfaces are listed from the most specific to the most
                    // general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByIdentifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataByIdentifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ImplementationTypes.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    (_typeDescriptor.PropertyDescriptors as ICollection<IPropertyDescriptor>).Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    (_typeDescriptor.PropertyDescriptors as ICollection<IPropertyDescriptor>).Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    (_typeDescriptor.PropertyDescriptors as ICollection<IPropertyDescriptor>).Add(IDiagnosticDataByIdentifierHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRef"]);
                    (_typeDescriptor.PropertyDescriptors as ICollection<IPropertyDescriptor>).Add(IDiagnosticReadDataByIdentifierHelper.TypeDescriptor.PropertyDescriptors["ReadClassRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of the metatype of this instance.
        /// This method is overridden in inherited types.
        /// </summary>
        /// <returns>The type descriptor of the metatype of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // This returns the static descriptor, so every instance of this type reports the same
            // metatype.
            return TypeDescriptor;
        }
        #endregion
        #region <Class>Implementation of IAutosarObjectBase
        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Is propertyName a property name of this object.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Check if a base class has this property.
            object obj = base.GetPropertyValue(propertyName, ref found);
            // The base class is asked first, so a base property with the same name shadows any
            // case below.
            if (found)
                return obj;
            switch (propertyName)
            {
                    case "VariationPoint":
                    found = true;
                    // This returns the stored value, which may be null.
                    return this.VariationPoint;
                    case "AccessPermissionRef":
                    found = true;
                    // Reading through the getter creates the reference object if it does not exist
                    // yet, so this never returns null.
                    return this.AccessPermissionRef;
                    case "DataIdentifierRef":
                    found = true;
                    return this.DataIdentifierRef;
                    case "ReadClassRef":
                    found = true;
                    return this.ReadClassRef;
            }
            // An unknown name leaves found false and returns null, so the caller can tell "not a
            // property" apart from "property is null".
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        /// <returns><c>True</c> if the specified property was set, otherwise <c>False</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Check if an base class has this property.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // A value that is not an IVariationPoint becomes null, which clears the
                    // property. True is still returned in that case.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "AccessPermissionRef":
                    // The references cannot be replaced as whole objects. Their target is changed
                    // through the reference object returned by the getter. Setting one by name
                    // therefore throws instead of returning false.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDataByIdentifier.AccessPermissionRef' is readonly.");
                    case "DataIdentifierRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDataByIdentifier.DataIdentifierRef' is readonly.");
                    case "ReadClassRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDataByIdentifier.ReadClassRef' is readonly.");
            }
            // False tells the caller that the name belongs neither to this type nor to its bases.
            return false;
        }
        #endregion
        #region Delete child methods

        /// <summary>
        /// This method is used internally only to ensure a clean deletion of
        /// a child object. This method is overridden in derived types to
        /// realize the actual child deletion.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted. If it is not
        /// a child of this instance an exception will be thrown.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Deleting a child first asks that child to delete its own subtree by passing
                // null, then marks it deleted. This happens before the ownership check below, so
                // an object that is not a child is still cascaded and flagged before the exception
                // is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (ShortNameFragments as ICollection<IShortNameFragment>).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || (Annotations as ICollection<IAnnotation>).Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // The three object references have no branch here, so passing one of them also
                // ends up at this exception.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
        #region IXmlFormat Members

        /// <summary>
        /// Writes all element properties as XML.
        /// </summary>
        /// <param name="xmlWriter"><c>XmlWriter</c> instance to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so the shared parts come before this type's
            // elements, the same order in which ReadElementsFromXml consumes them.
            base.WriteElementsAsXml(xmlWriter);
            // The variation point is written only when one has been set or created. It comes
            // first, matching the read order.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The lazy getters never return null, so the null test never skips a reference. An
            // empty TargetPath is what keeps an unset reference out of the output. The write order
            // matches the order ReadElementsFromXml expects.
            if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DataIdentifierRef != null && !String.IsNullOrEmpty(DataIdentifierRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
                DataIdentifierRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ReadClassRef != null && !String.IsNullOrEmpty(ReadClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("READ-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ReadClassRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read all element properties from XML.
        /// </summary>
        /// <param name="xmlReader"><c>XmlReader</c> instance to read from. The <c>XmlReader</c> object must be positioned on the first start element.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its elements first and leaves the reader on the first element it does
            // not recognise. That is where the checks below begin.
            base.ReadElementsFromXml(xmlReader);
            // Each check looks only at the current node, so these elements must come in this exact
            // order: VARIATION-POINT, ACCESS-PERMISSION-REF, DATA-IDENTIFIER-REF, READ-CLASS-REF.
            // An element that appears out of order is not read here and is left at the reader's
            // position for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new instance to VariationPoint, so this
                // assignment stores the same object a second time.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // This moves the reader past the element just consumed so that the next check sees
                // the following sibling. The same pattern repeats after each reference below.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                // The getter creates the reference object on demand, so there is always an
                // instance to read into.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REF")
            {
                DataIdentifierRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "READ-CLASS-REF")
            {
                ReadClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
