/*
 * Models one custom C++ implementation data type as an in-memory object tree. It holds three
 * strings, three single child objects, four child collections and a reference to another C++
 * implementation data type. Child collections and the reference are created the first time their
 * properties are read, and single children get their ParentElement set to this object when
 * assigned. The same set of properties is reached in five ways: short-name lookup through the
 * indexer, visitor traversal, name-based get and set, child deletion, and XML reading and writing.
 * The XML writer emits elements in exactly the order the reader tests for them, so the two methods
 * must change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Inherits the identity and documentation members used below (ShortNameFragments, LongName,
    /// Desc, AdminData, Introduction, Annotations) from AutosarIdentifiableObject, and implements
    /// ICustomCppImplementationDataType with the members declared here.
    /// </summary>
    public class CustomCppImplementationDataType : AutosarIdentifiableObject, ICustomCppImplementationDataType {
        
        /// <summary>
        /// The four collection fields and _typeReferenceRef stay null until their property is first
        /// read. Each getter then creates the object with this instance passed in, so those
        /// properties never return null. Any code that reads them, including a Count check, creates
        /// them as a side effect.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// The three string fields use null for absent, and the XML writer skips a null one. An
        /// empty string is still written as an element.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// The three single-child fields are changed only through their property setters, which
        /// attach the child to this object; the Create methods and DeleteChild also go through
        /// those setters.
        /// </summary>
        private IVariationPoint _variationPoint;
        private ISwDataDefProps _swDataDefProps;
        private IPositiveIntegerValueVariationPoint _arraySize;
        private string _headerFile;
        private ISymbolPropsCollection _namespaces;
        private ICppImplementationDataTypeElementCollection _subElements;
        private ICppTemplateArgumentCollection _templateArguments;
        private string _typeEmitter;
        private ICppImplementationDataTypeObjectRef _typeReferenceRef;
        /// <summary>
        /// Static, so one descriptor is shared by every instance; it stays null until
        /// TypeDescriptor is first read and is then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors
        /// <summary>
        /// No constructor sets a field of this class, so every property starts null or empty and
        /// the collections appear on first read. The parent and shortName overloads only forward
        /// their argument to the base constructor.
        /// </summary>
        public CustomCppImplementationDataType() {
        }
        
        public CustomCppImplementationDataType(IAutosarObjectBase parent) :
                base(parent) {
        }
        
        public CustomCppImplementationDataType(string shortName) :
                base(shortName) {
        }
        #endregion
        
        #region Object Properties
        
        /// <summary>
        /// The indexer, AcceptVisitor, DeleteChild and both XML methods read this property, so each
        /// of them creates the collection if it does not yet exist.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys {
            get {
                if (_blueprintPolicys == null) {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }
        
        public string ShortNamePattern {
            get {
                return _shortNamePattern;
            }
            set {
                _shortNamePattern = value;
            }
        }
        
        /// <summary>
        /// Assigning a non-null child sets its ParentElement to this object. Assigning null only
        /// clears the field and leaves the previous child's ParentElement untouched. SwDataDefProps
        /// and ArraySize below follow the same rule.
        /// </summary>
        public IVariationPoint VariationPoint {
            get {
                return _variationPoint;
            }
            set {
                _variationPoint = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }
        
        public ISwDataDefProps SwDataDefProps {
            get {
                return _swDataDefProps;
            }
            set {
                _swDataDefProps = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }
        
        public IPositiveIntegerValueVariationPoint ArraySize {
            get {
                return _arraySize;
            }
            set {
                _arraySize = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Stored without any check; the writer emits it as the text of HEADER-FILE and the reader
        /// fills it from that element.
        /// </summary>
        public string HeaderFile {
            get {
                return _headerFile;
            }
            set {
                _headerFile = value;
            }
        }
        
        /// <summary>
        /// Namespaces, SubElements and TemplateArguments follow the BlueprintPolicys pattern: they
        /// are created on first read and are never null afterwards. They have no setter, so callers
        /// change their content rather than replace the instance.
        /// </summary>
        public ISymbolPropsCollection Namespaces {
            get {
                if (_namespaces == null) {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }
        
        public ICppImplementationDataTypeElementCollection SubElements {
            get {
                if (_subElements == null) {
                    _subElements = new CppImplementationDataTypeElementCollection(this);
                }
                return _subElements;
            }
        }
        
        public ICppTemplateArgumentCollection TemplateArguments {
            get {
                if (_templateArguments == null) {
                    _templateArguments = new CppTemplateArgumentCollection(this);
                }
                return _templateArguments;
            }
        }
        
        public string TypeEmitter {
            get {
                return _typeEmitter;
            }
            set {
                _typeEmitter = value;
            }
        }
        
        /// <summary>
        /// Has no setter, so the reference object created on first read is filled in place, for
        /// example by ReadElementsFromXml, and SetPropertyValue refuses this name with an
        /// exception.
        /// </summary>
        public ICppImplementationDataTypeObjectRef TypeReferenceRef {
            get {
                if (_typeReferenceRef == null) {
                    _typeReferenceRef = new CppImplementationDataTypeObjectRef(this);
                }
                return _typeReferenceRef;
            }
        }
        #endregion
        
        /// <summary>
        /// Finds a descendant by short name by asking containers in a fixed order: Namespaces,
        /// SubElements, Desc, AdminData, Introduction, Annotations, BlueprintPolicys,
        /// VariationPoint, SwDataDefProps. The first non-null hit is returned, so if two containers
        /// hold the same short name, the earlier one in this order wins. ArraySize,
        /// TemplateArguments, LongName and ShortNameFragments are not consulted.
        /// </summary>
        public override IAutosarReferrableObject this [string shortName] {
            get {
                IAutosarReferrableObject referrableObject = null;

                #region Object Properties
                // On an object that had no namespaces or sub-elements, reading these two
                // properties creates empty collections before any lookup is made.
                referrableObject = Namespaces[shortName];
                if (referrableObject != null) {
                    return referrableObject;
                }

                referrableObject = SubElements[shortName];
                if (referrableObject != null) {
                    return referrableObject;
                }
                #endregion
                // Desc, AdminData and Introduction may be null, so each is checked before it is
                // asked, while Annotations is indexed directly.
                if (Desc != null) {
                    referrableObject = Desc[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                if (AdminData != null) {
                    referrableObject = AdminData[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                if (Introduction != null) {
                    referrableObject = Introduction[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                referrableObject = Annotations[shortName];
                if (referrableObject != null) {
                    return referrableObject;
                }
                referrableObject = BlueprintPolicys[shortName];
                if (referrableObject != null) {
                    return referrableObject;
                }
                // The single children are asked only when they are set; an unset child is skipped
                // rather than treated as a miss that stops the search.
                if (VariationPoint != null) {
                    referrableObject = VariationPoint[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                if (SwDataDefProps != null) {
                    referrableObject = SwDataDefProps[shortName];
                    if (referrableObject != null) {
                        return referrableObject;
                    }
                }
                // Null when no container knows the name, which includes the case where every
                // optional child is absent and every collection is empty.
                return null;
            }
        }
        
        #region Object Creation
        
        /// <summary>
        /// Each Create method gets a new object from V4xxMain.Factory and stores it through the
        /// property setter, which sets the new object's ParentElement. A child held before is
        /// replaced without being passed to DeleteChild or flagged as deleted.
        /// </summary>
        public IVariationPoint CreateVariationPoint() {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        public ISwDataDefProps CreateSwDataDefProps() {
            SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
            return SwDataDefProps;
        }
        
        public IPositiveIntegerValueVariationPoint CreateArraySize() {
            ArraySize = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return ArraySize;
        }
        #endregion

        /// <summary>
        /// Visits this object, then each non-empty or non-null member under a role string equal to
        /// its property name, in the order shown. Depth is limited by comparing
        /// visitor.CurrentLevel with visitor.MaxLevel. CurrentLevel is raised for the children and
        /// lowered again before returning, so the visitor leaves at the level it came in with.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted object is skipped entirely: it is not visited and none of its children are
            // reached through it.
            if (IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            // Children are tested one level deeper than this object. Example: with CurrentLevel 0
            // and MaxLevel 0, the increment gives 1, every test below fails and only this object
            // is visited. With MaxLevel 1, the direct children are visited too.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0)) {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null)) {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            // Collections are visited only when they hold at least one item, so an empty
            // collection produces no Visit call for its role.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0)) {
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SwDataDefProps != null)) {
                SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ArraySize != null)) {
                ArraySize.AcceptVisitor(visitor, "ArraySize");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Namespaces.Count > 0)) {
                Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SubElements.Count > 0)) {
                SubElements.AcceptVisitor(visitor, "SubElements");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TemplateArguments.Count > 0)) {
                TemplateArguments.AcceptVisitor(visitor, "TemplateArguments");
            }
            // Reading TypeReferenceRef creates the reference object if needed, so it is visited
            // whenever the level test passes, whether or not it points anywhere.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TypeReferenceRef != null)) {
                TypeReferenceRef.AcceptVisitor(visitor, "TypeReferenceRef");
            }

            // Restores the level raised above. Any early return added between the two would leave
            // the visitor one level too deep for whatever it visits next.
            visitor.CurrentLevel--;
        }

        #region Type reflection support

        /// <summary>
        /// Builds the descriptor once, on first read. It records the XSD and qualified names, the
        /// description, the recommended package, the base descriptor, the interfaces this class
        /// realizes and the descriptors of its own properties.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(CustomCppImplementationDataType));
                    _typeDescriptor.XsdName = "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE";
                    _typeDescriptor.QualifiedName = "CustomCppImplementationDataType";
                    _typeDescriptor.Description = "This meta-class represents the way to specify a data type definition that is taken as the basis for a C++ language binding to a custom implementation that is declared in the configured header file. The ShortName of this CustomCppImplementationDataType defines the Class-Name of the custom implementation.";
                    _typeDescriptor.RecommendedPackage = "CppImplementationDataTypes";
                    // Links to AutosarIdentifiableObject's descriptor as the base; the
                    // PropertyDescriptors added below cover only the eleven properties declared in
                    // this class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Every interface the class stands for is listed by its helper's descriptor,
                    // from the most specific down to the root object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICustomCppImplementationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractImplementationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeContextTargetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are not built here but taken by name from the
                    // descriptors of the interfaces that declare them. Each name string must
                    // therefore match an entry in that helper's PropertyDescriptors and the names
                    // tested in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["ArraySize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["HeaderFile"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["SubElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["TemplateArguments"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["TypeEmitter"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["TypeReferenceRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Instance access to the shared static descriptor, so callers holding only a base
        /// reference get this class's description.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Asks the base class first, so an inherited property answers before the eleven names
        /// below are tested. A match sets found to true and returns the current value; an unknown
        /// name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found) {

            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if (propertyName == "BlueprintPolicys") {
                found = true;
                // Collection properties return the instance held by this object, not a copy, and
                // reading them creates the collection if it was absent.
                return BlueprintPolicys;
            }
            if (propertyName == "ShortNamePattern") {
                found = true;
                return ShortNamePattern;
            }
            if (propertyName == "VariationPoint") {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "SwDataDefProps") {
                found = true;
                return SwDataDefProps;
            }
            if (propertyName == "ArraySize") {
                found = true;
                return ArraySize;
            }
            if (propertyName == "HeaderFile") {
                found = true;
                return HeaderFile;
            }
            if (propertyName == "Namespaces") {
                found = true;
                return Namespaces;
            }
            if (propertyName == "SubElements") {
                found = true;
                return SubElements;
            }
            if (propertyName == "TemplateArguments") {
                found = true;
                return TemplateArguments;
            }
            if (propertyName == "TypeEmitter") {
                found = true;
                return TypeEmitter;
            }
            if (propertyName == "TypeReferenceRef") {
                found = true;
                return TypeReferenceRef;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when the base class or one of the branches below handled the name, and
        /// false for a name neither knows. Single values are assigned through the property setters,
        /// so a child object passed in gets its ParentElement set as usual.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value) {
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if (propertyName == "BlueprintPolicys") {
                // Collections keep their instance and have their content replaced: the existing
                // items are cleared, then each item of the given sequence is added in order. A
                // value that is null or is not a sequence of this item type makes the foreach
                // throw after the collection has already been cleared.
                BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)) {
                    BlueprintPolicys.Add(item);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern") {
                // The as-cast turns a value of the wrong type into null instead of throwing, so a
                // mistyped argument clears the property and still returns true.
                ShortNamePattern = value as string;
                return true;
            }
            if (propertyName == "VariationPoint") {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "SwDataDefProps") {
                SwDataDefProps = value as ISwDataDefProps;
                return true;
            }
            if (propertyName == "ArraySize") {
                ArraySize = value as IPositiveIntegerValueVariationPoint;
                return true;
            }
            if (propertyName == "HeaderFile") {
                HeaderFile = value as string;
                return true;
            }
            if (propertyName == "Namespaces") {
                Namespaces.Clear();
                foreach (ISymbolProps item in (value as IEnumerable<ISymbolProps>)) {
                    Namespaces.Add(item);
                }
                return true;
            }
            if (propertyName == "SubElements") {
                SubElements.Clear();
                foreach (ICppImplementationDataTypeElement item in (value as IEnumerable<ICppImplementationDataTypeElement>)) {
                    SubElements.Add(item);
                }
                return true;
            }
            if (propertyName == "TemplateArguments") {
                TemplateArguments.Clear();
                foreach (ICppTemplateArgument item in (value as IEnumerable<ICppTemplateArgument>)) {
                    TemplateArguments.Add(item);
                }
                return true;
            }
            if (propertyName == "TypeEmitter") {
                TypeEmitter = value as string;
                return true;
            }
            if (propertyName == "TypeReferenceRef") {
                // The reference object belongs to this instance and has no setter, so a name-based
                // set is refused with an exception rather than reported as false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CustomCppImplementationDataType.TypeReferenceRef' is readonly.");
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Removes one child, or every child when the argument is null. A non-null object is first
        /// emptied by calling DeleteChild(null) on it and flagged IsDeleted. Only then is the slot
        /// holding it found and cleared, and the first matching slot returns. The three strings and
        /// TypeReferenceRef are not touched in either mode.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            if (objectToBeDeleted != null) {
                // The recursive clear and the flag come before the search below, so an object that
                // turns out not to be a child here is still emptied and flagged when the exception
                // at the end is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
                // Collection slots remove the item through their own DeleteChild and pass the null
                // argument on in the clear-all case.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            // Single children are cleared through the setters, and assigning null does not reset
            // the removed child's ParentElement.
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted)) {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted)) {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted)) {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted)) {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted)) {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || (SwDataDefProps == objectToBeDeleted)) {
                SwDataDefProps = null;
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || (ArraySize == objectToBeDeleted)) {
                ArraySize = null;
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || Namespaces.Contains(objectToBeDeleted as ISymbolProps)) {
                Namespaces.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || SubElements.Contains(objectToBeDeleted as ICppImplementationDataTypeElement)) {
                SubElements.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || TemplateArguments.Contains(objectToBeDeleted as ICppTemplateArgument)) {
                TemplateArguments.DeleteChild(objectToBeDeleted);
                // This is the only branch that returns unconditionally, which ends the clear-all
                // pass. A non-null object that gets here was found in no earlier slot.
                return;
            }
            // Reached only by a non-null object held in none of the slots above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region XML format
        /// <summary>
        /// Writes this class's elements after the inherited ones, in the order BLUEPRINT-POLICYS,
        /// SHORT-NAME-PATTERN, VARIATION-POINT, SW-DATA-DEF-PROPS, ARRAY-SIZE, HEADER-FILE,
        /// NAMESPACES, SUB-ELEMENTS, TEMPLATE-ARGUMENTS, TYPE-EMITTER, TYPE-REFERENCE-REF.
        /// ReadElementsFromXml tests for them in this same order and never goes back, so both
        /// methods must keep one order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // Empty collections and null values are left out entirely rather than written as empty
            // elements.
            if (BlueprintPolicys.Count > 0) {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> it = BlueprintPolicys.GetEnumerator();
                // Writes the policies in collection order and picks the wrapper element by runtime
                // type. Each inner loop writes a run of consecutive items of one type, and the
                // outer loop repeats while an inner loop advanced. Example: for items List,
                // Single, List, the first pass writes the List and then the Single, and a second
                // pass writes the final List.
                bool loopEntered = it.MoveNext();
                while (loopEntered) {
                    // Reset on every pass; only a successful MoveNext inside an inner loop sets it
                    // again, so an item matching none of the three types leaves it false and ends
                    // the outer loop.
                    loopEntered = false;

                    while (it.Current is IBlueprintPolicyList) {
                        IBlueprintPolicyList item = (IBlueprintPolicyList)it.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        loopEntered = it.MoveNext();
                    }

                    while (it.Current is IBlueprintPolicyNotModifiable) {
                        IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)it.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        loopEntered = it.MoveNext();
                    }

                    while (it.Current is IBlueprintPolicySingle) {
                        IBlueprintPolicySingle item = (IBlueprintPolicySingle)it.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        loopEntered = it.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Only null is skipped; an empty string is written as an empty SHORT-NAME-PATTERN
            // element.
            if (_shortNamePattern != null) {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwDataDefProps != null) {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ArraySize != null) {
                xmlWriter.WriteStartElement("ARRAY-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                ArraySize.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_headerFile != null) {
                xmlWriter.WriteStartElement("HEADER-FILE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(HeaderFile);
                xmlWriter.WriteEndElement();
            }
            if (Namespaces.Count > 0) {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete SymbolProps class, so an item of
                // another ISymbolProps implementation throws InvalidCastException. SubElements and
                // TemplateArguments below cast to their concrete classes the same way.
                foreach (SymbolProps item in Namespaces) {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SubElements.Count > 0) {
                xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (CppImplementationDataTypeElement item in SubElements) {
                    xmlWriter.WriteStartElement("CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (TemplateArguments.Count > 0) {
                xmlWriter.WriteStartElement("TEMPLATE-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (CppTemplateArgument item in TemplateArguments) {
                    xmlWriter.WriteStartElement("CPP-TEMPLATE-ARGUMENT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_typeEmitter != null) {
                xmlWriter.WriteStartElement("TYPE-EMITTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TypeEmitter);
                xmlWriter.WriteEndElement();
            }
            // The element is written only when the reference has a non-empty TargetPath; because
            // the getter creates the reference, that TargetPath test decides whether the element
            // appears.
            if ((TypeReferenceRef != null) && (!string.IsNullOrEmpty(TypeReferenceRef.TargetPath))) {
                xmlWriter.WriteStartElement("TYPE-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                TypeReferenceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads this class's optional elements after the base class has consumed its own, testing
        /// each name once in the writer's order. When an element is missing, the reader stays where
        /// it is and the next test is tried. An element placed out of order is not read here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            // Each block runs only if the reader currently sits on that start tag, which is why
            // the order of the blocks matters.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) {
                // An empty container element has no children and no end tag, so the inner loop is
                // skipped and only the trailing Read below moves past it.
                if (!xmlReader.IsEmptyElement) {
                    // Moves from the container's start tag onto its first child node.
                    xmlReader.Read();
                    while (true) {
                        // The collection is not cleared before reading, so items already present
                        // stay in it alongside the ones created here; the same holds for
                        // Namespaces, SubElements and TemplateArguments.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")) {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            // The Read after each child's ReadFromXml moves on from the node where
                            // that call left the reader, to the next sibling.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")) {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")) {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) {
                            // The loop ends on the container's own end tag, which the Read after
                            // the loop then skips.
                            break;
                        }
                        else {
                            // Any other node goes to HandleUnexpectedXmlNode. This branch does not
                            // call Read itself, so the loop only makes progress if that call moves
                            // the reader or throws.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN")) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    // After the start tag, the reader should sit on the text content.
                    // ReadContentAsString then consumes that text and stops on the end tag, which
                    // the Read below skips.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                // For an empty element such as <SHORT-NAME-PATTERN/>, no value is assigned, so the
                // property keeps what it held before the read; HEADER-FILE and TYPE-EMITTER behave
                // the same.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
                // CreateVariationPoint already stores and parents the new object, so the
                // assignment only repeats that; the new child then reads its own content from the
                // current element. SW-DATA-DEF-PROPS and ARRAY-SIZE follow the same steps.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-DATA-DEF-PROPS")) {
                SwDataDefProps = CreateSwDataDefProps();
                ((IXmlFormat)SwDataDefProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-SIZE")) {
                ArraySize = CreateArraySize();
                ((IXmlFormat)ArraySize).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HEADER-FILE")) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-FILE");
                    HeaderFile = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES")) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS")) {
                            ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-ELEMENTS")) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT")) {
                            ((IXmlFormat)SubElements.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUB-ELEMENTS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ELEMENTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEMPLATE-ARGUMENTS")) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CPP-TEMPLATE-ARGUMENT")) {
                            ((IXmlFormat)TemplateArguments.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TEMPLATE-ARGUMENTS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TEMPLATE-ARGUMENTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TYPE-EMITTER")) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-EMITTER");
                    TypeEmitter = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reference has no setter, so the XML is read into the object the getter returns,
            // which creates it first if needed.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TYPE-REFERENCE-REF")) {
                ((IXmlFormat)TypeReferenceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

    }
}
