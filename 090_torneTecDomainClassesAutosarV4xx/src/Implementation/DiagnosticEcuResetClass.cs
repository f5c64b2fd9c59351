/*
 * Models the ecu reset diagnostic service class as an identifiable element with an optional
 * variation point, a lazily created access-permission reference and two optional enum settings,
 * each enum paired with a Has flag that records whether it was assigned. Generic code reaches the
 * same data by name through GetPropertyValue and SetPropertyValue, which match the property
 * descriptors held in the shared static TypeDescriptor. XML output and input let the base class
 * handle inherited elements first, then process this class's elements in one fixed order:
 * variation point, access-permission reference, access-permission validity, respond-to-reset.
 * AcceptVisitor, the shortName indexer and DeleteChild each walk this element's child objects.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///This meta-class contains attributes shared by all instances of the "Ecu Reset" diagnostic service.
    /// </summary>
    public class DiagnosticEcuResetClass : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, IDiagnosticEcuResetClass, GalroDorPackage_Element
    {
        /// <summary>
        /// Child element; the property setter makes this object its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of AccessPermissionRef, so it is null only until that getter
        /// runs.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Meaningful only while _hasAccessPermissionValidity is true; the getter throws otherwise.
        /// </summary>
        private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
        private bool _hasAccessPermissionValidity;
        private DiagnosticResponseToEcuResetEnum _respondToReset;
        private bool _hasRespondToReset;
        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Basic constructor which doesn't take care about the parent.
        /// </summary>
        public DiagnosticEcuResetClass()
        {
        }

        /// <summary>
        /// Constructor which takes care about the parent
        /// </summary>
        public DiagnosticEcuResetClass(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticEcuResetClass(string shortName)
     : base(shortName)
        {
        }

        /// <summary>
        /// The optional variation point for this child element.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Null is accepted and clears the variation point; only a non-null value gets this
                // object as its parent.
                _variationPoint = value;
                if (value != null)
                    ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        /// <summary>
        /// Reference to DiagnosticAccessPermissionClass which contains an access key which is required to perform the reset.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Lazy creation means the property never returns null, so callers and XML reading
                // can use it without a null check; the new reference is constructed with this
                // object as parent.
                if (_accessPermissionRef == null)
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                return _accessPermissionRef;
            }
        }


        /// <summary>
        /// Describes when the access permission is valid during the session.
        /// </summary>
        public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            get
            {
                // The field keeps its old value after HasAccessPermissionValidity is set to false,
                // but it cannot be read again until a value is assigned.
                if (!HasAccessPermissionValidity)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEcuResetClass.AccessPermissionValidity' failed. A value must be assigned first.");
                return _accessPermissionValidity;
            }
            set
            {
                _accessPermissionValidity = value;
                // Any assignment, including the enum's default value, marks the property as set,
                // and that flag is what makes WriteElementsAsXml emit it.
                HasAccessPermissionValidity = true;
            }
        }

        /// <summary>
        /// Setting this to false is how the value is cleared; SetPropertyValue does that when given
        /// null.
        /// </summary>
        public bool HasAccessPermissionValidity
        {
            get { return _hasAccessPermissionValidity; }
            set { _hasAccessPermissionValidity = value; }
        }

        /// <summary>
        /// Describes whether the ECU needs to respond on a reset executed by this service.
        /// </summary>
        public DiagnosticResponseToEcuResetEnum RespondToReset
        {
            get
            {
                // Same rule as AccessPermissionValidity: reading before any assignment throws
                // instead of returning the enum default.
                if (!HasRespondToReset)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEcuResetClass.RespondToReset' failed. A value must be assigned first.");
                return _respondToReset;
            }
            set
            {
                _respondToReset = value;
                HasRespondToReset = true;
            }
        }

        public bool HasRespondToReset
        {
            get { return _hasRespondToReset; }
            set { _hasRespondToReset = value; }
        }

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, returning
        /// the first non-null match, so a name found both in AdminData and in an annotation
        /// resolves to the AdminData result. Null means no child matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }
                result = Annotations[shortName];
                if (result != null)
                    return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                        return result;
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

        /// <summary>
        /// Deleted objects are skipped entirely, so their children are not visited either.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The depth is raised before any child is considered: with CurrentLevel 0 and MaxLevel
            // 0 the increment gives 1, which fails every check below and visits only this element.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Because the getter creates the reference on demand, this check passes and the
            // reference is visited whenever the depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
                ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            // Restores the depth so the caller's next sibling is compared against the level this
            // element started at.
            visitor.CurrentLevel--;
        }


        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Filled in once and then returned from the cache; the property descriptors are
                // taken from the interface helpers by name, so those names must exist there.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEcuResetClass));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ECU-RESET-CLASS";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuResetClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Ecu Reset\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticEcuResets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEcuResetClassHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuResetClassHelper.TypeDescriptor.PropertyDescriptors["RespondToReset"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class answers first, so inherited names never reach the checks below; found is
        /// set to false when no name matches.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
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
            if (propertyName == "AccessPermissionValidity")
            {
                found = true;
                // An unset optional value is reported as null instead of letting the getter throw.
                if (HasAccessPermissionValidity)
                    return AccessPermissionValidity;
                else
                    return null;
            }
            if (propertyName == "RespondToReset")
            {
                found = true;
                if (HasRespondToReset)
                    return RespondToReset;
                else
                    return null;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class; only names it rejects fall
            // through to this class's own properties.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the as cast, which
                // clears the variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // The reference object itself cannot be replaced through this method; a request
                // for it throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEcuResetClass.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "AccessPermissionValidity")
            {
                // Null is the way to clear the optional value: the Has flag goes false and
                // WriteElementsAsXml then omits the element.
                if (value == null)
                {
                    HasAccessPermissionValidity = false;
                    return true;
                }
                // A non-null value must be a boxed DiagnosticAccessPermissionValidityEnum or its
                // underlying integer type; other types fail the unboxing cast.
                AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
                return true;
            }
            if (propertyName == "RespondToReset")
            {
                if (value == null)
                {
                    HasRespondToReset = false;
                    return true;
                }
                RespondToReset = (DiagnosticResponseToEcuResetEnum)value;
                return true;
            }
            // False tells the caller that no property of this name exists on this class or its
            // bases.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first empties its own subtree and is flagged deleted, so later
            // visitor walks skip it, before it is detached below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
               ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                // This branch returns both for a match and for the null case, so the exception
                // below is reached only for a non-null object that matches none of the children.
                VariationPoint = null;
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first; the element order here must
            // match the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with an empty target path is left out, even though the reference object
            // always exists.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasAccessPermissionValidity)
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in XML, so a member named A_B
                // is written as A-B; reading applies the reverse replacement.
                xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasRespondToReset)
            {
                xmlWriter.WriteStartElement("RESPOND-TO-RESET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RespondToReset.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each element is checked only at the reader's current position and in the same fixed
        /// sequence as writing, so an element appearing out of this order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances past the element just read so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
            {
                // An empty element carries no text; the single Read below skips it and the
                // property stays unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
                    DiagnosticAccessPermissionValidityEnum accessPermissionValidity;
                    // Hyphens are turned back into underscores before parsing, and the property is
                    // assigned only when parsing succeeds, so unknown text leaves it unset.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out accessPermissionValidity, this, "AccessPermissionValidity"))
                        AccessPermissionValidity = accessPermissionValidity;
                }
                // Moves past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPOND-TO-RESET")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESPOND-TO-RESET");
                    DiagnosticResponseToEcuResetEnum respondToReset;
                    // Same text-to-enum conversion as for ACCESS-PERMISSION-VALIDITY.
                    if (XmlFormatUtilities.TryParseEnum<DiagnosticResponseToEcuResetEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out respondToReset, this, "RespondToReset"))
                        RespondToReset = respondToReset;
                }
                xmlReader.Read();
            }
        }
    }
}
