/*
 * Models one instance of a diagnostic service in an AUTOSAR model tree. It holds an optional
 * variation point and two object references, and the references are created on first read. The
 * rest of the class plugs that state into the shared object framework. Short-name lookup asks
 * child objects in a fixed order, and visitor traversal walks the children up to a depth limit.
 * Reflective get and set by property name try the base class first, and deletion removes one child
 * or all of them. XML writing and reading handle the three specific elements after the base class
 * has handled its own, in the same fixed order both ways.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents an instance of the "Transfer Exit" diagnostic service.
    /// </summary>
    public class DiagnosticTransferExit : AutosarIdentifiableObject, IDiagnosticTransferExit, GalroDorPackage_Element
    {
        #region Constructors

        /// <summary>
        /// Each constructor only forwards to the matching AutosarIdentifiableObject constructor. No
        /// child is set up here, because the variation point is assigned later and both references
        /// are made on first access.
        /// </summary>
        public DiagnosticTransferExit() : base()
        {
        }

        public DiagnosticTransferExit(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticTransferExit(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IHasVariationPoint Implementation

        /// <summary>
        /// Stays null until a variation point is assigned or created through CreateVariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;
            // Setting a non-null point makes this object its ParentElement. Setting null only
            // clears the field and leaves the previous point's ParentElement as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region IDiagnosticServiceInstance Implementation

        /// <summary>
        /// Backing field for the lazily created reference; it is null only before the first read of
        /// AccessPermissionRef.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            // The getter never returns null: the first read creates an empty reference owned by
            // this object. Even a read made only to check a value brings it into existence, which
            // is why later null checks on this property always pass.
            get
            {
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }

        #endregion

        #region IDiagnosticTransferExit Implementation

        /// <summary>
        /// Backing field filled on the first read of TransferExitClassRef, in the same way as the
        /// access permission reference.
        /// </summary>
        private IDiagnosticTransferExitClassObjectRef _transferExitClassRef;
        public IDiagnosticTransferExitClassObjectRef TransferExitClassRef
        {
            // As with AccessPermissionRef, the first read creates the reference with this object
            // as its owner, so the getter never yields null.
            get
            {
                if (_transferExitClassRef == null)
                {
                    _transferExitClassRef = new DiagnosticTransferExitClassObjectRef(this);
                }
                return _transferExitClassRef;
            }
        }

        #endregion

        #region Specialized Indexer
        /// <summary>
        /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
        /// VariationPoint in that order, and returns the first non-null answer. If every lookup
        /// misses, it returns null. ShortNameFragments, LongName and the two references are not
        /// searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                {
                    IAutosarReferrableObject aRef;
                    if (Desc != null)
                    {
                        aRef = Desc[shortName];
                        if (aRef != null)
                        {
                            return aRef;
                        }
                    }
                }
                if (AdminData != null)
                {
                    IAutosarReferrableObject aRef;
                    aRef = AdminData[shortName];
                    if (aRef != null)
                    {
                        return aRef;
                    }
                }
                if (Introduction != null)
                {
                    IAutosarReferrableObject aRef;
                    aRef = Introduction[shortName];
                    if (aRef != null)
                    {
                        return aRef;
                    }
                }
                {
                    // Annotations is read without a null check, unlike the other members, so this
                    // lookup expects the collection to exist.
                    IAutosarReferrableObject aRef;
                    aRef = Annotations[shortName];
                    if (aRef != null)
                    {
                        return aRef;
                    }
                }
                if (VariationPoint != null)
                {
                    IAutosarReferrableObject aRef;
                    aRef = VariationPoint[shortName];
                    if (aRef != null)
                    {
                        return aRef;
                    }
                }
                return null;
            }
        }

        #endregion

        #region CreateChildObject

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. Assigning
        /// through the property sets its ParentElement to this object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region AcceptVisitor
        /// <summary>
        /// This method accepts a visitor for element traversal. The visitor
        /// has a certain role <code>role</code>
        /// </summary>
        /// <param name="visitor">the visitor</param>
        /// <param name="role">a role of the visitor</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with everything below it, so DeleteChild's
            // IsDeleted flag hides removed children from traversal.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are offered and lowered again at the end.
            // For example, with CurrentLevel 0 and MaxLevel 0 the increment makes it 1, so only
            // this object is visited and none of its children.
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
            // Because the getter creates the reference, this condition holds whenever the level
            // allows, and the reference is visited even if its target path is empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TransferExitClassRef != null)
            {
                TransferExitClassRef.AcceptVisitor(visitor, "TransferExitClassRef");
            }
            // Restores the level the caller had, so its next sibling is compared against MaxLevel
            // at the same depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IReflectiveObject
        /// <summary>
        /// Built once on the first read of TypeDescriptor and reused for every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Local type descriptor for DiagnosticTransferExit
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor links to the base type's descriptor and lists the realized
                    // interfaces. It adds property descriptors only for VariationPoint,
                    // AccessPermissionRef and TransferExitClassRef, each taken by name from the
                    // interface helper that declares it.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticTransferExit));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-TRANSFER-EXIT";
                    _typeDescriptor.QualifiedName = "DiagnosticTransferExit";
                    _typeDescriptor.Description = "This represents an instance of the \"Transfer Exit\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTransferExitHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTransferExitHelper.TypeDescriptor.PropertyDescriptors["TransferExitClassRef"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the typedescriptor for the class DiagnosticTransferExit.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// Returns the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property to be read.</param>
        /// <param name="found">Property found</param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows never reaches the switch below.
            var obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "AccessPermissionRef":
                    found = true;
                    return AccessPermissionRef;
                case "TransferExitClassRef":
                    found = true;
                    return TransferExitClassRef;
            }
            // An unknown name leaves found false and returns null, so callers use found, not the
            // null result, to tell a missing property from an empty one.
            found = false;
            return null;
        }


        /// <summary>
        /// Sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property to be set.</param>
        /// <param name="value">Value of the property to be set.</param>
        /// <returns>true if the specialized property is applied, false if not.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, and true from it means the property has
            // already been applied.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The "as" cast turns a value of any other type into null, which clears the
                    // variation point while still reporting success.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "AccessPermissionRef":
                    // Both references can only be changed through their own objects. Naming them
                    // here throws instead of returning false, so callers see an exception rather
                    // than an unknown-property result.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTransferExit.AccessPermissionRef' is readonly.");
                case "TransferExitClassRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTransferExit.TransferExitClassRef' is readonly.");
            }
            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }
        #endregion

        #region IAutosarObject

        #region DeleteChild method

        /// <summary>
        /// This method removes the child <code>objectToBeDeleted</code> from
        /// this object.
        /// </summary>
        /// <param name="objectToBeDeleted">the object to be deleted</param>
        /// <exception cref="System.ArgumentOutOfRangeException">If the object to be deleted is not a child of this object</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are removed first through DeleteChild(null), and then it
            // is flagged deleted so traversal skips it. Both steps happen before this method
            // checks that the object really is a child here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a specific object, the first branch that matches deletes it and returns. For
                // null, the branch clears all fragments and falls through to the next one.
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
            // The "as" cast makes Contains look for null when the object is not an annotation, so
            // a non-annotation falls through to the next check.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // VariationPoint is the last candidate and returns in both cases, so a null argument
            // ends here after clearing every child.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that matches none of the children above,
            // including the two references, which this method does not handle. By this point the
            // object has already been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion DeleteChild method

        #endregion IAutosarObject

        #region Serialization (XmlWriter)

        /// <summary>
        /// This method writes the element of this class <see cref="DiagnosticTransferExit"/> as an XML
        /// element. An already open <see cref="XmlWriter"/> xmlWriter is used for this purpose. This method
        /// overrides <code>WriteElementsAsXml</code> in the base class.
        /// </summary>
        /// <param name="xmlWriter">Given XML writer, pointing to the correct position in the document</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so the output order is base content,
            // VARIATION-POINT, ACCESS-PERMISSION-REF, TRANSFER-EXIT-CLASS-REF. ReadElementsFromXml
            // expects that same order.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                // This method writes only the wrapper tag; the variation point writes its own
                // content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference always exists once read, so the target path decides whether it is
            // written. A null or empty path omits the element entirely.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Same rule as the access permission reference: an unset target path means no
            // TRANSFER-EXIT-CLASS-REF element.
            if (TransferExitClassRef != null && !string.IsNullOrEmpty(TransferExitClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRANSFER-EXIT-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TransferExitClassRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// This method reads the given elements of the current element of the class <see cref="DiagnosticTransferExit"/>
        /// from a given <see cref="XmlReader"/> xmlReader.
        /// This method overrides <code>ReadElementsFromXml</code> in the base class.
        /// </summary>
        /// <param name="xmlReader">Given XML reader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class has consumed its elements, each of the three names is tested
            // once, in write order. An element that appears out of that order is not consumed by
            // this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new point in VariationPoint, so this
                // assignment sets the same object again before it reads its content.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader past the node where ReadFromXml stopped, so the next name
                // test sees the following element.
                xmlReader.Read();
            }
            // Reading the property creates the reference if needed, and its content is then filled
            // from the XML.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Handled like the access permission reference: the getter supplies the object, and
            // the read fills it from the XML before the reader advances.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFER-EXIT-CLASS-REF")
            {
                ((IXmlFormat)TransferExitClassRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
