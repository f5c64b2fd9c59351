/*
 * Models one mapping that ties a crypto key slot reference, an in-executable port prototype
 * instance reference and a process reference, optionally under a variation point, onto the shared
 * identifiable base with its names, descriptions, admin data and annotations. The two plain
 * references are created on first read and can only be changed through the objects returned. The
 * variation point and the port prototype instance reference are replaced whole and re-parented on
 * assignment. Generic tooling reaches the members by name through GetPropertyValue,
 * SetPropertyValue and the static TypeDescriptor, AcceptVisitor walks them depth-first, and the
 * XML writer and reader handle the four own child elements in one fixed order that must match
 * between them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;
    using Foundation;

    public class CryptoKeySlotToPortPrototypeMapping : AutosarIdentifiableObject, ICryptoKeySlotToPortPrototypeMapping
    {
        #region [==========  Private Fields  ===============================================]

        /// <summary>
        /// Optional; stays null until assigned or created by CreateVariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing store for KeySlotRef; null only until the getter is first read.
        /// </summary>
        private ICryptoKeySlotObjectRef _keySlotRef;

        private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;

        /// <summary>
        /// Same create-on-first-read scheme as _keySlotRef, filled by the ProcessRef getter.
        /// </summary>
        private IProcessObjectRef _processRef;

        /// <summary>
        /// Shared by all instances and built once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion


        #region [==========  Constructors  =================================================]

        public CryptoKeySlotToPortPrototypeMapping()
        {
        }

        public CryptoKeySlotToPortPrototypeMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public CryptoKeySlotToPortPrototypeMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion


        #region ICryptoKeySlotToPortPrototypeMapping Members

        /// <summary>
        /// Setting a non-null value makes this mapping its ParentElement; setting null just clears
        /// the field.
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
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null: the first read creates an empty reference owned by this mapping, so
        /// visiting, serialising or a by-name read also creates it. There is no setter; the target
        /// is changed on the returned object.
        /// </summary>
        public ICryptoKeySlotObjectRef KeySlotRef
        {
            get
            {
                if (_keySlotRef == null)
                {
                    _keySlotRef = new CryptoKeySlotObjectRef(this);
                }
                return _keySlotRef;
            }
        }

        /// <summary>
        /// Same parenting rule as VariationPoint: a non-null value gets this mapping as its
        /// ParentElement.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
        {
            get
            {
                return _portPrototypeIref;
            }
            set
            {
                _portPrototypeIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Same create-on-first-read rule as KeySlotRef, with no setter.
        /// </summary>
        public IProcessObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }

        #endregion


        #region [==========  Indexer  ======================================================]

        /// <summary>
        /// Looks up a referrable child by short name in a fixed order (Desc, AdminData,
        /// Introduction, Annotations, VariationPoint) and returns the first match, or null when
        /// none matches; the reference properties are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;

                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                // Annotations is queried without a null check, the same way the rest of the class
                // uses it.
                foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                if (VariationPoint != null)
                {
                    foundObject = VariationPoint[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                return null;
            }
        }

        #endregion


        #region [==========  Factory Methods  ==============================================]

        /// <summary>
        /// Replaces any current variation point with a fresh factory object; going through the
        /// property setter makes this mapping its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }



        /// <summary>
        /// Same as CreateVariationPoint: the new instance reference replaces the old one and is
        /// parented through the setter.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
        {
            PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return PortPrototypeIref;
        }
        #endregion


        #region IAutosarObject Members

        /// <summary>
        /// A deleted mapping is skipped entirely, children included.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit<CryptoKeySlotToPortPrototypeMapping>(this, role);

            // The level rises before the children and falls at the end, so each child is checked
            // against MaxLevel one level deeper; for example with MaxLevel 1 and a start level of
            // 0, the children here are visited at level 1 but their own children, at level 2, are
            // skipped.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // KeySlotRef and ProcessRef are created by their getters, so these two checks pass
            // whenever the level allows.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (KeySlotRef != null))
            {
                ((IAutosarObjectBase)KeySlotRef).AcceptVisitor(visitor, "KeySlotRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PortPrototypeIref != null))
            {
                ((IAutosarObjectBase)PortPrototypeIref).AcceptVisitor(visitor, "PortPrototypeIref");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ProcessRef != null))
            {
                ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on first access: it names the XML element, links the base type's descriptor, lists
        /// the realized interface descriptors and reuses four property descriptors looked up by
        /// name from the helper interface descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoKeySlotToPortPrototypeMapping));
                    _typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPING";
                    _typeDescriptor.QualifiedName = "CryptoKeySlotToPortPrototypeMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoKeySlot on target-configuration level to a given PortPrototype that is typed by a CryptoKeySlotInterface.";
                    _typeDescriptor.RecommendedPackage = "CryptoKeySlotMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // These lookups use the same four property names that GetPropertyValue and
                    // SetPropertyValue match on.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["KeySlotRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion


        #region IAutosarObjectBase Members

        /// <summary>
        /// The base class answers first; only when it reports not found are the four own names
        /// tried, and an unknown name leaves found false and returns null. Asking for KeySlotRef or
        /// ProcessRef creates the reference if it does not exist yet.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var objectToReturn = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return objectToReturn;
            }

            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else if (propertyName == "KeySlotRef")
            {
                found = true;
                return KeySlotRef;
            }
            else if (propertyName == "PortPrototypeIref")
            {
                found = true;
                return PortPrototypeIref;
            }
            else if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns false only when neither the base class nor any of these names apply.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, so such a call clears the
                // variation point and still returns true.
                VariationPoint = value as IVariationPoint;
                return (true);
            }
            else if (propertyName == "KeySlotRef")
            {
                // The reference properties have no setter, so a by-name write is rejected with an
                // exception rather than a false result.
                throw (new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlotToPortPrototypeMapping.KeySlotRef' is readonly."));
            }
            else if (propertyName == "PortPrototypeIref")
            {
                PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
                return (true);
            }
            else if (propertyName == "ProcessRef")
            {
                throw (new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlotToPortPrototypeMapping.ProcessRef' is readonly."));
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target is emptied, with its own children removed, and flagged deleted before it
            // is located among this mapping's members.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each check either matches the given object, clears that member and returns, or, with
            // a null argument, clears it and falls through to the next member.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // Last member checked, so it returns unconditionally, which with a null argument ends
            // the full clear-out. KeySlotRef and ProcessRef are not among the members cleared
            // here.
            if ((objectToBeDeleted == null) || (PortPrototypeIref == objectToBeDeleted))
            {
                PortPrototypeIref = null;
                return;
            }
            // Reached only for a non-null object that none of the checks above matched.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion


        #region IXmlFormat Members

        /// <summary>
        /// Base elements are written first, then the four own elements in the order
        /// ReadElementsFromXml expects them.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if ((VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with an empty TargetPath is left out of the output; since the getter
            // always yields an object, only the target path decides.
            if ((KeySlotRef != null) && (!String.IsNullOrEmpty(KeySlotRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("KEY-SLOT-REF", XmlFormatHelpers.ArNamespaceUrl);
                KeySlotRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((PortPrototypeIref != null))
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                PortPrototypeIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ProcessRef != null) && (!String.IsNullOrEmpty(ProcessRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each own element is checked once, in the same order the writer uses; an element that
        /// arrives out of that order is not picked up by these checks.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores the new object; the assignment stores the
                // same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader once so the next check looks at the following node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "KEY-SLOT-REF"))
            {
                // The lazily created reference is filled in place, since the property has no
                // setter.
                KeySlotRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-IREF"))
            {
                PortPrototypeIref = CreatePortPrototypeIref();
                PortPrototypeIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF"))
            {
                ProcessRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
