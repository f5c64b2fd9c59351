/*
 * Represents one measured stack usage record in a model tree, with three memory-consumption
 * figures and a test pattern kept as strings, two lazily created reference objects, and three
 * owned child objects (hardware configuration, software context, variation point) that are
 * re-parented to this object when assigned. The same fixed list of properties is walked by name
 * lookup (GetPropertyValue, SetPropertyValue), by the visitor traversal, by DeleteChild, and by
 * XML writing and reading, each time after the base class has handled its own members. Writing and
 * reading use the same element order, and reading only accepts elements in that order. The type
 * descriptor is built once and shared by all instances through a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Validation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>The stack usage has been measured.</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
        Justification = "Generated Code.")]
    public class MeasuredStackUsage : AutosarIdentifiableObject, IMeasuredStackUsage, IResourceConsumption_StackUsage
    {
        #region Constructors

        /// <summary>
        /// Default Constructor used to keep default behavior when serializing.
        /// </summary>
        public MeasuredStackUsage() : base() { }

        /// <summary>
        /// Constructor used by domain class factories to keep the parent link.
        /// </summary>
        /// <param name="parent">the parent of this object</param>
        public MeasuredStackUsage(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Constructor used by domain class factories to set the short name of the object.
        /// </summary>
        /// <param name="shortName">short name of object</param>
        public MeasuredStackUsage(string shortName) : base(shortName) { }

        #endregion

        #region Properties

        ///<summary>This is the object reference based on which this entity is aggregated into an executable.
        ///<para>Stereotypes: atpSplitable;.</para></summary>
        public IExecutableEntityObjectRef ExecutableEntityRef
        {
            // The reference object is created on first read with this object as its owner and then
            // kept, so the getter never returns null; any code that reads the property, including
            // the null checks in AcceptVisitor and WriteElementsAsXml, causes the object to exist.
            get
            {
                // Only the first read allocates; every later read returns the same instance, which
                // SetPropertyValue refuses to replace, so the reference is changed by filling this
                // object in place.
                if (this._executableEntityRef == null)
                {
                    this._executableEntityRef = new ExecutableEntityObjectRef(this);
                }
                return this._executableEntityRef;
            }
        }

        ///<summary>References to the elements for which this stack usage is valid.
        ///<para>Stereotypes: atpSplitable;.</para></summary>
        public IHardwareConfiguration HardwareConfiguration
        {
            get
            {
                return this._hardwareConfiguration;
            }
            // The field is assigned before the parent link is set, so the new child already sits
            // in the slot when its ParentElement is updated; any previously held configuration is
            // simply dropped from the slot and its ParentElement is left as it was.
            set
            {
                this._hardwareConfiguration = value;
                // Assigning null clears the slot with no parent update at all, which is how
                // DeleteChild removes the child.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>Reference to a hardware element.</summary>
        public IHwElementObjectRef HwElementRef
        {
            // Same lazy pattern as ExecutableEntityRef: created on first read with this object as
            // owner, then reused, so the getter never yields null.
            get
            {
                if (this._hwElementRef == null)
                {
                    this._hwElementRef = new HwElementObjectRef(this);
                }
                return this._hwElementRef;
            }
        }

        ///<summary>References to the application data classes in Software Context.
        ///<para>Stereotypes: atpSplitable;.</para></summary>
        public ISoftwareContext SoftwareContext
        {
            get
            {
                return this._softwareContext;
            }
            // The value is stored first and then given this object as its ParentElement; null just
            // empties the slot.
            set
            {
                this._softwareContext = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>Zero or one variation points referencing the containing model element.
        ///<para>Stereotypes: atpVariation;.</para></summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // Same store-then-reparent rule as the other owned children; CreateVariationPoint and
            // ReadElementsFromXml both assign through here, so the parent link is set on every
            // path that fills the slot.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        ///<summary>Attribute specifying the average stack usage in bytes.</summary>
        public string AverageMemoryConsumption
        {
            get
            {
                return this._averageMemoryConsumption;
            }
            // The value is checked with DomainClassHelpers.CheckPositiveIntegerFacets before it is
            // stored; a failed check only submits a pattern-constraint message to
            // FoundationMain.Validator, naming the element path and the property, and the value is
            // still stored and later written out.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AverageMemoryConsumption", value));
                }
                // Storing happens whether or not the check passed, so a consumer of this property
                // cannot assume the text is a valid positive integer just because it was set.
                this._averageMemoryConsumption = value;
            }
        }

        ///<summary>Attribute specifying the maximum stack usage in bytes.</summary>
        public string MaximumMemoryConsumption
        {
            get
            {
                return this._maximumMemoryConsumption;
            }
            // Uses the same check-report-then-store sequence as AverageMemoryConsumption; nothing
            // compares this value with the minimum or average, so their relative sizes are not
            // enforced here.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaximumMemoryConsumption", value));
                }
                this._maximumMemoryConsumption = value;
            }
        }

        ///<summary>Attribute specifying the minimum stack usage in bytes.</summary>
        public string MinimumMemoryConsumption
        {
            get
            {
                return this._minimumMemoryConsumption;
            }
            // Same check-report-then-store rule as the other two consumption figures, reported
            // under the name MinimumMemoryConsumption.
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MinimumMemoryConsumption", value));
                }
                this._minimumMemoryConsumption = value;
            }
        }

        ///<summary>Attribute specifying the test pattern used for the measurements.</summary>
        public string TestPattern
        {
            get
            {
                return this._testPattern;
            }
            // Unlike the three consumption figures, the test pattern is stored with no check and
            // no validator message.
            set
            {
                this._testPattern = value;
            }
        }

        #endregion

        #region IAutosarObject Members

        ///<summary>Gets the instance of IAutosarObject matching the given path value. </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the contained objects in a fixed order (Desc, AdminData, Introduction,
            // Annotations, VariationPoint) and returns the first match, so a short name found in
            // Desc hides an equal one further down; the hardware configuration, software context
            // and both references are not searched.
            get
            {
                IAutosarReferrableObject ao;
                if (this.Desc != null)
                {
                    ao = ((IAutosarObject)this.Desc)[shortName];
                    if (ao != null)
                    {
                        return ao;
                    }
                }
                if (this.AdminData != null)
                {
                    ao = ((IAutosarObject)this.AdminData)[shortName];
                    if (ao != null)
                    {
                        return ao;
                    }
                }
                if (this.Introduction != null)
                {
                    ao = ((IAutosarObject)this.Introduction)[shortName];
                    if (ao != null)
                    {
                        return ao;
                    }
                }
                // Annotations is indexed with no null check, as everywhere else in this class
                // where its Count or Contains is used.
                ao = this.Annotations[shortName];
                if (ao != null)
                {
                    return ao;
                }
                if (this.VariationPoint != null)
                {
                    ao = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (ao != null)
                    {
                        return ao;
                    }
                }
                // Null means no searched child resolved the short name.
                return null;
            }
        }

        #endregion

        #region Creation methods

        /// <summary>
        /// Create HardwareConfiguration for MeasuredStackUsage
        /// </summary>
        public IHardwareConfiguration CreateHardwareConfiguration()
        {
            // Assigning through the property replaces any configuration already held and sets this
            // object as the new one's parent; the returned value is the one just stored.
            this.HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();
            return this.HardwareConfiguration;
        }

        /// <summary>
        /// Create SoftwareContext for MeasuredStackUsage
        /// </summary>
        public ISoftwareContext CreateSoftwareContext()
        {
            // Replaces any current software context through the property setter, so the new object
            // gets its parent link before it is returned.
            this.SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();
            return this.SoftwareContext;
        }

        /// <summary>
        /// Create VariationPoint for MeasuredStackUsage
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any current variation point through the property setter, which also sets
            // its parent link.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region Visitor

        ///<summary>Accept method of the visitor pattern.</summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, because no child visit
            // is started either.
            if (this.IsDeleted)
            {
                return;
            }

            // This node is visited at the caller's level and its children one level deeper.
            // Example: called with CurrentLevel 0 and MaxLevel 0, the node is visited, the level
            // rises to 1, every 1 <= 0 test fails so no child is visited, and the level returns to
            // 0; with MaxLevel 1 the children are visited at level 1.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The level test is repeated before each child because a child's own visit may change
            // CurrentLevel only temporarily; collections are visited only when they hold at least
            // one entry.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Reading ExecutableEntityRef here goes through the lazy getter, so the reference is
            // created if needed and is always offered to the visitor when the level allows, even
            // when it points nowhere.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ExecutableEntityRef != null)
            {
                ((IAutosarObjectBase)this.ExecutableEntityRef).AcceptVisitor(visitor, "ExecutableEntityRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.HardwareConfiguration != null)
            {
                this.HardwareConfiguration.AcceptVisitor(visitor, "HardwareConfiguration");
            }
            // Same as ExecutableEntityRef: the getter creates the reference object, so this branch
            // is taken whenever the level allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.HwElementRef != null)
            {
                ((IAutosarObjectBase)this.HwElementRef).AcceptVisitor(visitor, "HwElementRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SoftwareContext != null)
            {
                this.SoftwareContext.AcceptVisitor(visitor, "SoftwareContext");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the caller's level so the next sibling is visited at the same depth as this
            // node; it must stay paired with the increment above.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Meta-model
        /// <summary>Returns the meta-class description of this instance.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Built on first read and cached in a static field, so every instance shares one
            // descriptor; later reads return it unchanged.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MeasuredStackUsage));
                    _typeDescriptor.XsdName = "MEASURED-STACK-USAGE";
                    _typeDescriptor.QualifiedName = "MeasuredStackUsage";
                    _typeDescriptor.Description = @"The stack usage has been measured.";
                    // Linking the base descriptor is what makes the inherited identifiable members
                    // part of this type's description.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface the class realizes, including the inherited chain,
                    // each by its helper's descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMeasuredStackUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStackUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name rather
                    // than built here; their order matches the order used by GetPropertyValue,
                    // SetPropertyValue and the XML methods.
                    _typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["ExecutableEntityRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredStackUsageHelper.TypeDescriptor.PropertyDescriptors["AverageMemoryConsumption"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredStackUsageHelper.TypeDescriptor.PropertyDescriptors["MaximumMemoryConsumption"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredStackUsageHelper.TypeDescriptor.PropertyDescriptors["MinimumMemoryConsumption"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMeasuredStackUsageHelper.TypeDescriptor.PropertyDescriptors["TestPattern"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this domain object
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instances return the shared static descriptor, so every MeasuredStackUsage reports
            // the same object.
            return TypeDescriptor;
        }

        #endregion

        /// <summary>
        /// Get Property Value; If Class doesn't Have Property then returns null
        /// </summary>
        /// <param name="propertyName">Name of Property</param>
        /// <param name="found">set to true if the property was found, otherwise false</param>
        /// <returns>the value of the property, or null if the property was not found</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
            Justification = "Generated Code.")]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited names are resolved there and only names
            // it did not find reach the checks below.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }
            // Each match sets found to true even when the value is null, so a caller can tell an
            // unset property from an unknown name. Example: an unset HardwareConfiguration returns
            // null with found true, while "Foo" returns null with found false.
            if (propertyName == "ExecutableEntityRef")
            {
                found = true;
                // Reading by name goes through the lazy getter, so asking for ExecutableEntityRef
                // creates the reference object if it did not exist.
                return this.ExecutableEntityRef;
            }
            if (propertyName == "HardwareConfiguration")
            {
                found = true;
                return this.HardwareConfiguration;
            }
            if (propertyName == "HwElementRef")
            {
                found = true;
                // Like ExecutableEntityRef, the reference object is created on demand by the
                // getter and returned.
                return this.HwElementRef;
            }
            if (propertyName == "SoftwareContext")
            {
                found = true;
                return this.SoftwareContext;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "AverageMemoryConsumption")
            {
                found = true;
                return this.AverageMemoryConsumption;
            }
            if (propertyName == "MaximumMemoryConsumption")
            {
                found = true;
                return this.MaximumMemoryConsumption;
            }
            if (propertyName == "MinimumMemoryConsumption")
            {
                found = true;
                return this.MinimumMemoryConsumption;
            }
            if (propertyName == "TestPattern")
            {
                found = true;
                return this.TestPattern;
            }
            // Explicitly reset so an unknown name always reports not found, whatever the base call
            // left in the flag.
            found = false;
            return null;
        }

        /// <summary>
        /// Set the given value to the property, if this property belongs to the current class
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        /// <param name="value">value to be set to the property</param>
        /// <returns>if the specified property belongs to the current class returns true, else false</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
            Justification = "Generated Code.")]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are set by the base class; a true result there ends the call
            // before any own name is tested.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ExecutableEntityRef")
            {
                // The reference properties cannot be replaced by name; an exception is thrown
                // rather than false returned, so the caller cannot mistake this for an unknown
                // name.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'MeasuredStackUsage.ExecutableEntityRef' is readonly.");
            }
            if (propertyName == "HardwareConfiguration")
            {
                // The value is cast with as, so a value of the wrong type becomes null, clears the
                // slot, and still returns true.
                this.HardwareConfiguration = value as IHardwareConfiguration;
                return true;
            }
            if (propertyName == "HwElementRef")
            {
                // Same read-only rule as ExecutableEntityRef.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'MeasuredStackUsage.HwElementRef' is readonly.");
            }
            if (propertyName == "SoftwareContext")
            {
                this.SoftwareContext = value as ISoftwareContext;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AverageMemoryConsumption")
            {
                // Setting by name goes through the property setter, so the positive-integer check
                // and its validator message apply here too; a non-string value arrives as null.
                this.AverageMemoryConsumption = value as string;
                return true;
            }
            if (propertyName == "MaximumMemoryConsumption")
            {
                this.MaximumMemoryConsumption = value as string;
                return true;
            }
            if (propertyName == "MinimumMemoryConsumption")
            {
                this.MinimumMemoryConsumption = value as string;
                return true;
            }
            if (propertyName == "TestPattern")
            {
                // A non-string value becomes null and clears the test pattern; no check runs.
                this.TestPattern = value as string;
                return true;
            }
            // False tells the caller the name belongs neither to the base class nor to this class.
            return false;
        }

        /// <summary>
        /// Delete a child element; check all the properties and if the child element exists in a property collection or property
        /// delete it. If the collection or property becomes empty it will be removed.
        /// </summary>
        /// <param name="objectToBeDeleted">object to be deleted</param>
        ///<exception cref="System.ArgumentOutOfRangeException">The type of a child element is not correct.</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
            Justification = "Generated Code.")]
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has its own children cleared by passing null down, then is
            // flagged as deleted so visitors skip it; both steps happen before it is looked up in
            // the slots below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // Returning once the first holding slot is cleared means a non-null object is
                // removed from one slot only.
                if (objectToBeDeleted != null) return;
            }
            // Comparison is by reference, so only the exact object held in LongName matches.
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
            // Collections delete through their own DeleteChild, passing the argument unchanged, so
            // a null argument asks the collection to clear every entry.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Neither reference property has a branch here, so passing one of them falls through
            // to the exception below.
            if (objectToBeDeleted == null || this.HardwareConfiguration == objectToBeDeleted)
            {
                this.HardwareConfiguration = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SoftwareContext == objectToBeDeleted)
            {
                this.SoftwareContext = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // This last branch returns unconditionally, which is where the null-argument sweep
                // over every slot ends.
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object held in no slot above; the recursive delete and
            // the IsDeleted flag set at the top have already been applied by then.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region Xml Serialization
        /// <summary>
        /// Writes the content of a property element (complex) as XML child elements.
        /// </summary>
        /// <param name="xmlWriter">XML writer used to save the model.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
            Justification = "Generated Code.")]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first; the own elements follow in a
            // fixed order that ReadElementsFromXml expects on input.
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when its TargetPath is non-empty; since the getter
            // creates an empty reference when none exists, an unset reference writes nothing.
            // Example: a TargetPath of "" skips the element.
            if (this.ExecutableEntityRef != null && !string.IsNullOrEmpty(this.ExecutableEntityRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ExecutableEntityRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An owned child is written as a wrapper element whose content comes from the child's
            // own WriteAsXml.
            if (this.HardwareConfiguration != null)
            {
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                this.HardwareConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HwElementRef != null && !string.IsNullOrEmpty(this.HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.HwElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SoftwareContext != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
                this.SoftwareContext.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested rather than validity, so a value that failed the
            // positive-integer check is still written, and an empty string still produces an
            // element; only null omits it.
            if (this._averageMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("AVERAGE-MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AverageMemoryConsumption);
                xmlWriter.WriteEndElement();
            }
            if (this._maximumMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaximumMemoryConsumption);
                xmlWriter.WriteEndElement();
            }
            if (this._minimumMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinimumMemoryConsumption);
                xmlWriter.WriteEndElement();
            }
            // Written last, matching the last element ReadElementsFromXml looks for.
            if (this._testPattern != null)
            {
                xmlWriter.WriteStartElement("TEST-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TestPattern);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of a property element (complex) as XML child elements. 
        /// For XML attributes please use ReadAttributeFromXml.
        /// </summary>
        /// <param name="xmlReader">the XML reader which is used for loading the model</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
            Justification = "Generated Code.")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first and leaves the reader on the next
            // unread node, which the checks below examine.
            base.ReadElementsFromXml(xmlReader);
            // Each element is tested once, in sequence, with no loop, so elements must appear in
            // exactly this order and each at most once; an element out of order is not consumed
            // here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
            {
                ((IXmlFormat)this.ExecutableEntityRef).ReadFromXml(xmlReader);
                // Advances past the node the reference's ReadFromXml stopped on, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
            {
                // CreateHardwareConfiguration already stores the new object and sets its parent,
                // so any existing configuration is replaced before the content is read into the
                // new one.
                this.HardwareConfiguration = CreateHardwareConfiguration();
                this.HardwareConfiguration.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
            {
                ((IXmlFormat)this.HwElementRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT")
            {
                // Same create-then-fill sequence as HardwareConfiguration, replacing any existing
                // software context.
                this.SoftwareContext = CreateSoftwareContext();
                this.SoftwareContext.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Same create-then-fill sequence, replacing any existing variation point.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AVERAGE-MEMORY-CONSUMPTION")
            {
                // An empty element such as a self-closing tag leaves the property unchanged and no
                // validation runs; only the final Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto the content, which CheckTextNode then examines
                    // before the text is taken.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AVERAGE-MEMORY-CONSUMPTION");
                    // ReadContentAsString reads the text content and stops on the end tag;
                    // assigning through the setter runs the positive-integer check on the text
                    // read.
                    this.AverageMemoryConsumption = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, so the next check starts on
                // the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-MEMORY-CONSUMPTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-MEMORY-CONSUMPTION");
                    // Assigned through the setter, so the same positive-integer check and
                    // validator message apply as for values set in code.
                    this.MaximumMemoryConsumption = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-MEMORY-CONSUMPTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-MEMORY-CONSUMPTION");
                    // Read into the minimum figure through its setter, which runs the same check.
                    this.MinimumMemoryConsumption = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The test pattern is the last element recognised; anything after it is not consumed
            // here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEST-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TEST-PATTERN");
                    // Stored through the setter without any check, since TestPattern's setter has
                    // none.
                    this.TestPattern = xmlReader.ReadContentAsString();
                }
                // Leaves the reader past the end tag, on whatever node follows this element.
                xmlReader.Read();
            }
        }
        #endregion

        #region Private Members

        /// <summary>
        /// <c>_executableEntityRef</c> stores the value of the <c>ExecutableEntityRef</c> property.
        /// <para>Stereotypes: atpSplitable;.</para>
        /// </summary>
        private IExecutableEntityObjectRef _executableEntityRef;

        /// <summary>
        /// <c>_hardwareConfiguration</c> stores the value of the <c>HardwareConfiguration</c> property.
        /// <para>Stereotypes: atpSplitable;.</para>
        /// </summary>
        private IHardwareConfiguration _hardwareConfiguration;

        /// <summary>
        /// <c>_hwElementRef</c> stores the value of the <c>HwElementRef</c> property.
        /// </summary>
        private IHwElementObjectRef _hwElementRef;

        /// <summary>
        /// <c>_softwareContext</c> stores the value of the <c>SoftwareContext</c> property.
        /// <para>Stereotypes: atpSplitable;.</para>
        /// </summary>
        private ISoftwareContext _softwareContext;

        /// <summary>
        /// <c>_variationPoint</c> stores the value of the <c>VariationPoint</c> property.
        /// <para>Stereotypes: atpVariation;.</para>
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// <c>_averageMemoryConsumption</c> stores the value of the <c>AverageMemoryConsumption</c> property.
        /// </summary>
        private string _averageMemoryConsumption;

        /// <summary>
        /// <c>_maximumMemoryConsumption</c> stores the value of the <c>MaximumMemoryConsumption</c> property.
        /// </summary>
        private string _maximumMemoryConsumption;

        /// <summary>
        /// <c>_minimumMemoryConsumption</c> stores the value of the <c>MinimumMemoryConsumption</c> property.
        /// </summary>
        private string _minimumMemoryConsumption;

        /// <summary>
        /// <c>_testPattern</c> stores the value of the <c>TestPattern</c> property.
        /// </summary>
        private string _testPattern;

        /// <summary>
        /// type descriptor for run time information
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
    }
}
