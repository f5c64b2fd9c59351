/*
 * Models a non-volatile data interface in an in-memory AUTOSAR tree, covering name lookup,
 * reflective property access, visiting, deletion, and XML reading and writing. Single children
 * (VariationPoint, IsService) get their ParentElement set when assigned. The collections
 * BlueprintPolicys, Namespaces and NvDatas are created on first access, with this object as owner.
 * Each override lets the base class handle inherited members first, then handles the members
 * declared here in one fixed order; writing and reading share that order, so reading accepts child
 * elements only in the sequence writing emits them. The optional ServiceKind is gated by the
 * HasServiceKind flag.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Xml;

    /// <summary>
    /// <para>
    /// A non volatile data interface declares a number of VariableDataPrototypes to be exchanged between non volatile block components and atomic software components.
    ///</para>
    /// Defining package: PortInterfaces
    /// Base type: AutosarIdentifiableObject
    ///</summary>
    public class NvDataInterface : AutosarIdentifiableObject, INvDataInterface {
        
        /// <summary>
        /// Optional single child where null means absent; lookup, visiting and writing all skip it
        /// while it is null.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing field for BlueprintPolicys that stays null until the property getter first reads
        /// it, which is why the rest of the class goes through the property.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// When null, no SHORT-NAME-PATTERN element is written; WriteElementsAsXml tests this field
        /// directly.
        /// </summary>
        private string _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Value half of the optional ServiceKind pair. It means something only while
        /// _hasServiceKind is true, and clearing the flag leaves the previous enum value here,
        /// hidden by the getter.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;
        private IVariableDataPrototypeCollection _nvDatas;
        /// <summary>
        /// Shared by every instance of the class and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public NvDataInterface() : 
                base() {
        }
        
        /// <summary>
        /// Passes the parent to the base class. No constructor initialises the members declared
        /// here, so the collections start null and ServiceKind starts unset.
        /// </summary>
        public NvDataInterface(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public NvDataInterface(string shortName) : 
                base(shortName) {
        }

        /// <summary>
        /// Assigning a non-null child makes this interface its ParentElement; assigning null only
        /// empties the slot.
        /// </summary>
        public IVariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            set {
                this._variationPoint = value;
                
                if ((value != null)) {
                   value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Because of the lazy creation, any read of this property, even just for Count, allocates
        /// an empty collection owned by this object.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys {
            get {
                if ((this._blueprintPolicys == null)) {
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }
        
        public string ShortNamePattern {
            get {
                return this._shortNamePattern;
            }
            set {
                this._shortNamePattern = value;
            }
        }
        
        /// <summary>
        /// Same parenting rule as VariationPoint: a non-null value gets this object as its
        /// ParentElement.
        /// </summary>
        public IBooleanValueVariationPoint IsService {
            get {
                return this._isService;
            }
            set {
                this._isService = value;
                
                if ((value != null)) {
                   value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Created on first read like BlueprintPolicys; the indexer, the visitor and the XML writer
        /// all go through this getter.
        /// </summary>
        public ISymbolPropsCollection Namespaces {
            get {
                if ((this._namespaces == null)) {
                    this._namespaces = new SymbolPropsCollection(this);
                }
                return this._namespaces;
            }
        }
        
        /// <summary>
        /// Reading before any value is assigned, or after HasServiceKind is set false, throws
        /// AutosarPropertyValueNotSetException. Assigning a value also sets HasServiceKind, which
        /// is why GetPropertyValue and WriteElementsAsXml test the flag before reading.
        /// </summary>
        public ServiceProviderEnum ServiceKind {
            get {
                if (!this.HasServiceKind) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'NvDataInterface.ServiceKind\' failed. A value must be assigned first.");
                }
                return this._serviceKind;
            }
            set {
                this._serviceKind = value;
                this.HasServiceKind = true;
            }
        }
        
        /// <summary>
        /// The flag can be set on its own. Setting it false hides the stored value, and setting it
        /// true exposes whatever _serviceKind holds, which is the enum's default if nothing was
        /// ever assigned.
        /// </summary>
        public bool HasServiceKind {
            get {
                return this._hasServiceKind;
            }
            set {
                this._hasServiceKind = value;
            }
        }
        
        /// <summary>
        /// Created on first read and owned by this object; ReadElementsFromXml appends to it
        /// through AddNew.
        /// </summary>
        public IVariableDataPrototypeCollection NvDatas {
            get {
                if ((this._nvDatas == null)) {
                    this._nvDatas = new VariableDataPrototypeCollection(this);
                }
                return this._nvDatas;
            }
        }
        
        /// <summary>
        /// Searches the direct children for the short name in a fixed order and returns the first
        /// hit, or null when nothing matches. A name found in Namespaces therefore shadows the same
        /// name in NvDatas, and so on down to BlueprintPolicys. Optional single children are
        /// null-checked, while collections are read through their getters, which creates them if
        /// they were missing.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                // Each hit is cast explicitly to IAutosarReferrableObject, so a non-null hit of
                // another type throws InvalidCastException instead of being skipped.
                IAutosarReferrableObject findResult = ((IAutosarReferrableObject)(this.Namespaces[shortName]));
                if ((findResult != null)) {
                    return findResult;
                }
                findResult = ((IAutosarReferrableObject)(this.NvDatas[shortName]));
                if ((findResult != null)) {
                    return findResult;
                }
                if ((this.Desc != null)) {
                    findResult = ((IAutosarReferrableObject)(this.Desc[shortName]));
                    if ((findResult != null)) {
                        return findResult;
                    }
                }
                if ((this.AdminData != null)) {
                    findResult = ((IAutosarReferrableObject)(this.AdminData[shortName]));
                    if ((findResult != null)) {
                        return findResult;
                    }
                }
                if ((this.Introduction != null)) {
                    findResult = ((IAutosarReferrableObject)(this.Introduction[shortName]));
                    if ((findResult != null)) {
                        return findResult;
                    }
                }
                findResult = ((IAutosarReferrableObject)(this.Annotations[shortName]));
                if ((findResult != null)) {
                    return findResult;
                }
                if ((this.VariationPoint != null)) {
                    findResult = ((IAutosarReferrableObject)(this.VariationPoint[shortName]));
                    if ((findResult != null)) {
                        return findResult;
                    }
                }
                findResult = ((IAutosarReferrableObject)(this.BlueprintPolicys[shortName]));
                if ((findResult != null)) {
                    return findResult;
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing VariationPoint with a new instance from the factory and returns
        /// it. The assignment goes through the setter, so the new child's ParentElement is this
        /// object.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Same pattern as CreateVariationPoint, but for IsService; ReadElementsFromXml uses both
        /// to obtain a fresh child to fill.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService() {
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }

        /// <summary>
        /// Performs a depth-limited visit. A deleted object and its whole subtree are skipped;
        /// otherwise this object is visited, and CurrentLevel goes up by one for the children and
        /// is restored before returning. Example: with CurrentLevel 0 and MaxLevel 0, the increment
        /// makes it 1, every child test fails, only this object is visited, and CurrentLevel
        /// returns to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Each child is offered with its role name. Collections are skipped when empty and
            // single children when null, and the members declared here follow the same order as in
            // WriteElementsAsXml.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))) {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (null != this.LongName))) {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (null != this.Desc))) {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (null != this.AdminData))) {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (null != this.Introduction))) {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (null != this.VariationPoint))) {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.BlueprintPolicys.Count > 0))) {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (null != this.IsService))) {
                this.IsService.AcceptVisitor(visitor, "IsService");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Namespaces.Count > 0))) {
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.NvDatas.Count > 0))) {
                this.NvDatas.AcceptVisitor(visitor, "NvDatas");
            }
            // Undoing the increment lets objects the caller visits next start again at the
            // caller's depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
        /// Built on first read and cached in the static field. It names the XML element
        /// NV-DATA-INTERFACE and links the base type's descriptor. It lists the descriptor of every
        /// interface this class realizes. For properties, it reuses the descriptors held by those
        /// interface helpers rather than creating new ones, in the member order used throughout the
        /// class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NvDataInterface));
                    _typeDescriptor.XsdName = "NV-DATA-INTERFACE";
                    _typeDescriptor.QualifiedName = "NvDataInterface";
                    _typeDescriptor.Description = "A non volatile data interface declares a number of VariableDataPrototypes to be exchanged between non volatile block components and atomic software components.";
                    _typeDescriptor.RecommendedPackage = "PortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.INvDataInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDataInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor is looked up by name in the helper of the interface
                    // that declares the member, so these names must match the entries registered
                    // there.
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.INvDataInterfaceHelper.TypeDescriptor.PropertyDescriptors["NvDatas"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives access to the shared static descriptor through an instance, so a caller holding
        /// only a base reference gets this class's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so inherited names are answered there and never reach the
        /// checks below. For any name handled here, found is set true; otherwise it is set false
        /// and null is returned. Because an unset VariationPoint also returns null, callers must
        /// rely on found rather than on the return value.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return returnValue;
            }
            if ((propertyName == "VariationPoint")) {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "BlueprintPolicys")) {
                found = true;
                return this.BlueprintPolicys;
            }
            if ((propertyName == "ShortNamePattern")) {
                found = true;
                return this.ShortNamePattern;
            }
            if ((propertyName == "IsService")) {
                found = true;
                return this.IsService;
            }
            if ((propertyName == "Namespaces")) {
                found = true;
                return this.Namespaces;
            }
            // An unset ServiceKind returns null instead of going through the throwing getter; a
            // set value is returned as the boxed enum.
            if ((propertyName == "ServiceKind")) {
                found = true;
                if (this.HasServiceKind) {
                    return this.ServiceKind;
                }
                else {
                    return null;
                }
            }
            if ((propertyName == "NvDatas")) {
                found = true;
                return this.NvDatas;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when the name was handled by the base class or here, and false for an
        /// unknown name. Single values are converted with as, so a value of the wrong type stores
        /// null. Collection names replace the whole contents: the collection is cleared, then each
        /// item of the given sequence is added in order.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "VariationPoint")) {
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "BlueprintPolicys")) {
                // Clearing first means the collection ends up holding exactly the items of value,
                // not a merge with the previous contents.
                this.BlueprintPolicys.Clear();
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> iter = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (iter.MoveNext()) {
                    IAtpBlueprint_BlueprintPolicy iterValue = iter.Current;
                    this.BlueprintPolicys.Add(iterValue);
                }
                return true;
            }
            if ((propertyName == "ShortNamePattern")) {
                this.ShortNamePattern = (value as string);
                return true;
            }
            if ((propertyName == "IsService")) {
                this.IsService = (value as IBooleanValueVariationPoint);
                return true;
            }
            if ((propertyName == "Namespaces")) {
                this.Namespaces.Clear();
                System.Collections.Generic.IEnumerator<ISymbolProps> iter = (value as System.Collections.Generic.IEnumerable<ISymbolProps>).GetEnumerator();
                while (iter.MoveNext()) {
                    ISymbolProps iterValue = iter.Current;
                    this.Namespaces.Add(iterValue);
                }
                return true;
            }
            // Null unsets ServiceKind by clearing the flag. Any other value is unboxed with a
            // cast, which throws InvalidCastException when it is not a boxed ServiceProviderEnum.
            if ((propertyName == "ServiceKind")) {
                if ((value == null)) {
                    this.HasServiceKind = false;
                    return true;
                }
                else {
                    this.ServiceKind = ((ServiceProviderEnum)(value));
                    return true;
                }
            }
            if ((propertyName == "NvDatas")) {
                this.NvDatas.Clear();
                System.Collections.Generic.IEnumerator<IVariableDataPrototype> iter = (value as System.Collections.Generic.IEnumerable<IVariableDataPrototype>).GetEnumerator();
                while (iter.MoveNext()) {
                    IVariableDataPrototype iterValue = iter.Current;
                    this.NvDatas.Add(iterValue);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes one direct child, or, with a null argument, empties every child slot. For a
        /// non-null argument the slots are tried in member order, and the first one holding the
        /// object is cleared before the method returns.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if ((null != objectToBeDeleted)) {
                // Recursing with null first makes the child clear all of its own children before
                // it is flagged deleted. Every branch below matches a null argument, so a null
                // argument clears every child before the method returns.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // The as cast turns an object of another type into null, so Contains receives null for
            // it instead of the cast throwing.
            if (((null == objectToBeDeleted) || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || (this.LongName == objectToBeDeleted))) {
                this.LongName = null;
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || (this.Desc == objectToBeDeleted))) {
                this.Desc = null;
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || (this.AdminData == objectToBeDeleted))) {
                this.AdminData = null;
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || (this.Introduction == objectToBeDeleted))) {
                this.Introduction = null;
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || this.Annotations.Contains((objectToBeDeleted as IAnnotation)))) {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || (this.VariationPoint == objectToBeDeleted))) {
                this.VariationPoint = null;
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || this.BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))) {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || (this.IsService == objectToBeDeleted))) {
                this.IsService = null;
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || this.Namespaces.Contains((objectToBeDeleted as ISymbolProps)))) {
                this.Namespaces.DeleteChild(objectToBeDeleted);
                if ((null != objectToBeDeleted)) return;
            }
            if (((null == objectToBeDeleted) || this.NvDatas.Contains((objectToBeDeleted as IVariableDataPrototype)))) {
                this.NvDatas.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only by a non-null object that sits in no slot. By this point the first step
            // has already emptied that object and flagged it deleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base class writes the inherited elements first. Each member declared here is then
        /// written only when present (non-null, non-empty, or with HasServiceKind set), in the
        /// order ReadElementsFromXml expects. Every element uses the AUTOSAR namespace from
        /// XmlFormatHelpers.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Polymorphic items get element names chosen by their runtime type. The three inner
            // loops write consecutive runs of list, not-modifiable and single policies in turn,
            // and the outer loop repeats while the last MoveNext found another item. Example: for
            // items List, Single, List, the first pass writes List then Single and the second pass
            // writes the last List, so collection order is kept.
            if ((this.BlueprintPolicys.Count > 0)) {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> iter = this.BlueprintPolicys.GetEnumerator();
                bool skipIteratorMoveNext = iter.MoveNext();
                while (skipIteratorMoveNext) {
                    skipIteratorMoveNext = false;
                    while ((iter.Current is IBlueprintPolicyList)) {
                        IBlueprintPolicyList currentElement = ((IBlueprintPolicyList)(iter.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        currentElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipIteratorMoveNext = iter.MoveNext();
                    }
                    while ((iter.Current is IBlueprintPolicyNotModifiable)) {
                        IBlueprintPolicyNotModifiable currentElement = ((IBlueprintPolicyNotModifiable)(iter.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        currentElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipIteratorMoveNext = iter.MoveNext();
                    }
                    while ((iter.Current is IBlueprintPolicySingle)) {
                        IBlueprintPolicySingle currentElement = ((IBlueprintPolicySingle)(iter.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        currentElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        skipIteratorMoveNext = iter.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // A null pattern writes nothing, and only a non-null one produces the element.
            if ((_shortNamePattern != null)) {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.IsService != null)) {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                this.IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Namespaces.Count > 0)) {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISymbolProps> iter = this.Namespaces.GetEnumerator();
                while (iter.MoveNext()) {
                    // The cast to the concrete SymbolProps class throws InvalidCastException for
                    // any other ISymbolProps implementation held in the collection.
                    SymbolProps currentElement = ((SymbolProps)(iter.Current));
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    currentElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasServiceKind) {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names are written with underscores turned into hyphens, and
                // ReadElementsFromXml reverses this; for example, a member named A_B is written as
                // A-B.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((this.NvDatas.Count > 0)) {
                xmlWriter.WriteStartElement("NV-DATAS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IVariableDataPrototype> iter = this.NvDatas.GetEnumerator();
                while (iter.MoveNext()) {
                    // Uses the same concrete-class cast as for Namespaces, here to
                    // VariableDataPrototype.
                    VariableDataPrototype currentElement = ((VariableDataPrototype)(iter.Current));
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    currentElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the members declared here after the base has consumed the inherited elements, with
        /// the reader expected on the first remaining child. Each member is optional but recognised
        /// only in its fixed position, so an element out of order is left unread by this method.
        /// Single children are filled through a freshly created object, and one Read afterwards
        /// steps past the element.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))) {
                // A self-closing BLUEPRINT-POLICYS element has no end tag, so only the final Read
                // is needed to pass it. Otherwise the loop consumes children until the matching
                // end tag and leaves the reader there for that same final Read.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))) {
                            // Each recognised child appends a new entry of the matching kind, in
                            // document order, and that entry then fills itself from the reader.
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                        && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))) {
                                this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else {
                                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                            && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))) {
                                    this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else {
                                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                                && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))) {
                                        break;
                                    }
                                    else {
                                        // Any other node goes to HandleUnexpectedXmlNode. The loop
                                        // exits only on the matching end tag, so moving past such
                                        // a node depends on that helper.
                                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                                    }
                                }
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))) {
                // A self-closing element leaves ShortNamePattern unchanged. Otherwise the reader
                // moves to the text, ReadContentAsString reads it and stops on the end tag, and
                // the following Read steps past that tag.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-SERVICE"))) {
                this.IsService = this.CreateIsService();
                this.IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NAMESPACES"))) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SYMBOL-PROPS"))) {
                            // AddNew appends an empty SymbolProps owned by the collection, which
                            // then reads its own content.
                            this.Namespaces.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "NAMESPACES"))) {
                                break;
                            }
                            else {
                                torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-KIND"))) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum tempEnumValue;
                    // Hyphens are turned back into underscores before parsing. When TryParseEnum
                    // fails, ServiceKind and HasServiceKind keep the values they had before this
                    // element was read.
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnumValue, this, "ServiceKind")) {
                        this.ServiceKind = tempEnumValue;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NV-DATAS"))) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE"))) {
                            // Same pattern as NAMESPACES, with each VARIABLE-DATA-PROTOTYPE
                            // appended to NvDatas.
                            this.NvDatas.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "NV-DATAS"))) {
                                break;
                            }
                            else {
                                torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NV-DATAS");
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
