/*
 * Represents a mapping element in the AUTOSAR object tree that ties platform health management
 * contributions to a machine, holding an optional variation point, a machine reference and a
 * collection of contribution references. Both references are created on first read, so their
 * getters never return null. Dynamic access through GetPropertyValue and SetPropertyValue always
 * asks the base class first and only then handles the three own properties. XML is read and
 * written in one fixed order: inherited elements, then VARIATION-POINT, MACHINE-REF and
 * PHM-CONTRIBUTION-REFS, whose wrapper holds one PHM-CONTRIBUTION-REF per entry. Visiting and
 * deletion walk the inherited children before the own members.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    /// <summary>
    /// This element associates one or more PlatformHealthManagementContributions with a Machine.
    /// </summary>
    public class PhmContributionToMachineMapping : AutosarIdentifiableObject, IPhmContributionToMachineMapping
    {
        /// <summary>
        /// Optional child; null means the mapping has no variation point. Assign it through the
        /// VariationPoint property so that the child's parent link is set.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Stays null until MachineRef is first read. After that the same instance is kept for the
        /// object's lifetime, because no setter replaces it.
        /// </summary>
        private IMachineObjectRef _machineRef;
        
        /// <summary>
        /// Created lazily, like the machine reference. Count checks in AcceptVisitor,
        /// WriteElementsAsXml and DeleteChild read the property, so each of them creates the empty
        /// collection as a side effect.
        /// </summary>
        private IPlatformHealthManagementContributionObjectRefCollection _phmContributionRefs;
        
        /// <summary>
        /// This element associates one or more PlatformHealthManagementContributions with a Machine.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Constructs an instance of <see cref="PhmContributionToMachineMapping" />.
        /// </summary>
        public PhmContributionToMachineMapping()
        {
        }
        
        /// <summary>
        /// Constructs an instance of <see cref="PhmContributionToMachineMapping" />.
        /// </summary>
        /// <param name="parent">
        /// The parent object.
        /// </param>
        public PhmContributionToMachineMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Constructs an instance of <see cref="PhmContributionToMachineMapping" />.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the object established in its parent package.
        /// </param>
        public PhmContributionToMachineMapping(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Gets or sets the VariationPoint element.
        /// </summary>
        public IVariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            // Links the assigned object back to this mapping as its parent element. A null value
            // is stored without touching any parent link.
            set {
                this._variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the MachineRef element.
        /// </summary>
        public IMachineObjectRef MachineRef {
            get {
                // First access creates the reference with this mapping as parent, so callers can
                // fill it in place without a null check.
                if ((this._machineRef == null)) {
                    this._machineRef = new MachineObjectRef(this);
                }
                return this._machineRef;
            }
        }
        
        /// <summary>
        /// Gets the PhmContributionRefs element.
        /// </summary>
        public IPlatformHealthManagementContributionObjectRefCollection PhmContributionRefs {
            get {
                // Created with this mapping as parent on first access, so reading Count on a fresh
                // object gives 0 rather than throwing.
                if ((this._phmContributionRefs == null)) {
                    this._phmContributionRefs = new PlatformHealthManagementContributionObjectRefCollection(this);
                }
                return this._phmContributionRefs;
            }
        }
        
        /// <summary>
        /// String-based indexer to allow dynamic access of certain elements of the Autosar object model, in particular collection elements.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                // Searches the children in a fixed order and returns the first non-null hit: Desc,
                // AdminData, Introduction, Annotations, then VariationPoint. The machine reference
                // and contribution references are not searched. If nothing matches, the result is
                // null.
                IAutosarReferrableObject result;
                if ((this.Desc != null)) {
                    result = this.Desc[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                if ((this.AdminData != null)) {
                    result = this.AdminData[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                if ((this.Introduction != null)) {
                    result = this.Introduction[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                // Annotations is indexed without a null check, unlike the optional single-valued
                // children above it.
                result = this.Annotations[shortName];
                if ((result != null)) {
                    return result;
                }
                if ((this.VariationPoint != null)) {
                    result = this.VariationPoint[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Creates an empty element of type VariationPoint.
        /// </summary>
        /// <returns>
        /// An empty element of type VariationPoint.
        /// </returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory's new variation point goes through the setter, which replaces any
            // existing one and sets its parent to this mapping. The stored property value is
            // returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor to accept.
        /// </param>
        /// <param name="role">
        /// The role of the property belonging to the parent object.
        /// </param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped, and the visitor never sees them.
            if (this.IsDeleted) {
              return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited, so MaxLevel limits depth. For
            // example, with MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1 and the
            // children are visited. Entering at 1 gives 2, so only this object is visited.
            ++visitor.CurrentLevel;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0))) {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The MachineRef getter creates the reference on demand, so this check always passes.
            // The machine reference is therefore visited even when it has no target.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.MachineRef != null))) {
                this.MachineRef.AcceptVisitor(visitor, "MachineRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.PhmContributionRefs.Count > 0))) {
                this.PhmContributionRefs.AcceptVisitor(visitor, "PhmContributionRefs");
            }
            // Restores the level, so siblings visited after this object by the same caller start
            // from the same depth.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Gets the (meta-)type descriptor for this type.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Built once on first access and cached in the static field shared by every
                // instance. Its property descriptors are taken by name from the interface helpers'
                // descriptors, so those names must exist there.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PhmContributionToMachineMapping));
                    _typeDescriptor.XsdName = "PHM-CONTRIBUTION-TO-MACHINE-MAPPING";
                    _typeDescriptor.QualifiedName = "PhmContributionToMachineMapping";
                    _typeDescriptor.Description = "This element associates one or more PlatformHealthManagementContributions with a Machine.";
                    _typeDescriptor.RecommendedPackage = "PhmContributionToMachineMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmContributionToMachineMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhmContributionToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["MachineRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhmContributionToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["PhmContributionRefs"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the (meta-)type descriptor for this type.
        /// </summary>
        /// <returns>
        /// The (meta-)type descriptor for this type.
        /// </returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the property with the specified name (used for accessing the properties dynamically).
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to read.
        /// </param>
        /// <param name="found">
        /// Returns true if the property has been found and could be read; false otherwise.
        /// </param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            // Inherited properties win: own names are checked only when the base reports the name
            // as not found.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if ((propertyName == "VariationPoint")) {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "MachineRef")) {
                found = true;
                // Returns the lazily created reference, so a found MachineRef is never null.
                return this.MachineRef;
            }
            if ((propertyName == "PhmContributionRefs")) {
                found = true;
                return this.PhmContributionRefs;
            }
            // An unknown name gives found false and a null result, which keeps it apart from a
            // known property whose value is null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the property with the specified name (used for accessing the properties dynamically).
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property to set.
        /// </param>
        /// <param name="value">
        /// The value of the property to set.
        /// </param>
        /// <returns>
        /// True if the property's value could be set; otherwise, false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            bool result;
            // Base properties are tried first. Only when the base declines are the own property
            // names handled.
            result = base.SetPropertyValue(propertyName, value);
            if (result) {
                return true;
            }
            if ((propertyName == "VariationPoint")) {
                // The as-cast turns a value of any other type into null. That clears
                // VariationPoint, and the method still reports success.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "MachineRef")) {
                // The machine reference has no setter, so a dynamic set of it throws instead of
                // returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'PhmContributionToMachineMapping.MachineRef\' is readonly.");
            }
            if ((propertyName == "PhmContributionRefs")) {
                // The contents are replaced: the collection is emptied and each item of the given
                // sequence is added in order. A value that is not such a sequence makes the cast
                // yield null, so the call throws after the collection has been cleared.
                this.PhmContributionRefs.Clear();
                System.Collections.Generic.IEnumerator<IPlatformHealthManagementContributionObjectRef> enumerator;
                for (enumerator = (value as IEnumerable<IPlatformHealthManagementContributionObjectRef>).GetEnumerator(); enumerator.MoveNext(); ) {
                    IPlatformHealthManagementContributionObjectRef objectRef;
                    objectRef = enumerator.Current;
                    this.PhmContributionRefs.Add(objectRef);
                }
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Deletes the given child of the parent object.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The object to be deleted.
        /// </param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has its own subtree deleted, through DeleteChild with null, and
            // is flagged IsDeleted. Only then is it detached from this mapping below.
            if ((objectToBeDeleted != null)) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted))) {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted))) {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted))) {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted))) {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation)))) {
                // Removal from a collection is left to the collection's own DeleteChild, which
                // receives the same argument, including null.
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted))) {
                this.VariationPoint = null;
                if ((objectToBeDeleted != null)) return;
            }
            // This branch returns in both cases, so a call with null ends here after clearing
            // everything and never reaches the exception. For example, DeleteChild(null) runs all
            // eight branches and returns at this point.
            if (((objectToBeDeleted == null) 
                        || this.PhmContributionRefs.Contains((objectToBeDeleted as IPlatformHealthManagementContributionObjectRef)))) {
                this.PhmContributionRefs.DeleteChild(objectToBeDeleted);
                return;
            }
            // MachineRef is not handled here, so passing it ends in this exception even though it
            // belongs to this mapping.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Writes the object's XML elements (considering the version in which the object is serialized).
        /// </summary>
        /// <param name="xmlWriter">
        /// The System.Xml.XmlWriter I/O stream.
        /// </param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The own elements then follow in the same order
            // that ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Because the getter always creates the reference, the path test is what actually
            // leaves out MACHINE-REF when no target has been set. Both a null path and an empty
            // path skip it.
            if (((this.MachineRef != null) 
                        && !string.IsNullOrEmpty(this.MachineRef.TargetPath))) {
                xmlWriter.WriteStartElement("MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.MachineRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // With no entries, the wrapper element is left out entirely rather than written empty.
            if ((this.PhmContributionRefs.Count > 0)) {
                xmlWriter.WriteStartElement("PHM-CONTRIBUTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IPlatformHealthManagementContributionObjectRef> enumerator;
                for (enumerator = this.PhmContributionRefs.GetEnumerator(); enumerator.MoveNext(); ) {
                    IPlatformHealthManagementContributionObjectRef platformHealthManagementContributionObject;
                    platformHealthManagementContributionObject = enumerator.Current;
                    // Each reference gets its own PHM-CONTRIBUTION-REF element inside the shared
                    // wrapper, and the reference writes its own content into it.
                    xmlWriter.WriteStartElement("PHM-CONTRIBUTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    platformHealthManagementContributionObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads object's XML elements.
        /// </summary>
        /// <param name="xmlReader">
        /// An XmlReader instance used as input stream. 
        /// </param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // After the inherited elements, each block consumes its element only when the reader's
            // current node matches, checked in the fixed order. An element that appears out of
            // that order is not picked up by these checks.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                // A new variation point replaces any existing one before it reads its content from
                // the reader.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on, so the next check examines the node that follows
                // this element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MACHINE-REF"))) {
                // Reads into the existing, lazily created reference rather than a new object.
                this.MachineRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PHM-CONTRIBUTION-REFS"))) {
                // An empty wrapper such as <PHM-CONTRIBUTION-REFS/> has no separate end tag, so
                // the loop is skipped. The Read after the block still steps past it.
                if (!xmlReader.IsEmptyElement) {
                    // Steps into the wrapper's content before looking for entries.
                    xmlReader.Read();
                    while (true) {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PHM-CONTRIBUTION-REF"))) {
                            // AddNew appends a new reference to the collection, and that reference
                            // then fills itself from the current element.
                            this.PhmContributionRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "PHM-CONTRIBUTION-REFS"))) {
                            // The loop ends only on the wrapper's own end tag. The reader stays on
                            // that tag until the Read after the block.
                            break;
                        }
                        // Any other node inside the wrapper, such as an unknown element, is handed
                        // to HandleUnexpectedXmlNode before the loop checks again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHM-CONTRIBUTION-REFS");
                    }
                }
                // Moves past the wrapper's end tag, or past the empty element, so the caller
                // continues with the next sibling.
                xmlReader.Read();
            }
        }
    }
}
