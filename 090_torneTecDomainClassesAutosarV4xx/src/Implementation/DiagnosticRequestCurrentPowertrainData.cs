/*
 * Models one OBD mode 0x01 service instance as an AUTOSAR identifiable element. It adds an
 * optional variation point and three object references (access permission, PID and data class) to
 * the inherited names, description, admin data, introduction and annotations. The references are
 * created on first access with this object as parent and are never replaced, so their content is
 * set through the returned objects, as ReadElementsFromXml does; only the variation point is
 * assignable. Generic tools reach the four own properties by name through GetPropertyValue,
 * SetPropertyValue and the static type descriptor, walk the tree with AcceptVisitor, and find
 * nested items by short name through the indexer. XML holds the inherited elements followed by the
 * variation point and the three references in one fixed order, and reading expects that same
 * order.
 */
using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to model an instance of the OBD mode 0x01 service.
    /// </summary>
    public class DiagnosticRequestCurrentPowertrainData : AutosarIdentifiableObject, IDiagnosticRequestCurrentPowertrainData
    {
        /// <summary>
        /// Optional; assigned only through the VariationPoint setter, which also makes this object
        /// its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// This and the next two reference fields stay null until their property is first read,
        /// which creates the reference with this object as parent; nothing in this class replaces
        /// or clears them afterwards.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        private IDiagnosticParameterIdentifierObjectRef _pidRef;
        private IDiagnosticRequestCurrentPowertrainDataClassObjectRef _requestCurrentPowertrainDiagnosticDataClassRef;
        /// <summary>
        /// Shared by every instance and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Leaves every own property unset; the three references appear on their first read.
        /// </summary>
        public DiagnosticRequestCurrentPowertrainData()
        {
        }
    
        public DiagnosticRequestCurrentPowertrainData(IAutosarObjectBase parent) : base(parent)
        {
        }
            
        public DiagnosticRequestCurrentPowertrainData(string shortName) : base(shortName)
        {
        }
            
        /// <summary>
        /// Configuration of the element based on preprocessor constants.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Any value, including null, replaces the old one; only a non-null value gets its
            // ParentElement pointed here, and the replaced object keeps whatever parent it had.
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
        /// Access permission to request the data via the request OBD Mode 0x01 service.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            // Because of the lazy creation this getter never returns null, so the null checks on
            // it elsewhere in this class always pass, and merely reading it creates the reference.
            get
            {
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
    
                return _accessPermissionRef;
            }
        }
            
        /// <summary>
        /// Parameter Identifier (PID) to be requested by the request OBD Mode 0x01 service.
        /// </summary>
        public IDiagnosticParameterIdentifierObjectRef PidRef
        {
            get
            {
                if (_pidRef == null)
                {
                    _pidRef = new DiagnosticParameterIdentifierObjectRef(this);
                }
    
                return _pidRef;
            }
        }
            
        /// <summary>
        /// Reference indicating the ServiceDataClass which correspond to the PID which shall be requested.
        /// </summary>
        public IDiagnosticRequestCurrentPowertrainDataClassObjectRef RequestCurrentPowertrainDiagnosticDataClassRef
        {
            get
            {
                if (_requestCurrentPowertrainDiagnosticDataClassRef == null)
                {
                    _requestCurrentPowertrainDiagnosticDataClassRef = new DiagnosticRequestCurrentPowertrainDataClassObjectRef(this);
                }
    
                return _requestCurrentPowertrainDiagnosticDataClassRef;
            }
        }
    
        /// <summary>
        /// Provides the item with the given short name.
        /// </summary>
        /// <remarks>
        /// If the searched item is not found in the current AUTOSAR object, all child objects will be searched.
        /// </remarks>
        /// <param name="shortName">The short name of the object to search.</param>
        /// <returns>The requested object or <c>null</c> if it wasn't found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches in a fixed order, Desc, AdminData, Introduction, Annotations, then
            // VariationPoint, and returns the first non-null hit, so when two children both hold
            // the name the earlier one wins; short-name fragments, the long name and the three
            // references are not searched.
            get
            {
                IAutosarReferrableObject obj;
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                // Annotations is the one source read without a null check.
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                return null;
            }
        }
    
        /// <summary>
        /// Creates an object of type VariationPoint that can be assigned to the corresponding <see cref="VariationPoint" /> property.
        /// </summary>
        /// <returns>An object of type VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property rather than the field makes this object the parent of
            // the new variation point; any earlier variation point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
    
        /// <summary>
        /// Accepts the IVisitor by redirecting to its Visit method.
        /// </summary>
        /// <param name="visitor">The visitor object to accept.</param>
        /// <param name="role">The role of this object in its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object returns before Visit and before touching CurrentLevel, so neither
            // it nor its children are reported and the level stays balanced.
            if (IsDeleted)
            {
                return;
            }
    
            visitor.Visit(this, role);
            // Children are visited one level deeper, and each check below compares the current
            // level to MaxLevel. Example: starting at level 0 with MaxLevel 0, the level becomes 1
            // here, every check fails and only this object itself is visited.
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
            // Reading these reference properties creates them if absent, so all three references
            // are handed to the visitor whenever the depth allows, even when they point nowhere.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PidRef != null)
            {
                PidRef.AcceptVisitor(visitor, "PidRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && RequestCurrentPowertrainDiagnosticDataClassRef != null)
            {
                RequestCurrentPowertrainDiagnosticDataClassRef.AcceptVisitor(visitor, "RequestCurrentPowertrainDiagnosticDataClassRef");
            }
    
            // Restores the level the caller had, so its later checks for sibling elements compare
            // against the right depth.
            visitor.CurrentLevel--;
        }
    
        /// <summary>
        /// Returns the type descriptor of the element.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first call and cached in the static field; later calls return the
                // same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestCurrentPowertrainData));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestCurrentPowertrainData";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x01 service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestCurrentPowertrainDatas";
                    // Links to the base class descriptor; the inherited properties are not added
                    // again to PropertyDescriptors below, only the four own ones are.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataHelper.TypeDescriptor);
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
                    // The property descriptors are taken from the interface helpers by name, and
                    // these names match the keys handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataHelper.TypeDescriptor.PropertyDescriptors["PidRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataHelper.TypeDescriptor.PropertyDescriptors["RequestCurrentPowertrainDiagnosticDataClassRef"]);
                }
    
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// Returns the type descriptor of the element.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
    
        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="found">Specifies if the property was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a property it knows is answered there and never
            // reaches the switch.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "AccessPermissionRef":
                    found = true;
                    return AccessPermissionRef;
                case "PidRef":
                    found = true;
                    return PidRef;
                case "RequestCurrentPowertrainDiagnosticDataClassRef":
                    found = true;
                    return RequestCurrentPowertrainDiagnosticDataClassRef;
                // Unknown names reset found to false and yield null, so a caller must test found
                // to tell a missing property from a property whose value is null.
                default: 
                    found = false;
                    return null;
            }
        }
    
        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True if the property could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; only names the base rejects fall through to this
            // class's own properties.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
    
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast turns a value of another type into null, which clears the
                    // variation point and still reports success.
                    VariationPoint = value as IVariationPoint;
                    return true;
                // The three references have no setter, so naming one here throws instead of
                // returning false; the target is set through the object the getter returns.
                case "AccessPermissionRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestCurrentPowertrainData.AccessPermissionRef' is readonly.");
                case "PidRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestCurrentPowertrainData.PidRef' is readonly.");
                case "RequestCurrentPowertrainDiagnosticDataClassRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestCurrentPowertrainData.RequestCurrentPowertrainDiagnosticDataClassRef' is readonly.");
                default: 
                    return false;
            }
        }
    
        /// <summary>
        /// Deletes the specified object from the children.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If the object to be deleted is null, it deletes itself.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target first clears its own children and is flagged as deleted, and only then is
            // it unhooked from its slot here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            // Example: passing the current Desc object fails the fragment and LongName branches,
            // then sets Desc to null and returns here.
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
            // With a non-null argument this branch is reached only when no earlier slot held the
            // object; if it is not the variation point either, for instance one of the three
            // references, the call throws.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
    
        /// <summary>
        /// Writes all children as XML to the stream.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first; the own elements follow in the same order that
            // ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);
    
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference object always exists once the property has been read, so an empty or
            // missing TargetPath is what leaves the element out of the output.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PidRef != null && !string.IsNullOrEmpty(PidRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PID-REF", XmlFormatHelpers.ArNamespaceUrl);
                PidRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequestCurrentPowertrainDiagnosticDataClassRef != null && !string.IsNullOrEmpty(RequestCurrentPowertrainDiagnosticDataClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequestCurrentPowertrainDiagnosticDataClassRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
    
        /// <summary>
        /// Reads the children from the XML stream.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
    
            // Each check looks only at the reader's current node, so the elements must arrive in
            // the order they are written; an element out of that order is not read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object and makes this its parent, so
                // the assignment sets the same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader one node so the next check looks at what follows the element
                // just read.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                // The reference read here is the one the getter creates or already holds, so
                // reading XML fills the existing object rather than replacing it.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PID-REF")
            {
                PidRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF")
            {
                RequestCurrentPowertrainDiagnosticDataClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
