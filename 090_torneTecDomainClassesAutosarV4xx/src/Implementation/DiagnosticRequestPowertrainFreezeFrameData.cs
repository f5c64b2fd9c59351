/*
 * Models one diagnostic service instance element: an optional variation point plus three object
 * references, with generic code able to find, traverse, delete and XML round-trip them. The three
 * reference getters create their objects on first read, with this element as parent, so those
 * properties never return null; only the variation point can be absent. One static type
 * descriptor, built on first access, lists the realized interfaces and the four property
 * descriptors. GetPropertyValue and SetPropertyValue handle those same four names.
 * GetPropertyValue, SetPropertyValue and both XML methods run the base class first and then handle
 * the members declared here, writing and reading them in one fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// This meta-class represents the ability to model an instance of the OBD
    /// mode 0x02 service.
    /// </summary>
    public class DiagnosticRequestPowertrainFreezeFrameData : AutosarIdentifiableObject, IDiagnosticRequestPowertrainFreezeFrameData

    {

        #region Private Attributes

        /// <summary>
        /// Stays null until set through the property, CreateVariationPoint or XML reading; it is
        /// the only member here that can legitimately be absent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Filled lazily by its getter and, with no setter, never replaced by this class once
        /// created.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        private IDiagnosticPowertrainFreezeFrameObjectRef _freezeFrameRef;
        private IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef _requestPowertrainFreezeFrameDataRef;
        /// <summary>
        /// Shared by every instance of this type; stays null until the TypeDescriptor getter first
        /// runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Private Attributes

        #region Constructors

        /// <overloads>Overloaded constructor.</overloads>
        /// <summary>
        /// Initializes a new instance of <see cref="DiagnosticRequestPowertrainFreezeFrameData"/>.
        /// </summary>
        public DiagnosticRequestPowertrainFreezeFrameData()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DiagnosticRequestPowertrainFreezeFrameData"/> with a parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public DiagnosticRequestPowertrainFreezeFrameData(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DiagnosticRequestPowertrainFreezeFrameData"/> with a short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public DiagnosticRequestPowertrainFreezeFrameData(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// This metarole represents a certain variation.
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
                // Null only clears the field; the previously held object keeps whatever parent it
                // had, while a non-null value is reparented to this element.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This represents the access permission associated with this
        /// instance.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Creating on demand with this as parent means the getter never yields null, so
                // merely reading the property (as AcceptVisitor and GetPropertyValue do)
                // materializes an empty reference.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }

        /// <summary>
        /// This represents the freeze frame triggering information (PIDs) that
        /// are used in this diagnostic service instance.
        /// </summary>
        public IDiagnosticPowertrainFreezeFrameObjectRef FreezeFrameRef
        {
            get
            {
                // Same lazy pattern as AccessPermissionRef: the first read creates a reference
                // owned by this element.
                if (_freezeFrameRef == null)
                {
                    _freezeFrameRef = new DiagnosticPowertrainFreezeFrameObjectRef(this);
                }
                return _freezeFrameRef;
            }
        }

        /// <summary>
        /// This represents the list of PIDs of OBD mode 0x02 that were
        /// requested by the external tester and were responded by the ECU.
        /// </summary>
        public IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef RequestPowertrainFreezeFrameDataRef
        {
            get
            {
                // Same lazy pattern again; every later read returns the same instance.
                if (_requestPowertrainFreezeFrameDataRef == null)
                {
                    _requestPowertrainFreezeFrameDataRef = new DiagnosticRequestPowertrainFreezeFrameDataClassObjectRef(this);
                }
                return _requestPowertrainFreezeFrameDataRef;
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Gets the element with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundItem;

                // Children are searched in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint) and the first non-null hit wins, so a name found in
                // Desc shadows the same name in Annotations.
                if (Desc != null)
                {
                    foundItem = Desc[shortName];
                    if (foundItem != null)
                    {
                        return foundItem;
                    }
                }


                if (AdminData != null)
                {
                    foundItem = AdminData[shortName];
                    if (foundItem != null)
                    {
                        return foundItem;
                    }
                }
                if (Introduction != null)
                {
                    foundItem = Introduction[shortName];
                    if (foundItem != null)
                    {
                        return foundItem;
                    }
                }

                // Annotations is used without a null check, as in AcceptVisitor and DeleteChild,
                // so this code treats the collection as always present.
                foundItem = Annotations[shortName];
                if (foundItem != null)
                {
                    return foundItem;
                }

                if (VariationPoint != null)
                {
                    foundItem = VariationPoint[shortName];
                    if (foundItem != null)
                    {
                        return foundItem;
                    }
                }
                // No match anywhere yields null; the three reference properties are never
                // searched.
                return null;
            }
        }

        #region IAutosarObject member functions

        /// <summary>
        /// Creates a new <see cref="VariationPoint"/> object.
        /// </summary>
        /// <returns>The new created <see cref="VariationPoint"/> object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new object is parented here and any earlier
            // variation point is dropped from this element without being flagged deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion IAutosarObject member functions

        /// <summary>
        /// Accepts an visitor by calling its visit method.
        /// </summary>
        /// <param name="visitor">The visitor to be visited.</param>
        /// <param name="role">The role of the object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element produces no visit at all, for itself or any child, and returns
            // before CurrentLevel is touched, keeping the level count balanced.
            if (IsDeleted)
                return;
            // The element is visited before its children, and the level is raised so children are
            // seen one level deeper; e.g. with MaxLevel 0 at CurrentLevel 0, this element is
            // visited, the level becomes 1, every child check fails, and the level returns to 0.
            visitor.Visit(this, role);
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
                ((AutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Because the getter creates the reference on demand, this null check always passes,
            // and traversal creates all three references when the level allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                ((AutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && FreezeFrameRef != null)
            {
                ((AutosarObjectBase)FreezeFrameRef).AcceptVisitor(visitor, "FreezeFrameRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && RequestPowertrainFreezeFrameDataRef != null)
            {
                ((AutosarObjectBase)RequestPowertrainFreezeFrameDataRef).AcceptVisitor(visitor, "RequestPowertrainFreezeFrameDataRef");
            }
            // Restores the caller's depth so sibling traversal continues at the level it started
            // from.
            visitor.CurrentLevel--;
        }

        #region ITypeProvider Member

        /// <summary>
        /// Gets the type descriptor of the type <see cref="DiagnosticRequestPowertrainFreezeFrameData"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then shared; later calls return the cached descriptor unchanged.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (DiagnosticRequestPowertrainFreezeFrameData));

                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestPowertrainFreezeFrameData";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x02 service.";

                    _typeDescriptor.RecommendedPackage = "DiagnosticPowertrainFreezeFrames";

                    // Chains to the base descriptor so inherited properties and metadata are
                    // reachable from this one.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Records every interface this type realizes, from the most specific to the
                    // most general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataHelper.TypeDescriptor);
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

                    // Property descriptors are taken from the interface helpers rather than built
                    // here; their names are the same strings matched in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataHelper.TypeDescriptor.PropertyDescriptors["FreezeFrameRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataHelper.TypeDescriptor.PropertyDescriptors["RequestPowertrainFreezeFrameDataRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        /// <returns>The type descriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instances return the shared static descriptor, so all objects of this type report
            // identical metadata.
            return TypeDescriptor;
        }

        #endregion ITypeProvider Member

        /// <summary>
        /// Returns the property value for a given property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">If true, the element was found.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are resolved by the base first; only when it reports not found are
            // this class's four names checked.
            object val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                // Reading a reference by name creates it if it did not exist yet.
                return AccessPermissionRef;
            }
            if (propertyName == "FreezeFrameRef")
            {
                found = true;
                return FreezeFrameRef;
            }
            if (propertyName == "RequestPowertrainFreezeFrameDataRef")
            {
                found = true;
                return RequestPowertrainFreezeFrameDataRef;
            }
            // An unknown name reports found as false and returns null.
            found = false;
            return null;
        }


        /// <summary>
        /// Sets a property value by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value for the property.</param>
        /// <returns>True if a property was found, else false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited properties first; a true result there ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The value is cast with as, so passing null clears the variation point; the
                // setter parents any non-null object here.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // References cannot be assigned by name; throwing rather than returning false lets
                // callers tell a known read-only property from an unknown name, which returns
                // false below.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestPowertrainFreezeFrameData.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "FreezeFrameRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestPowertrainFreezeFrameData.FreezeFrameRef' is readonly.");
            }
            if (propertyName == "RequestPowertrainFreezeFrameDataRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestPowertrainFreezeFrameData.RequestPowertrainFreezeFrameDataRef' is readonly.");
            }
            return false;
        }


        /// <summary>
        /// Deletes the given <see cref="IAutosarObjectBase"/> from a child collection or property.
        /// </summary>
        /// <param name="objectToBeDeleted">The child which is to delete.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child first has its own children removed (null argument) and is flagged
            // deleted before being detached from this element.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a specific object, each matching branch detaches it and returns at once, so
                // later branches are not reached.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Last branch: a null argument clears the variation point, and a non-null object that
            // matched nothing earlier and is not the variation point reaches the throw; the three
            // references have no branch of their own here.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Goes through the setter with null, which does not reset the removed object's
                // parent.
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #region IXmlFormat Member


        /// <summary>
        /// Writes the elements of this element as an XML fragment using the given
        /// <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used when storing the XML fragment.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then VARIATION-POINT, ACCESS-PERMISSION-REF,
            // FREEZE-FRAME-REF and REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-REF, the same order
            // ReadElementsFromXml checks for.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because the getter creates the reference; the real
            // filter is TargetPath, so a reference with a null or empty target writes no element.
            if (AccessPermissionRef != null  && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Same rule: only a reference with a non-empty TargetPath is written.
            if (FreezeFrameRef != null  && !String.IsNullOrEmpty(FreezeFrameRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FREEZE-FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
                FreezeFrameRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Same rule for the last reference, which closes this element's own content.
            if (RequestPowertrainFreezeFrameDataRef != null  && !String.IsNullOrEmpty(RequestPowertrainFreezeFrameDataRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequestPowertrainFreezeFrameDataRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of this element from an XML fragment using the given
        /// <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> to be used when reading the XML fragment.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements and leaves the reader on the next node for
            // the checks below.
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is checked once, in write order; an element arriving out of
            // that order is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint attaches a fresh, parented variation point before its
                // content is read into it.
                VariationPoint = CreateVariationPoint();
                //then finally read the item content
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on before the next element check.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                // The getter supplies the reference on demand, so content is read into an object
                // already parented here.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FREEZE-FRAME-REF")
            {
                // Same pattern: the lazily created reference receives the element's content.
                FreezeFrameRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-REF")
            {
                // Last expected element; whatever follows is left for the caller.
                RequestPowertrainFreezeFrameDataRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

    }
}
