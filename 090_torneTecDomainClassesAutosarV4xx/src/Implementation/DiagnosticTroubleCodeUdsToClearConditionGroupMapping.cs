/*
 * Models an AUTOSAR mapping element that ties a clear-condition-group reference to a UDS
 * trouble-code reference. It extends the identifiable-object base with an optional variation point
 * and optional provider and requester software-cluster references. The four reference objects are
 * created lazily on first read, with this mapping as their parent, so a getter never returns null
 * for them and the generic setter refuses to replace them. XML reading and writing use a fixed
 * order of elements: the base elements, then VARIATION-POINT, then the four references. The reader
 * relies on that same order. Generic property access, the shortname indexer, visitor traversal and
 * deletion each handle the inherited members before the ones declared here.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adapter class DiagnosticTroubleCodeUdsToClearConditionGroupMapping
    /// </summary>
    public class DiagnosticTroubleCodeUdsToClearConditionGroupMapping : AutosarIdentifiableObject, IDiagnosticTroubleCodeUdsToClearConditionGroupMapping
    {
        #region Fields

        /// <summary>
        /// Optional nested element. It stays null until it is assigned or created, unlike the four
        /// reference fields below, which their getters fill on demand.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the reference properties. Each is null only until its getter first
        /// runs, which creates an empty reference owned by this mapping.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        private IDiagnosticClearConditionGroupObjectRef _clearConditionGroupRef;
        private IDiagnosticTroubleCodeUdsObjectRef _troubleCodeUdsRef;
        /// <summary>
        /// One descriptor shared by every instance. It is built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public DiagnosticTroubleCodeUdsToClearConditionGroupMapping() { }

        /// <summary>
        /// Parent constructor
        /// </summary>
        /// <param name="parent">parent of the new object of type DiagnosticTroubleCodeUdsToClearConditionGroupMapping</param>
        public DiagnosticTroubleCodeUdsToClearConditionGroupMapping(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// WithShortName constructor.
        /// </summary>
        public DiagnosticTroubleCodeUdsToClearConditionGroupMapping(string shortName) : base(shortName) { }
        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Property VariationPoint of IVariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            set 
            { 
                // Assigning null clears the field and leaves the previous child's ParentElement
                // unchanged.
                _variationPoint = value;
                // Points the assigned element back at this mapping, so the child knows its owner
                // once it is attached here.
                if (value != null) value.ParentElement = (IAutosarObjectBase)this;
            }
            
            get { return _variationPoint; }
        }

        /// <summary>
        /// Readonly property ProviderSoftwareClusterRef of ICpSoftwareClusterObjectRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get 
            {
                // Lazy creation: even reading the property for a null check allocates an empty
                // reference.
                if (_providerSoftwareClusterRef == null)
                {
                    // Passing this makes the new reference a child of this mapping. Its target
                    // stays unset until something assigns it or it is read from XML.
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return _providerSoftwareClusterRef; 
            }
        }

        /// <summary>
        /// Readonly property RequesterSoftwareClusterRef of ICpSoftwareClusterObjectRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get 
            {
                if (_requesterSoftwareClusterRef == null)
                {
                    // Same lazy pattern as the provider reference. The requester side gets its own
                    // separate instance, even though both use the same reference type.
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }

                return _requesterSoftwareClusterRef; 
            }
        }

        /// <summary>
        /// Readonly property ClearConditionGroupRef of IDiagnosticClearConditionGroupObjectRef.
        /// </summary>
        public IDiagnosticClearConditionGroupObjectRef ClearConditionGroupRef
        {
            get 
            {
                if (_clearConditionGroupRef == null)
                {
                    // Creates an empty clear-condition-group reference owned by this mapping. The
                    // reference fills in when ClearConditionGroupRef.ReadFromXml runs or when its
                    // target is set.
                    _clearConditionGroupRef = new DiagnosticClearConditionGroupObjectRef(this);
                }

                return _clearConditionGroupRef; 
            }
        }

        /// <summary>
        /// Readonly property TroubleCodeUdsRef of IDiagnosticTroubleCodeUdsObjectRef.
        /// </summary>
        public IDiagnosticTroubleCodeUdsObjectRef TroubleCodeUdsRef
        {
            get 
            {
                if (_troubleCodeUdsRef == null)
                {
                    // Creates an empty reference of the DiagnosticTroubleCodeUdsObjectRef type.
                    // Setting that object's Target records the referenced object and also sets its
                    // Dest to DIAGNOSTIC_TROUBLE_CODE_UDS.
                    _troubleCodeUdsRef = new DiagnosticTroubleCodeUdsObjectRef(this);
                }

                return _troubleCodeUdsRef; 
            }
        }

        /// <summary>
        /// Creates a new nested VariationPoint of type IVariationPoint and assigns it.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new element has its ParentElement set
            // to this before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }


        #endregion // Properties

        #region Shortname path access

        /// <summary>
        /// Indexed property for accessing an AUTOSAR object by shortname.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches inherited children in a fixed order: Desc, AdminData, Introduction,
                // Annotations, then VariationPoint. The first match wins, and null means no child
                // has that short name. The four references are never searched.
                IAutosarReferrableObject child;

                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null) return child;
                }

                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null) return child;
                }

                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null) return child;
                }

                // Annotations is used without a null check, unlike the single-valued members
                // above. It is a collection, so when it is empty the lookup simply finds nothing.
                child = Annotations[shortName];
                if (child != null) return child;

                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null) return child;
                }

                return null;
            }
        }
        #endregion // Shortname path access


        #region Visitor

        /// <summary>
        /// Part of the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor for this element.</param>
        /// <param name="role">The role being played by this element when visited.</param>
        override public void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, so visitors never see
            // members that DeleteChild has detached.
            if (IsDeleted) return;

            visitor.Visit(this, role);

            // Raises the depth before visiting children and lowers it again at the end. Each child
            // check compares against MaxLevel. Example: entering with CurrentLevel 1 and MaxLevel
            // 1 makes the level 2, so no child is visited. Entering with CurrentLevel 0 gives
            // level 1, and every present child is visited.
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

            // Reading the reference properties here runs their lazy getters, so these tests always
            // pass. A traversal therefore creates and visits all four references, even ones that
            // were never set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
            {
                ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
            {
                RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && ClearConditionGroupRef != null)
            {
                ClearConditionGroupRef.AcceptVisitor(visitor, "ClearConditionGroupRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && TroubleCodeUdsRef != null)
            {
                TroubleCodeUdsRef.AcceptVisitor(visitor, "TroubleCodeUdsRef");
            }


            // Restores the level this method raised, so sibling elements visited after this one
            // see the same depth the caller had.
            visitor.CurrentLevel--;
        }

        #endregion // Visitor

        #region Type descriptor

        /// <summary>
        /// The type descriptor for type DiagnosticTroubleCodeUdsToClearConditionGroupMapping.
        /// </summary>
        public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and cached in the static field. Later reads and
                // GetTypeDescriptor return that same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticTroubleCodeUdsToClearConditionGroupMapping));
                    // The XSD name is the element tag used for this type in AUTOSAR XML.
                    // QualifiedName holds the class name.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeUdsToClearConditionGroupMapping";
                    _typeDescriptor.Description = "This meta-class provides the ability to map a DiagnosticClearConditionGroup to a collection of DiagnosticTroubleCodeUds.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
                    // Chains to the base descriptor, so inherited properties are described there
                    // and are not repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeUdsToClearConditionGroupMappingHelper.TypeDescriptor);
                    // Lists every interface this type realizes, including inherited ones. Each
                    // entry comes from a helper's own cached descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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


                    // Properties

                    // Association ends (IDL descriptor)
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Property descriptors are reused from the interface helpers that declare
                    // them, looked up by property name.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsToClearConditionGroupMappingHelper.TypeDescriptor.PropertyDescriptors["ClearConditionGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsToClearConditionGroupMappingHelper.TypeDescriptor.PropertyDescriptors["TroubleCodeUdsRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Type descriptor accessor method.
        /// </summary>
        /// <returns>The type descriptor for type DiagnosticTroubleCodeUdsToClearConditionGroupMapping.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Type descriptor

        #region Generic property access


        /// <summary>
        /// Can be used for generic access to properties.
        /// </summary>
        /// <param name="propertyName">The name of the property to be read.</param>
        /// <param name="found">Returns true if property is found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names resolve there. Only
            // unknown names fall through to the checks below.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Example: "TroubleCodeUdsRef" is not known to the base, so it reaches this chain. The
            // call sets found to true and returns the lazily created reference, which is not null
            // even if it has never been set.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return ProviderSoftwareClusterRef;
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }
            if (propertyName == "ClearConditionGroupRef")
            {
                found = true;
                return ClearConditionGroupRef;
            }
            if (propertyName == "TroubleCodeUdsRef")
            {
                found = true;
                return TroubleCodeUdsRef;
            }

            // An unrecognized name resets found to false, even if the caller passed true.
            found = false;
            return null;
        }

        /// <summary>
        /// Can be used for generic access to properties.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>Returns true if the property is set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are tried first. A true result from the base ends the call
            // before any name below is compared.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the as cast. The
                // setter then clears the member instead of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                // The references cannot be replaced generically. They throw instead of returning
                // false, so a caller can tell a read-only reference apart from an unknown name. To
                // change a reference, read the existing reference object and change its contents.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUdsToClearConditionGroupMapping.ProviderSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUdsToClearConditionGroupMapping.RequesterSoftwareClusterRef' is readonly.");
            }
            if (propertyName == "ClearConditionGroupRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUdsToClearConditionGroupMapping.ClearConditionGroupRef' is readonly.");
            }
            if (propertyName == "TroubleCodeUdsRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUdsToClearConditionGroupMapping.TroubleCodeUdsRef' is readonly.");
            }

            // False means neither the base nor this class knows the property name.
            return false;
        }
        #endregion // Generic property access

        #region Element deletion

        /// <summary>
        /// Requests to delete a child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        override public void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the child is detached, it is asked to delete all of its own children (a null
            // argument), and then it is flagged as deleted. That flag is what makes AcceptVisitor
            // skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The collection removes the entry itself. For a null argument, it is asked to
                // clear all of its entries.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued members are detached by assigning null. The return only happens
                // for a specific child, so a null argument keeps clearing the remaining members.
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
                // Annotations is handled like ShortNameFragments: the collection deletes the
                // matched entry, or all of its entries when the argument is null.
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // The last branch needs no return, because nothing follows it. A null argument
                // always ends here after every member above has been cleared.
                VariationPoint = null;
            }
            else
            {
                // Reached only for a non-null object that matched none of the children checked
                // above. By this point that object has already had its own children deleted and
                // has been flagged as deleted.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion // Element deletion

        #region XML format

        /// <summary>
        /// Writes the members of this object as XML child elements into the given XML stream. 
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used.</param>
        override public void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first. The order here must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // An absent variation point writes no element. An assigned one is wrapped in a
            // VARIATION-POINT element in the AUTOSAR namespace.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A lazily created reference always exists, so the test that matters is the empty-path
            // check. A reference whose TargetPath is null or empty produces no element, which
            // keeps unset references out of the output.
            if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ProviderSoftwareClusterRef).TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)RequesterSoftwareClusterRef).TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ClearConditionGroupRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ClearConditionGroupRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CLEAR-CONDITION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ClearConditionGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TroubleCodeUdsRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TroubleCodeUdsRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TROUBLE-CODE-UDS-REF", XmlFormatHelpers.ArNamespaceUrl);
                TroubleCodeUdsRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read the contents of the XML element and store them in the corresponding members.
        /// This method will read all XML child elements, but not attributes.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used.</param>
        override public void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements first and leaves the reader on the next
            // node.
            base.ReadElementsFromXml(xmlReader);

            // Each check handles at most one element and then advances with Read. Because the
            // checks run in sequence, the children must arrive in the order written by
            // WriteElementsAsXml. An element that appears out of that order does not match any
            // later check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new element, so this line
                // stores the same instance again before its contents are read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                // Reading the property creates the empty reference if needed. The reference then
                // fills its own contents from the current element.
                ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-CONDITION-GROUP-REF")
            {
                ClearConditionGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TROUBLE-CODE-UDS-REF")
            {
                TroubleCodeUdsRef.ReadFromXml(xmlReader);
                // The reader is advanced past the element that was just consumed, so the caller
                // continues with the next sibling.
                xmlReader.Read();
            }

        }

        #endregion // XML format 
    }
}
