/*
 * Models one instance of the Read Scaling Data by Identifier diagnostic service as a node in an
 * object tree that can be visited, queried by property name, pruned and round-tripped to XML.
 * Besides what the base identifiable object holds, it owns an optional variation point and three
 * reference objects. Each reference object is created lazily on first read and is never replaced
 * afterwards. A static type descriptor, built once, lists the realized interfaces and the four
 * extra properties for generic tools. Writing and reading XML handle this type's child elements in
 * one fixed order: variation point, access permission, data identifier, then the scaling class
 * reference.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the domain interfaces that let generic code treat it as a packageable,
    /// identifiable, variant-aware diagnostic service instance; the matching helper descriptors are
    /// registered in TypeDescriptor.
    /// </summary>
    public class DiagnosticReadScalingDataByIdentifier 
 : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceInstance, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataByIdentifier, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticReadScalingDataByIdentifier, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
    {
        /// <summary>
        /// Optional; while null, no variation point is visited, searched by short name or written
        /// to XML.
        /// </summary>
        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Backing fields for the three references; each stays null until its getter first runs,
        /// which then creates a reference object that is given this instance as its owner.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef = null;
        private IDiagnosticAbstractDataIdentifierObjectRef _dataIdentifierRef = null;
        private IDiagnosticReadScalingDataByIdentifierClassObjectRef _readScalingDataClassRef = null;
        /// <summary>
        /// Shared by every instance and filled on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public DiagnosticReadScalingDataByIdentifier()
        {
        }
        
        public DiagnosticReadScalingDataByIdentifier(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        public DiagnosticReadScalingDataByIdentifier(string shortName) : base(shortName)
        {
        }
        
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning also claims the new value as a child by setting its ParentElement to
                // this; assigning null clears the slot without touching the object held before.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Because of this lazy creation the getter never returns null, and merely reading
                // the property allocates a reference object.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }
        public IDiagnosticAbstractDataIdentifierObjectRef DataIdentifierRef
        {
            get
            {
                if (_dataIdentifierRef == null)
                {
                    _dataIdentifierRef = new DiagnosticAbstractDataIdentifierObjectRef(this);
                }
                return _dataIdentifierRef;
            }
        }
        public IDiagnosticReadScalingDataByIdentifierClassObjectRef ReadScalingDataClassRef
        {
            get
            {
                if (_readScalingDataClassRef == null)
                {
                    _readScalingDataClassRef = new DiagnosticReadScalingDataByIdentifierClassObjectRef(this);
                }
                return _readScalingDataClassRef;
            }
        }
        
        /// <summary>
        /// Searches the owned subobjects by short name in a fixed order (Desc, AdminData,
        /// Introduction, Annotations, VariationPoint) and returns the first non-null hit, or null
        /// when none matches. The three references are not searched, and Annotations is read
        /// without a null check, so it is relied on to be present.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject returnObject;
                if (Desc != null)
                {
                    returnObject = Desc[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }
                if (AdminData != null)
                {
                    returnObject = AdminData[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }
                if (Introduction != null)
                {
                    returnObject = Introduction[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }
                returnObject = Annotations[shortName];
                if (returnObject != null)
                {
                    return returnObject;
                }
                if (VariationPoint != null)
                {
                    returnObject = VariationPoint[shortName];
                    if (returnObject != null)
                    {
                        return returnObject;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Replaces any existing variation point with a new one from the factory; going through the
        /// property setter makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // Deleted objects are skipped entirely, before the visitor sees them and before the
            // level changes.
            if(IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children sit one level deeper, so they are visited only while the raised level is at
            // most MaxLevel. With MaxLevel 0 just this object is visited; with MaxLevel 1 its
            // direct children are visited too. The level is lowered again at the end so that
            // siblings see the caller's level.
            ++visitor.CurrentLevel;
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
            // These references are created on read, so this null check and the two below always
            // pass, and visiting forces all three reference objects into existence.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DataIdentifierRef != null)
            {
                DataIdentifierRef.AcceptVisitor(visitor, "DataIdentifierRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReadScalingDataClassRef != null)
            {
                ReadScalingDataClassRef.AcceptVisitor(visitor, "ReadScalingDataClassRef");
            }
            --visitor.CurrentLevel;
        }
        
        /// <summary>
        /// Hides the base class's static descriptor so that this type reports its own XSD name and
        /// properties. The property descriptors are taken by name from the interface helpers rather
        /// than built here.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor  = new TypeDescriptor(typeof(DiagnosticReadScalingDataByIdentifier));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER";
                    _typeDescriptor.QualifiedName = "DiagnosticReadScalingDataByIdentifier";
                    _typeDescriptor.Description = @"This represents an instance of the ""Read Scaling Data by Identifier"" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticDataByIdentifiers";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadScalingDataByIdentifierHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataByIdentifierHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadScalingDataByIdentifierHelper.TypeDescriptor.PropertyDescriptors["ReadScalingDataClassRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gives instance access to the static descriptor, so a caller holding only a base
        /// reference still gets this type's description.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so its properties win when a name is shared. Only on
            // a miss are the four properties of this type compared, by exact, case-sensitive name.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                // Reading a reference through this path also creates it if it did not exist yet.
                return AccessPermissionRef;
            }
            if (propertyName == "DataIdentifierRef")
            {
                found = true;
                return DataIdentifierRef;
            }
            if (propertyName == "ReadScalingDataClassRef")
            {
                found = true;
                return ReadScalingDataClassRef;
            }
            // Unknown names leave found false and return null, so callers must test found to tell
            // a missing property from a null value.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName,value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The cast with as turns a value of any other type into null, which clears the
                // variation point yet still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // The reference properties have no setters, so naming any of them throws, unlike
                // an unknown name, which returns false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadScalingDataByIdentifier.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "DataIdentifierRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadScalingDataByIdentifier.DataIdentifierRef' is readonly.");
            }
            if (propertyName == "ReadScalingDataClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadScalingDataByIdentifier.ReadScalingDataClassRef' is readonly.");
            }
            // False means neither the base nor this type knows the name.
            return false;
        }
        
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if(objectToBeDeleted!=null) 
            {
                // The target first clears its own children and is flagged as deleted, so its whole
                // subtree is emptied before it is detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a non-null argument, each branch returns as soon as the holder is found. With
            // null, every branch runs and all members are cleared in turn. The three references
            // are not treated as children here and are left as they are.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted!=null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
                if(objectToBeDeleted!=null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
                if(objectToBeDeleted!=null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
                if(objectToBeDeleted!=null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
                if(objectToBeDeleted!=null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted!=null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else
            {
                // Reached only for a non-null object that no member holds; by this point it has
                // already been flagged as deleted above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then this type's elements, in the order
            // ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter never yields null, so an element is written only when the reference has a
            // non-empty target path; a reference that was never pointed anywhere is left out of
            // the output.
            if (AccessPermissionRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)AccessPermissionRef).TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DataIdentifierRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)DataIdentifierRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DataIdentifierRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ReadScalingDataClassRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)ReadScalingDataClassRef).TargetPath))
            {
                xmlWriter.WriteStartElement("READ-SCALING-DATA-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ReadScalingDataClassRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has consumed its elements, the reader should sit on the first element
            // of this type. Each check looks only at the current node, so these elements must
            // arrive in the written order; one that appears out of order is not read by this
            // method.
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one and then parses its content
                // from the reader.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the element just parsed so that the next check sees the following
                // node.
                xmlReader.Read();
            }
            // No creation step is needed, because the getter supplies a reference object that then
            // reads its own content.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REF")
            {
                ((IXmlFormat)DataIdentifierRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "READ-SCALING-DATA-CLASS-REF")
            {
                ((IXmlFormat)ReadScalingDataClassRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
