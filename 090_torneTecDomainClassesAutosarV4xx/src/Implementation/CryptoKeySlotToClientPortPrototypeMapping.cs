/*
 * Models a mapping from a crypto key slot reference and a process reference to an R-port prototype
 * instance reference, with an optional variation point, on top of identifiable-object data such as
 * names, descriptions and annotations. The two plain references are created lazily with this
 * object as parent and cannot be replaced. The variation point and instance reference are assigned
 * from outside and reparented on assignment. Visiting, deleting, by-name property access and XML
 * reading and writing each walk the same child slots, base data first, and XML elements follow one
 * fixed order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class CryptoKeySlotToClientPortPrototypeMapping : AutosarIdentifiableObject, ICryptoKeySlotToClientPortPrototypeMapping {
        private IVariationPoint _variationPoint;
        private ICryptoKeySlotObjectRef _keySlotRef;
        private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;
        private IProcessObjectRef _processRef;
        private static ITypeDescriptor _typeDescriptor;

        public CryptoKeySlotToClientPortPrototypeMapping() {}

        public CryptoKeySlotToClientPortPrototypeMapping(IAutosarObjectBase parent) : base(parent) {}

        public CryptoKeySlotToClientPortPrototypeMapping(String shortName) : base(shortName) {}

        /// <summary>
        /// A non-null value gets this object as parent, while assigning null drops the old value
        /// without touching its parent.
        /// </summary>
        public IVariationPoint VariationPoint { get { return _variationPoint; } set { _variationPoint = value; if(value != null) ((IAutosarObjectBase)value).ParentElement = this; } }

        /// <summary>
        /// Never null, because the first read creates an empty reference owned by this mapping. Any
        /// code that reads the property, including visiting and XML writing, therefore creates it.
        /// </summary>
        public ICryptoKeySlotObjectRef KeySlotRef { get { if (_keySlotRef == null) _keySlotRef = new CryptoKeySlotObjectRef(this); return _keySlotRef; } }

        public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref { get { return _portPrototypeIref; } set { _portPrototypeIref = value; if(value != null) ((IAutosarObjectBase)value).ParentElement = this; } }

        /// <summary>
        /// Lazily created like KeySlotRef, so it is never null after a read.
        /// </summary>
        public IProcessObjectRef ProcessRef { get { if (_processRef == null) _processRef = new ProcessObjectRef(this); return _processRef; } }

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
        /// returns the first hit, or null if none matches. The references and PortPrototypeIref are
        /// not searched.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName] {
            get {
                IAutosarReferrableObject shortNameObject;
                if (Desc != null) {
                    shortNameObject = ((IAutosarObject)Desc)[shortName];
                    if (shortNameObject != null) return shortNameObject;
                }
                if (AdminData != null) {
                    shortNameObject = ((IAutosarObject)AdminData)[shortName];
                    if (shortNameObject != null) return shortNameObject;
                }
                if (Introduction != null) {
                    shortNameObject = ((IAutosarObject)Introduction)[shortName];
                    if (shortNameObject != null) return shortNameObject;
                }
                // Annotations is read without a null check, unlike the optional parts above.
                shortNameObject = Annotations[shortName];
                if (shortNameObject != null) return shortNameObject;
                if (VariationPoint != null) {
                    shortNameObject = ((IAutosarObject)VariationPoint)[shortName];
                    if (shortNameObject != null) return shortNameObject;
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new factory object, which gets its parent
        /// through the setter.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Replaces any existing instance reference in the same way as CreateVariationPoint.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref() {
            PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return PortPrototypeIref;
        }

        /// <summary>
        /// The level is raised once for all children and lowered at the end, so the caller's next
        /// siblings see the original level. Each child is visited only while CurrentLevel &lt;=
        /// MaxLevel. With CurrentLevel 0 and MaxLevel 0 on entry, for example, the increment makes
        /// it 1 and only this object is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null) {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            ++visitor.CurrentLevel;
            // Collections are visited only when non-empty, and optional parts only when set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // KeySlotRef and ProcessRef are never null, so they are visited whenever the level
            // allows, even with an empty target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && KeySlotRef != null) KeySlotRef.AcceptVisitor(visitor, "KeySlotRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null) PortPrototypeIref.AcceptVisitor(visitor, "PortPrototypeIref");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null) ProcessRef.AcceptVisitor(visitor, "ProcessRef");
            --visitor.CurrentLevel;
        }

        /// <summary>
        /// Built once and cached statically. The four properties listed are the ones this class
        /// adds, each taken from the descriptor of the interface helper that declares it.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotToClientPortPrototypeMapping));
                    _typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-TO-CLIENT-PORT-PROTOTYPE-MAPPING";
                    _typeDescriptor.QualifiedName = "CryptoKeySlotToClientPortPrototypeMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoKeySlot on deployment level to a given PortPrototype that is typed by a CryptoKeyClientSlotInterface (this means only read is supported).";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.RecommendedPackage = "CryptoKeySlotMappings";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotToClientPortPrototypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["KeySlotRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// Inherited names are resolved by the base first, and reading KeySlotRef or ProcessRef
        /// here creates them.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return propertyValue;
            if (propertyName == "VariationPoint") {
                found = true;
                return VariationPoint;
            } else
            if (propertyName == "KeySlotRef") {
                found = true;
                return KeySlotRef;
            } else
            if (propertyName == "PortPrototypeIref") {
                found = true;
                return PortPrototypeIref;
            } else
            if (propertyName == "ProcessRef") {
                found = true;
                return ProcessRef;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "VariationPoint") {
                // A value of another type clears the variation point, because the as cast yields
                // null.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // Both references can only be changed through their own members, so assigning them by
            // name throws instead of returning false.
            if (propertyName == "KeySlotRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlotToClientPortPrototypeMapping.KeySlotRef' is readonly.");
            if (propertyName == "PortPrototypeIref") {
                PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }
            if (propertyName == "ProcessRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlotToClientPortPrototypeMapping.ProcessRef' is readonly.");
            return false;
        }

        /// <summary>
        /// A non-null child first has its own children deleted and is marked deleted, then is
        /// detached from the first slot it matches. The flag is set before the match is checked, so
        /// an object that matches no slot is already flagged when the exception below is raised.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Every branch also matches a null argument, so a null call runs each of them in turn;
            // a non-null object returns at its first match.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted)) {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted)) {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted)) {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted)) {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted)) {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // This is the last slot, where a null argument stops after clearing PortPrototypeIref.
            // A non-null object that matched nothing above, including KeySlotRef or ProcessRef,
            // reaches the exception.
            if (objectToBeDeleted == null || ReferenceEquals(PortPrototypeIref, objectToBeDeleted)) {
                PortPrototypeIref = null;
            } else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Base elements come first, then the children in the fixed order that ReadElementsFromXml
        /// expects, each in the AUTOSAR namespace.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty TargetPath is skipped, so a lazily created but
            // unset reference writes nothing.
            if (KeySlotRef != null && !String.IsNullOrEmpty(KeySlotRef.TargetPath)) {
                xmlWriter.WriteStartElement("KEY-SLOT-REF", XmlFormatHelpers.ArNamespaceUrl);
                KeySlotRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PortPrototypeIref != null) {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PortPrototypeIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ProcessRef != null && !String.IsNullOrEmpty(ProcessRef.TargetPath)) {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each element is matched at most once per call and only in this order, after the base
        /// elements. An element that appears out of order is not picked up by a later check in the
        /// same call.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader one node after the child's own reading, so the next check
                // sees the node that follows.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-REF") {
                // Reads into the reference the getter creates, owned by this mapping, rather than
                // into a new object.
                KeySlotRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF") {
                PortPrototypeIref = CreatePortPrototypeIref();
                PortPrototypeIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF") {
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
