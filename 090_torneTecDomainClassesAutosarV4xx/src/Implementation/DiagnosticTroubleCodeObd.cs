/*
 * Models an OBD trouble code element in the Autosar object tree. It holds several optional single
 * children: a variation point, a PTO status flag, a readiness group token and two DTC integer
 * values. It also holds a lazily created reference to DTC properties and a lazily created
 * collection of readiness groups. Setters and Create methods attach each new child to this object
 * as its parent. Visitor traversal, XML writing and XML reading all walk these children in one
 * fixed order, after the base class's own elements. Access by property name, lookup by short name
 * and child deletion dispatch across the same children, and type metadata lives in one static
 * descriptor built on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element is used to define OBD-relevant DTCs.
    /// </summary>
    public class DiagnosticTroubleCodeObd : AutosarIdentifiableObject, IDiagnosticTroubleCodeObd
    {
        #region private fields

        /// <summary>
        /// Optional single children; each setter below sets the ParentElement of a non-null new
        /// value to this object.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IBooleanValueVariationPoint _considerPtoStatus;
        /// <summary>
        /// Stays null until DtcPropsRef is first read, which creates it with this object as parent;
        /// there is no setter, so once created it is never replaced.
        /// </summary>
        private IDiagnosticTroubleCodePropsObjectRef _dtcPropsRef;
        private INameTokenValueVariationPoint _eventObdReadinessGroup;
        /// <summary>
        /// Created on first read of EventReadinessGroups, so code that goes through the property
        /// never sees null.
        /// </summary>
        private IEventObdReadinessGroupCollection _eventReadinessGroups;
        private IPositiveIntegerValueVariationPoint _obdDtcValue;
        private IPositiveIntegerValueVariationPoint _obdDtcValue3Byte;
        /// <summary>
        /// Shared by all instances and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the class <see cref="DiagnosticTroubleCodeObd"/>.
        /// </summary>
		public DiagnosticTroubleCodeObd() { }

        /// <summary>
        /// Initializes a new instance of the class <see cref="DiagnosticTroubleCodeObd"/>.
        /// </summary>
		public DiagnosticTroubleCodeObd(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class <see cref="DiagnosticTroubleCodeObd"/>.
        /// </summary>
		public DiagnosticTroubleCodeObd(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Represents the  aggregation relationship 'VariationPoint' as defined in the meta-model.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is re-parented; setting null just clears the field, and
                // nothing here changes the ParentElement of the previous child.
                if (null != value)
                {
                    ((IAutosarObjectBase)this._variationPoint).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Represents the  aggregation relationship 'ConsiderPtoStatus' as defined in the meta-model.
        /// </summary>
        public IBooleanValueVariationPoint ConsiderPtoStatus
        {
            get { return this._considerPtoStatus; }
            set
            {
                // CreateConsiderPtoStatus, SetPropertyValue and ReadElementsFromXml all assign
                // through this setter, so the parent link is made on each of those paths.
                this._considerPtoStatus = value;
                if (null != value)
                {
                    ((IAutosarObjectBase)this._considerPtoStatus).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Represents the  object reference 'DtcPropsRef' as defined in the meta-model.
        /// </summary>
        public IDiagnosticTroubleCodePropsObjectRef DtcPropsRef
        {
            get
            {
                if (null == this._dtcPropsRef)
                {
                    // Any read creates this, including reads by the visitor, GetPropertyValue and
                    // the XML writer; the XML reader fills this same instance in place.
                    this._dtcPropsRef = new DiagnosticTroubleCodePropsObjectRef(this);
                }
                return this._dtcPropsRef;
            }
        }

        /// <summary>
        /// Represents the  aggregation relationship 'EventObdReadinessGroup' as defined in the meta-model.
        /// </summary>
        public INameTokenValueVariationPoint EventObdReadinessGroup
        {
            get { return this._eventObdReadinessGroup; }
            set
            {
                // The XML reader fills this from an EVENT-OBD-READINESS-GROUP element directly
                // under this object, not from the same-named items inside EVENT-READINESS-GROUPS.
                this._eventObdReadinessGroup = value;
                if (null != value)
                {
                    ((IAutosarObjectBase)this._eventObdReadinessGroup).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Represents the  aggregation relationship 'EventReadinessGroups' as defined in the meta-model.
        /// </summary>
        public IEventObdReadinessGroupCollection EventReadinessGroups
        {
            get
            {
                if (null == this._eventReadinessGroups)
                {
                    // The collection is built with this object as owner; the Count checks in
                    // AcceptVisitor and WriteElementsAsXml read this getter, so they create it
                    // too.
                    this._eventReadinessGroups = new EventObdReadinessGroupCollection(this);
                }
                return this._eventReadinessGroups;
            }
        }

        /// <summary>
        /// Represents the  aggregation relationship 'ObdDtcValue' as defined in the meta-model.
        /// </summary>
        public IPositiveIntegerValueVariationPoint ObdDtcValue
        {
            get { return this._obdDtcValue; }
            set
            {
                // ObdDtcValue and ObdDtcValue3Byte are independent slots of the same type; setting
                // one leaves the other untouched.
                this._obdDtcValue = value;
                if (null != value)
                {
                    ((IAutosarObjectBase)this._obdDtcValue).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Represents the  aggregation relationship 'ObdDtcValue3Byte' as defined in the meta-model.
        /// </summary>
        public IPositiveIntegerValueVariationPoint ObdDtcValue3Byte
        {
            get { return this._obdDtcValue3Byte; }
            set
            {
                // Written and read last, so in XML this element must follow every other child of
                // this object.
                this._obdDtcValue3Byte = value;
                if (null != value)
                {
                    ((IAutosarObjectBase)this._obdDtcValue3Byte).ParentElement = this;
                }
            }
        }

        #endregion

        #region Indexer accessing child elements by their names

        /// <summary>
        /// Gets an Autosar object of the child collection corresponding to the passed short name. 
        /// </summary>
        /// <param name="shortName">The short name of the Autosar object. </param>
        /// <returns>Returns the Autosar object or null if the item doesn't exist. </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the child containers in a fixed order and returns the first hit: Desc,
                // AdminData, Introduction, Annotations, VariationPoint, then EventReadinessGroups.
                // ConsiderPtoStatus, EventObdReadinessGroup, DtcPropsRef and the two DTC values
                // are not searched.
                IAutosarReferrableObject child;
                if (this.Desc != null)
                {
                    child = this.Desc[shortName];
                    if (child != null) { return child; }
                }
                if (this.AdminData != null)
                {
                    child = this.AdminData[shortName];
                    if (child != null) { return child; }
                }
                if (this.Introduction != null)
                {
                    child = this.Introduction[shortName];
                    if (child != null) { return child; }
                }
                // Annotations is queried directly, with no null test, like EventReadinessGroups
                // below.
                child = this.Annotations[shortName];
                if (child != null) { return child; }
                if (this.VariationPoint != null)
                {
                    child = this.VariationPoint[shortName];
                    if (child != null) { return child; }
                }
                // Reading EventReadinessGroups here creates the empty collection if none exists
                // yet.
                child = this.EventReadinessGroups[shortName];
                if (child != null) { return child; }
                // A name found in none of the containers gives null rather than an exception.
                return null;
            }
        }

        #endregion

        #region Object creation methods

        /// <summary>
        /// Creates a new element of the type VariationPoint in the relationship 'VariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Each Create method replaces any child already in its slot with a fresh factory
            // object. The setter attaches the new object to this one, and the getter returns that
            // same instance.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new element of the type BooleanValueVariationPoint in the relationship 'ConsiderPtoStatus'.
        /// </summary>
        public IBooleanValueVariationPoint CreateConsiderPtoStatus()
        {
            this.ConsiderPtoStatus = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.ConsiderPtoStatus;
        }

        /// <summary>
        /// Creates a new element of the type NameTokenValueVariationPoint in the relationship 'EventObdReadinessGroup'.
        /// </summary>
        public INameTokenValueVariationPoint CreateEventObdReadinessGroup()
        {
            // Replaces only the single readiness group token; the EventReadinessGroups collection
            // is not affected.
            this.EventObdReadinessGroup = V4xxMain.Factory.CreateNameTokenValueVariationPoint();
            return this.EventObdReadinessGroup;
        }

        /// <summary>
        /// Creates a new element of the type PositiveIntegerValueVariationPoint in the relationship 'ObdDtcValue'.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateObdDtcValue()
        {
            // Both DTC value slots use the same factory method, so they receive objects of the
            // same type.
            this.ObdDtcValue = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return this.ObdDtcValue;
        }

        /// <summary>
        /// Creates a new element of the type PositiveIntegerValueVariationPoint in the relationship 'ObdDtcValue3Byte'.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateObdDtcValue3Byte()
        {
            this.ObdDtcValue3Byte = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return this.ObdDtcValue3Byte;
        }

        #endregion

        #region Visitor methods

        /// <summary>
        /// Traverses the element tree beginning at this instance and calls the methods of the visitor object.
        /// </summary>
        /// <param name="visitor">The visitor. </param>
        /// <param name="role">The role of the visited object in the relationship. </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, because no child is
            // reached.
            if (this.IsDeleted) { return; }
            // The visitor sees this object before its children, at the level in effect on entry;
            // the level is raised only for the children.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Each child is visited only while CurrentLevel <= MaxLevel. For example, with
            // CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1 here and no child is
            // visited, while MaxLevel 1 lets the direct children through. Empty collections and
            // null slots are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) { ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) { ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) { ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) { ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) { ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) { ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) { ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ConsiderPtoStatus != null) { ((IAutosarObjectBase)this.ConsiderPtoStatus).AcceptVisitor(visitor, "ConsiderPtoStatus"); }
            // The DtcPropsRef getter creates the reference on demand, so this test always passes
            // and the reference is visited even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DtcPropsRef != null) { ((IAutosarObjectBase)this.DtcPropsRef).AcceptVisitor(visitor, "DtcPropsRef"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventObdReadinessGroup != null) { ((IAutosarObjectBase)this.EventObdReadinessGroup).AcceptVisitor(visitor, "EventObdReadinessGroup"); }
            // Reading EventReadinessGroups here creates the collection if it does not exist yet;
            // it is visited only when it holds items.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventReadinessGroups.Count > 0) { ((IAutosarObjectBase)this.EventReadinessGroups).AcceptVisitor(visitor, "EventReadinessGroups"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ObdDtcValue != null) { ((IAutosarObjectBase)this.ObdDtcValue).AcceptVisitor(visitor, "ObdDtcValue"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ObdDtcValue3Byte != null) { ((IAutosarObjectBase)this.ObdDtcValue3Byte).AcceptVisitor(visitor, "ObdDtcValue3Byte"); }

            // Restores the level so that the caller's later depth checks see the value they had
            // before this call.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type informations

        /// <summary>
        /// Gets information about the dynamic type of this Autosar object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field; later calls return
                // the same descriptor.
                if (null == _typeDescriptor)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodeObd));
                    // XsdName gives this element's XML name, in the same upper-case hyphenated
                    // form as the child tags used in WriteElementsAsXml.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-TROUBLE-CODE-OBD";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeObd";
                    _typeDescriptor.Description = @"This element is used to define OBD-relevant DTCs.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticTroubleCodes";

                    // Chains to the base class descriptor; only this class's own seven properties
                    // are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Registers the descriptors of the interfaces this class realizes as a flat
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeHelper.TypeDescriptor);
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
                    // Property descriptors are reused from the interface helpers by name:
                    // VariationPoint comes from IHasVariationPointHelper, and the other six come
                    // from IDiagnosticTroubleCodeObdHelper.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor.PropertyDescriptors["ConsiderPtoStatus"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor.PropertyDescriptors["DtcPropsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor.PropertyDescriptors["EventObdReadinessGroup"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor.PropertyDescriptors["EventReadinessGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor.PropertyDescriptors["ObdDtcValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor.PropertyDescriptors["ObdDtcValue3Byte"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type dscriptor of the class.
        /// </summary>
        /// <returns>The type descriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the static descriptor, so all instances return the same object.
            return TypeDescriptor;
        }

        #endregion

        #region Get/set property methods

        /// <summary>
        /// Returns the value of a property specified wiht the property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates if the property with the given name was found.</param>
        /// <returns>Returns the property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance; only names it does not know reach the checks
            // below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) { return result; }
            // Names are compared exactly and case-sensitively; for example, "obdDtcValue" matches
            // none of these and ends with found = false.
            if (propertyName == "VariationPoint") { found = true; return this.VariationPoint; }
            if (propertyName == "ConsiderPtoStatus") { found = true; return this.ConsiderPtoStatus; }
            // Reading DtcPropsRef creates the reference if it did not exist yet.
            if (propertyName == "DtcPropsRef") { found = true; return this.DtcPropsRef; }
            if (propertyName == "EventObdReadinessGroup") { found = true; return this.EventObdReadinessGroup; }
            if (propertyName == "EventReadinessGroups") { found = true; return this.EventReadinessGroups; }
            if (propertyName == "ObdDtcValue") { found = true; return this.ObdDtcValue; }
            if (propertyName == "ObdDtcValue3Byte") { found = true; return this.ObdDtcValue3Byte; }
            // found is set to false so that a caller can tell an unknown name from a known
            // property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns>Indicates if the property value was successfully set</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; a true result from the base ends the call here.
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            // A value of another type becomes null through the as cast, so the slot is cleared and
            // true is still returned.
            if (propertyName == "VariationPoint") { this.VariationPoint = value as IVariationPoint; return true; }
            if (propertyName == "ConsiderPtoStatus") { this.ConsiderPtoStatus = value as IBooleanValueVariationPoint; return true; }
            // DtcPropsRef has no setter; it can only be changed through the reference object its
            // getter returns, so assigning it by name throws.
            if (propertyName == "DtcPropsRef") { throw new AutosarArgumentOutOfRangeException("Object reference property \'DiagnosticTroubleCodeObd.DtcPropsRef\' is readonly."); }
            if (propertyName == "EventObdReadinessGroup") { this.EventObdReadinessGroup = value as INameTokenValueVariationPoint; return true; }
            if (propertyName == "EventReadinessGroups")
            {
                // Replaces the whole contents: the collection is emptied first, then each item of
                // value is added in enumeration order. value must be an
                // IEnumerable<IEventObdReadinessGroup>.
                this.EventReadinessGroups.Clear();
                IEnumerator<IEventObdReadinessGroup> enumL0 = (value as IEnumerable<IEventObdReadinessGroup>).GetEnumerator();
                while (enumL0.MoveNext())
                {
                    IEventObdReadinessGroup valueElementL0 = enumL0.Current;
                    this.EventReadinessGroups.Add(valueElementL0);
                }
                return true;
            }
            if (propertyName == "ObdDtcValue") { this.ObdDtcValue = value as IPositiveIntegerValueVariationPoint; return true; }
            if (propertyName == "ObdDtcValue3Byte") { this.ObdDtcValue3Byte = value as IPositiveIntegerValueVariationPoint; return true; }
            // false tells the caller that neither this class nor its base has a property of this
            // name.
            return false;
        }

        /// <summary>
        /// Deletes a child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own descendants are deleted first through DeleteChild(null), and the
            // child is flagged so that AcceptVisitor skips it afterwards.
            if (null != objectToBeDeleted)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A non-null argument is matched against each slot in turn and removed from the first
            // slot that holds it. A null argument enters every branch instead, clearing all slots
            // and passing null on to each collection's DeleteChild, in this order.
            if (null == objectToBeDeleted || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.ConsiderPtoStatus == objectToBeDeleted)
            {
                this.ConsiderPtoStatus = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.EventObdReadinessGroup == objectToBeDeleted)
            {
                this.EventObdReadinessGroup = null;
                if (null != objectToBeDeleted) return;
            }
            // Collection members are removed through the collection's own DeleteChild rather than
            // by clearing a field.
            if (null == objectToBeDeleted || this.EventReadinessGroups.Contains(objectToBeDeleted as IEventObdReadinessGroup))
            {
                this.EventReadinessGroups.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || this.ObdDtcValue == objectToBeDeleted)
            {
                this.ObdDtcValue = null;
                if (null != objectToBeDeleted) return;
            }
            // Last branch; it returns unconditionally, which also ends the null case after every
            // slot has been cleared.
            if (null == objectToBeDeleted || this.ObdDtcValue3Byte == objectToBeDeleted)
            {
                this.ObdDtcValue3Byte = null;
                return;
            }

            // Reached only for a non-null object that none of the checks above matched.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the child elements into an xml file.
        /// </summary>
        /// <param name="xmlWriter">A reference to the xml writer.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base-class elements come first. The children below follow in a fixed order, which
            // ReadElementsFromXml expects when reading back.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                // Each optional single child is written inside its own wrapper element only when
                // it is set; an absent child produces no XML.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ConsiderPtoStatus != null)
            {
                xmlWriter.WriteStartElement("CONSIDER-PTO-STATUS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ConsiderPtoStatus).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The lazy getter never returns null here, so the real test is the target path: a
            // reference without a target is left out of the output.
            if (this.DtcPropsRef != null && !string.IsNullOrEmpty(this.DtcPropsRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DTC-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.DtcPropsRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.EventObdReadinessGroup != null)
            {
                xmlWriter.WriteStartElement("EVENT-OBD-READINESS-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.EventObdReadinessGroup).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper. Otherwise each item goes into its own
            // EVENT-OBD-READINESS-GROUP element inside EVENT-READINESS-GROUPS, the same tag that
            // the single EventObdReadinessGroup uses one level up.
            if (this.EventReadinessGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-READINESS-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IEventObdReadinessGroup> enumL0 = this.EventReadinessGroups.GetEnumerator();
                while (enumL0.MoveNext())
                {
                    // Items are cast to the concrete EventObdReadinessGroup class, so every item
                    // in the collection must be of that class.
                    EventObdReadinessGroup itemL0 = (EventObdReadinessGroup)enumL0.Current;
                    xmlWriter.WriteStartElement("EVENT-OBD-READINESS-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    itemL0.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.ObdDtcValue != null)
            {
                xmlWriter.WriteStartElement("OBD-DTC-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ObdDtcValue).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ObdDtcValue3Byte != null)
            {
                xmlWriter.WriteStartElement("OBD-DTC-VALUE-3-BYTE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ObdDtcValue3Byte).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the child elements from an xml file.
        /// </summary>
        /// <param name="xmlReader">A reference to the xml reader.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base reads its elements first. The checks below are one pass, not a loop: each
            // child is recognised only in the order the writer uses, and an element out of that
            // order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint has already stored the new object, and this assignment
                // stores the same instance again. The child then reads its own content, and Read
                // advances the reader so the next check sees the following node.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONSIDER-PTO-STATUS")
            {
                this.ConsiderPtoStatus = this.CreateConsiderPtoStatus();
                ((IXmlFormat)this.ConsiderPtoStatus).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reference object is filled in place rather than replaced, because DtcPropsRef
            // has no setter.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DTC-PROPS-REF")
            {
                ((IXmlFormat)this.DtcPropsRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // At this level the tag means the single EventObdReadinessGroup; the same tag inside
            // EVENT-READINESS-GROUPS is handled by the loop below.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EVENT-OBD-READINESS-GROUP")
            {
                this.EventObdReadinessGroup = this.CreateEventObdReadinessGroup();
                ((IXmlFormat)this.EventObdReadinessGroup).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EVENT-READINESS-GROUPS")
            {
                // An empty wrapper such as <EVENT-READINESS-GROUPS/> has no children and no end
                // tag, so the loop is skipped and only the final Read is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the wrapper's end tag. Each item tag adds a new entry through
                    // AddNew and reads into it, and any other node is passed to
                    // HandleUnexpectedXmlNode.
                    while (!(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-READINESS-GROUPS"))
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EVENT-OBD-READINESS-GROUP")
                        {
                            ((IXmlFormat)this.EventReadinessGroups.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-READINESS-GROUPS");
                        }
                    }
                }
                // Consumes either the wrapper's end tag or the empty element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OBD-DTC-VALUE")
            {
                this.ObdDtcValue = this.CreateObdDtcValue();
                ((IXmlFormat)this.ObdDtcValue).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Last child read here; anything that follows is left for the caller.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OBD-DTC-VALUE-3-BYTE")
            {
                this.ObdDtcValue3Byte = this.CreateObdDtcValue3Byte();
                ((IXmlFormat)this.ObdDtcValue3Byte).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
