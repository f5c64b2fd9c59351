/*
 * Models one diagnostic service instance that holds an optional variation point and two object
 * references, and connects it to a generic object model. The model gets a lazily built type
 * descriptor, property access by name, lookup by short name, visitor traversal, child deletion and
 * XML reading and writing. Each of those adds this class's three members after the inherited
 * members, always in the order variation point, access permission reference, class reference. Both
 * reference properties create their object on first read with this instance as parent, so callers
 * never see them as null.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticClearResetEmissionRelatedInfo : AutosarIdentifiableObject, IDiagnosticClearResetEmissionRelatedInfo
    {
        /// <summary>
        /// Shared by every instance and filled in on the first read of TypeDescriptor; later reads
        /// return the cached object unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Owned child; only the VariationPoint setter links it back to this object.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        private IDiagnosticClearResetEmissionRelatedInfoClassObjectRef _clearResetEmissionRelatedDiagnosticInfoClassRef;

        public DiagnosticClearResetEmissionRelatedInfo() : base()
        { }

        public DiagnosticClearResetEmissionRelatedInfo(IAutosarObjectBase parent) : base(parent)
        { }

        public DiagnosticClearResetEmissionRelatedInfo(string shortName) : base(shortName)
        { }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A non-null value gets ParentElement set to this. Assigning null only clears the
            // field and leaves the previous child's ParentElement as it was.
            set 
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            // Lazy creation means that reading this property, including from GetPropertyValue,
            // AcceptVisitor or WriteElementsAsXml, leaves an empty reference object in place. No
            // read returns null.
            get
            {
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }

        public IDiagnosticClearResetEmissionRelatedInfoClassObjectRef ClearResetEmissionRelatedDiagnosticInfoClassRef
        {
            // Same lazy pattern as AccessPermissionRef: the first read creates an empty reference
            // parented to this, and later reads return that same object.
            get
            {
                if (_clearResetEmissionRelatedDiagnosticInfoClassRef == null)
                {
                    _clearResetEmissionRelatedDiagnosticInfoClassRef = new DiagnosticClearResetEmissionRelatedInfoClassObjectRef(this);
                }
                return _clearResetEmissionRelatedDiagnosticInfoClassRef;
            }
        }

        /// <summary>
        /// Searches the children in the order Desc, AdminData, Introduction, Annotations,
        /// VariationPoint and returns the first non-null match, or null. Short name fragments,
        /// LongName and the two references are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;

                if (this.Desc != null)
                {
                    obj = this.Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (this.AdminData != null)
                {
                    obj = this.AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (this.Introduction != null)
                {
                    obj = this.Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                
                // Annotations is used without a null check, so this code assumes the collection
                // always exists.
                obj = this.Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }

                if (this.VariationPoint != null)
                {
                    obj = this.VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any current variation point with a new one from the factory. Assigning through
        /// the property makes the new object point back to this parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// A deleted object is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children are visited one level deeper than this object. For example, a visitor at
            // level 0 with MaxLevel 0 visits this object, moves to level 1, and then every check
            // against MaxLevel fails, so no child is visited.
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
                // This test always passes because the getter creates the reference when it is
                // missing. Every traversal therefore visits both references, even ones that are
                // empty.
                if (this.AccessPermissionRef != null)
                {
                    this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ClearResetEmissionRelatedDiagnosticInfoClassRef != null)
                {
                    this.ClearResetEmissionRelatedDiagnosticInfoClassRef.AcceptVisitor(visitor, "ClearResetEmissionRelatedDiagnosticInfoClassRef");
                }
            }
            // Restores the level that was raised before the children, so the next sibling is
            // visited at the same depth as this object.
            visitor.CurrentLevel--;

        }

        /// <summary>
        /// Declared new to hide the inherited static descriptor. Code that only has an instance
        /// reaches this one through GetTypeDescriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearResetEmissionRelatedInfo));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO";
                    _typeDescriptor.QualifiedName = "DiagnosticClearResetEmissionRelatedInfo";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x04 service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticClearResetEmissionRelatedInfos";
                    // Links the base descriptor. Inherited properties are described there, and
                    // this descriptor lists only the three own properties added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the interface helpers'
                    // descriptors, so they are shared with those helpers and not copied.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoHelper.TypeDescriptor.PropertyDescriptors["ClearResetEmissionRelatedDiagnosticInfoClassRef"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the class-level descriptor, so a call through a base-typed reference reports
        /// this class and not the base.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base first; the names below are checked
            // only when the base reports found as false.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return AccessPermissionRef;
            }
            else if (propertyName == "ClearResetEmissionRelatedDiagnosticInfoClassRef")
            {
                found = true;
                return ClearResetEmissionRelatedDiagnosticInfoClassRef;
            }

            // Setting found to false lets a caller tell an unknown property name apart from a
            // known property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true once some level handled the name, and false at the end for an unknown
            // name.
            if (base.SetPropertyValue(propertyName,  value))
            {
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                // The cast with as stores null when the value is not an IVariationPoint, and the
                // method still reports success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "AccessPermissionRef")
            {
                // Reference objects cannot be swapped by name; callers edit the existing reference
                // object obtained from the getter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearResetEmissionRelatedInfo.AccessPermissionRef' is readonly.");
            }
            else if (propertyName == "ClearResetEmissionRelatedDiagnosticInfoClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearResetEmissionRelatedInfo.ClearResetEmissionRelatedDiagnosticInfoClassRef' is readonly.");
            }
                       

            return false;
        }

        /// <summary>
        /// A non-null target first has its own children cleared through DeleteChild(null) and is
        /// marked deleted. It is then removed from whichever slot holds it, and only the first
        /// matching slot is cleared. If no slot matches, the method throws.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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
            // For a null argument this last branch clears the variation point and the method ends
            // without throwing. The two reference properties are not cleared by any branch.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first, which keeps this class's elements
            // after them in the required order.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a non-empty TargetPath. For example, a
            // freshly created object whose references were never given a target writes no
            // ACCESS-PERMISSION-REF and no class reference element, even though the getters
            // created reference objects.
            if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ClearResetEmissionRelatedDiagnosticInfoClassRef != null && !String.IsNullOrEmpty(ClearResetEmissionRelatedDiagnosticInfoClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ClearResetEmissionRelatedDiagnosticInfoClassRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the base to leave the reader on the first node after the inherited elements.
        /// Each optional element is consumed only if it is the current node. An element that
        /// appears out of this order is not consumed here and is left on the reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the new object to the property, so this
                // assignment stores the same instance a second time.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader one node after the child has read itself, so the next check
                // looks at the following node.
                xmlReader.Read();
            }
            // The getter supplies the reference object before it reads its content, so no explicit
            // creation step is needed here as it is for the variation point.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF"))
            {
                ((IXmlFormat)ClearResetEmissionRelatedDiagnosticInfoClassRef).ReadFromXml(xmlReader);
                // Same single-node advance as after the variation point, leaving the reader on the
                // node that follows this class's last element.
                xmlReader.Read();
            }
        }

    }
}
