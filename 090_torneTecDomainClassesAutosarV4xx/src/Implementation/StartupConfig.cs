/*
 * Models a reusable process startup configuration as a node in an AUTOSAR object tree. It holds
 * optional string settings, an optional enum with a separate presence flag, single child elements
 * that get their parent link when assigned, and lazily created collections plus a reference.
 * Generic tooling reads and writes these members by name through GetPropertyValue and
 * SetPropertyValue, and the shared static TypeDescriptor describes them. AcceptVisitor,
 * DeleteChild and the XML writer and reader handle the inherited members first, then walk this
 * class's members in one fixed order. ReadElementsFromXml only recognises child elements in the
 * order WriteElementsAsXml emits them, which keeps the two round-trip compatible.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using global::torneTec.DomainClasses.Autosar.Foundation;
    using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents a reusable startup configuration for processes.
    /// </summary>
    public class StartupConfig : AutosarIdentifiableObject, IStartupConfig
    {
        private IVariationPoint _variationPoint;
        private ITagWithOptionalValueCollection _environmentVariables;
        private IProcessExecutionErrorObjectRef _executionErrorRef;
        /// <summary>
        /// Kept as text rather than a bool, so a value that fails the boolean check is still stored
        /// and written back unchanged.
        /// </summary>
        private String _permissionToCreateChildProcess;
        private IProcessArgumentCollection _processArguments;
        private String _schedulingPolicy;
        private String _schedulingPriority;
        /// <summary>
        /// Only meaningful while _hasTerminationBehavior is true; otherwise it holds the enum
        /// default or the last value assigned.
        /// </summary>
        private TerminationBehaviorEnum _terminationBehavior;
        private Boolean _hasTerminationBehavior;
        private IEnterExitTimeout _timeout;
        /// <summary>
        /// Shared by every instance; it is built on the first read of TypeDescriptor and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public StartupConfig()
        {
        }

        /// <summary>
        /// Initializing constructor based on parent element.
        /// </summary>
        /// <param name="parent">Parent element. Stored as reference and not owned by this instance.</param>
        public StartupConfig(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Initializing constructor based on short name.
        /// </summary>
        /// <param name="shortName">Short name</param>
        public StartupConfig(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// This element owns the one variant of this element. Note that this meta-attribute is aggregated.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Setting ParentElement on the assigned child is what attaches it to this tree;
                // assigning null just empties the slot.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Environment variables set during any process creation.
        /// Note that this meta-attribute is aggregated.
        /// </summary>
        public ITagWithOptionalValueCollection EnvironmentVariables
        {
            get
            {
                // Created on first read, so this getter never returns null. Reading it, as the
                // indexer, visitor and writer do, leaves an empty collection owned by this object.
                if (_environmentVariables == null)
                {
                    _environmentVariables = new TagWithOptionalValueCollection(this);
                }
                return _environmentVariables;
            }
        }

        /// <summary>
        /// Reference to an error that can occur during the startup of a process.
        /// </summary>
        public IProcessExecutionErrorObjectRef ExecutionErrorRef
        {
            get
            {
                if (_executionErrorRef == null)
                {
                    // Lazy like the collections, so ExecutionErrorRef is never null once read.
                    // Callers that need to know whether a reference is really set must look at its
                    // TargetPath instead.
                    _executionErrorRef = new ProcessExecutionErrorObjectRef(this);
                }
                return _executionErrorRef;
            }
        }
        
        /// <summary>
        /// If configured to true, the new process may spawn off child processes.
        /// </summary>
        public String PermissionToCreateChildProcess
        {
            get
            {
                return _permissionToCreateChildProcess;
            }
            set
            {
                // Validation is advisory: a failing value is reported to the validator together
                // with this element's path, but it is still stored on the next line.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PermissionToCreateChildProcess", value, null));
                }
                _permissionToCreateChildProcess = value;
            }
        }
        
        /// <summary>
        /// Arguments given to startProgram to be passed on to the created process during process creation.
        /// </summary>
        public IProcessArgumentCollection ProcessArguments
        {
            get
            {
                if (_processArguments == null)
                {
                    _processArguments = new ProcessArgumentCollection(this);
                }
                return _processArguments;
            }
        }
        
        /// <summary>
        /// This attribute specifies the scheduling policy of this processes maintaining its threads.
        /// </summary>
        public String SchedulingPolicy
        {
            get
            {
                return _schedulingPolicy;
            }
            set
            {
                // No check is applied; any string, including null, is accepted. Null means the
                // element is omitted when writing XML.
                _schedulingPolicy = value;
            }
        }
        
        /// <summary>
        /// This attribute specifies the scheduling priority of this processes maintaining its threads.
        /// </summary>
        public String SchedulingPriority
        {
            get
            {
                return _schedulingPriority;
            }
            set
            {
                // Same advisory pattern with an integer check. The raw string is kept so that it
                // is written back exactly as it was read.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SchedulingPriority", value, null));
                }
                _schedulingPriority = value;
            }
        }
        
        /// <summary>
        /// This attribute describes the termination behavior that is used for terminating the corresponding
        /// process.
        /// </summary>
        public TerminationBehaviorEnum TerminationBehavior
        {
            get
            {
                // Until a value has been assigned this getter throws. Callers must test
                // HasTerminationBehavior first, as GetPropertyValue and WriteElementsAsXml do.
                if (!this.HasTerminationBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'StartupConfig.TerminationBehavior' failed. A value must be assigned first.");
                }
                return _terminationBehavior;
            }
            set
            {
                _terminationBehavior = value;
                // Assigning a value marks it present. Setting HasTerminationBehavior to false
                // later hides the value without resetting the field, so the getter throws again.
                this.HasTerminationBehavior = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="TerminationBehavior"/> has been assigned a value.
        /// </summary>
        public Boolean HasTerminationBehavior
        {
            get
            {
                return _hasTerminationBehavior;
            }
            set
            {
                // Setting true without assigning TerminationBehavior exposes whatever
                // _terminationBehavior holds, initially the enum default.
                _hasTerminationBehavior = value;
            }
        }
        
        /// <summary>
        /// Enter and exit timeouts of the process.
        /// Note that this meta-attribute is aggregated.
        /// </summary>
        public IEnterExitTimeout Timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;
                if (value != null)
                {
                    // Same parent-link rule as VariationPoint: the assigned child is re-parented
                    // to this element.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets an <see cref="AutosarReferrableObject"/>.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The first non-null match wins, so if two children hold the same short name, the
                // one checked earlier is returned. ProcessArguments, Timeout and ExecutionErrorRef
                // are not searched.
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                // Reading EnvironmentVariables here creates the empty collection if it did not
                // exist yet.
                child = EnvironmentVariables[shortName];
                if (child != null)
                {
                    return child;
                }
                // Null means the short name matched nothing among the searched children.
                return null;
            }
        }
        
        /// <summary>
        /// Creates an element of type 'VariationPoint'.
        /// </summary>
        /// <returns>Created element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property sets the new element's ParentElement and replaces any
            // existing VariationPoint. The result is read back through the getter.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Creates an element of type 'EnterExitTimeout'.
        /// </summary>
        /// <returns>Created element.</returns>
        public IEnterExitTimeout CreateTimeout()
        {
            // Same pattern as CreateVariationPoint: the factory-made timeout replaces any previous
            // one and is parented to this element.
            Timeout = V4xxMain.Factory.CreateEnterExitTimeout();
            return Timeout;
        }

        /// <summary>
        /// Handles visits on the given element's content.
        /// </summary>
        /// <param name="visitor">Element performing the visit.</param>
        /// <param name="role">Container name of the given element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Nodes marked deleted by DeleteChild are skipped together with their whole subtree.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before children are visited, so MaxLevel bounds the depth. With
            // CurrentLevel 0 on entry and MaxLevel 0, this node is visited but no child, since 1
            // <= 0 fails.
            visitor.CurrentLevel++;

            // Collections are visited only when non-empty and single children only when non-null.
            // Each child is passed its container name as the role.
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
            // Reading EnvironmentVariables and ProcessArguments here creates empty collections as
            // a side effect.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EnvironmentVariables.Count > 0)
            {
                EnvironmentVariables.AcceptVisitor(visitor, "EnvironmentVariables");
            }
            // The lazy getter never yields null, so the reference is always visited, even when it
            // targets nothing.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutionErrorRef != null)
            {
                ExecutionErrorRef.AcceptVisitor(visitor, "ExecutionErrorRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessArguments.Count > 0)
            {
                ProcessArguments.AcceptVisitor(visitor, "ProcessArguments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Timeout != null)
            {
                Timeout.AcceptVisitor(visitor, "Timeout");
            }

            // Restoring the level lets the caller continue with this node's siblings at the depth
            // it started from.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Gets type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access only; later calls return the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.StartupConfig));
                    _typeDescriptor.XsdName = "STARTUP-CONFIG";
                    _typeDescriptor.QualifiedName = "StartupConfig";
                    _typeDescriptor.Description = "This meta-class represents a reusable startup configuration for processes..";
                    _typeDescriptor.RecommendedPackage = "StartupConfigs";
                    // Linking the base descriptor lets descriptor-based lookups also find the
                    // inherited members.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                /*----------BEGIN IMPLEMENTED INTERFACES HANDLING----------*/
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStartupConfigHelper.TypeDescriptor);
                    // Each realized interface contributes its descriptor, so descriptor queries
                    // for any of these interfaces match this class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                /*-----------END IMPLEMENTED INTERFACES HANDLING-----------*/
                /*----------BEGIN PROPERTY DESCRIPTOR HANDLING----------*/
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Property descriptors are taken from the interface helpers, not built here.
                    // The keys are the same names GetPropertyValue and SetPropertyValue match on.
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigHelper.TypeDescriptor.PropertyDescriptors["EnvironmentVariables"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigHelper.TypeDescriptor.PropertyDescriptors["ExecutionErrorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigHelper.TypeDescriptor.PropertyDescriptors["PermissionToCreateChildProcess"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigHelper.TypeDescriptor.PropertyDescriptors["ProcessArguments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigHelper.TypeDescriptor.PropertyDescriptors["SchedulingPolicy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigHelper.TypeDescriptor.PropertyDescriptors["SchedulingPriority"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigHelper.TypeDescriptor.PropertyDescriptors["TerminationBehavior"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStartupConfigHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
                /*-----------END PROPERTY DESCRIPTOR HANDLING-----------*/
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets a type descriptor for the runtime type of the current object instance.
        /// </summary>
        /// <returns>Runtime type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the single shared static descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Reads the value of the specified element.
        /// </summary>
        /// <param name="propertyName">Name of the element.</param>
        /// <param name="found">True if the property is found.</param>
        /// <returns>Property value if <paramref name="propertyName"/> is valid; null otherwise.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue;
            // Inherited names are resolved first, so a name the base class already handles never
            // reaches the checks below.
            returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }
            // Names are compared exactly and case-sensitively against the property names.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "EnvironmentVariables")
            {
                found = true;
                // Returns the live collection, creating it if needed, not a copy.
                return EnvironmentVariables;
            }
            if (propertyName == "ExecutionErrorRef")
            {
                found = true;
                return ExecutionErrorRef;
            }
            if (propertyName == "PermissionToCreateChildProcess")
            {
                found = true;
                return PermissionToCreateChildProcess;
            }
            if (propertyName == "ProcessArguments")
            {
                found = true;
                return ProcessArguments;
            }
            if (propertyName == "SchedulingPolicy")
            {
                found = true;
                return SchedulingPolicy;
            }
            if (propertyName == "SchedulingPriority")
            {
                found = true;
                return SchedulingPriority;
            }
            if (propertyName == "TerminationBehavior")
            {
                found = true;
                // Returns null instead of throwing when no value is set; otherwise the enum is
                // returned boxed.
                if (HasTerminationBehavior)
                {
                    return TerminationBehavior;
                }
                return null;
            }
            if (propertyName == "Timeout")
            {
                found = true;
                return Timeout;
            }
            // found = false tells the caller the name belongs to no property of this class or its
            // base.
            found = false;
            return null;
        }

        /// <summary>
        /// Writes a value to the an element specified by its name.
        /// </summary>
        /// <param name="propertyName">Name of the element.</param>
        /// <param name="value">Value to be written.</param>
        /// <returns>True if <paramref name="propertyName"/> is valid; false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; true from it means an inherited property was
            // written.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the slot
                // while still reporting success.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "EnvironmentVariables")
            {
                // Replace semantics: the collection is emptied, then each item of the given
                // sequence is added in order.
                EnvironmentVariables.Clear();
                IEnumerator<ITagWithOptionalValue> enumerator = (value as IEnumerable<ITagWithOptionalValue>).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ITagWithOptionalValue item = enumerator.Current;
                        EnvironmentVariables.Add(item);
                    }
                }
                finally
                {
                    // The enumerator is disposed even when an Add throws, just as a foreach
                    // statement would do.
                    enumerator.Dispose();
                }
                return true;
            }
            if (propertyName == "ExecutionErrorRef")
            {
                // This path throws instead of returning false. The reference object is only filled
                // in place, as ReadElementsFromXml does.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'StartupConfig.ExecutionErrorRef' is readonly.");
            }
            if (propertyName == "PermissionToCreateChildProcess")
            {
                // A non-string value becomes null, which removes the element from XML output; the
                // setter's validation still runs on it.
                PermissionToCreateChildProcess = value as String;
                return true;
            }
            if (propertyName == "ProcessArguments")
            {
                // Same clear-then-add replacement as EnvironmentVariables.
                ProcessArguments.Clear();
                IEnumerator<IProcessArgument> enumerator = (value as IEnumerable<IProcessArgument>).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        IProcessArgument item = enumerator.Current;
                        ProcessArguments.Add(item);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
                return true;
            }
            if (propertyName == "SchedulingPolicy")
            {
                SchedulingPolicy = value as String;
                return true;
            }
            if (propertyName == "SchedulingPriority")
            {
                SchedulingPriority = value as String;
                return true;
            }
            if (propertyName == "TerminationBehavior")
            {
                if (value == null)
                {
                    // Null only clears the presence flag; the stored enum value stays in the
                    // field.
                    HasTerminationBehavior = false;
                }
                else
                {
                    // Unboxing cast: a boxed value that is neither this enum nor its underlying
                    // integer type throws InvalidCastException.
                    TerminationBehavior = (TerminationBehaviorEnum)value;
                }
                return true;
            }
            if (propertyName == "Timeout")
            {
                Timeout = value as IEnterExitTimeout;
                return true;
            }
            // False signals an unknown property name to the caller.
            return false;
        }

        /// <summary>
        /// Deletes <paramref name="objectToBeDeleted"/> from tree of children.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Calling DeleteChild(null) on the child first empties its own subtree, and
                // IsDeleted then makes visitors skip it. A non-null object found in no slot below
                // has already been through both steps when the exception at the end is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific child the sweep stops at the first slot that holds it.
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
            // The as-cast means only objects of the collection's item type can match here.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EnvironmentVariables.Contains(objectToBeDeleted as ITagWithOptionalValue))
            {
                EnvironmentVariables.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ProcessArguments.Contains(objectToBeDeleted as IProcessArgument))
            {
                ProcessArguments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Timeout == objectToBeDeleted)
            {
                Timeout = null;
                // This last branch returns in both cases, which ends the full sweep started by a
                // null argument.
                return;
            }
            // Reached only when a non-null object is in none of the checked slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Serializes the content of this element.
        /// Used by WriteAsXml() as subprocessing step.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, matching the order in which
            // ReadElementsFromXml consumes them.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all.
            if (EnvironmentVariables.Count > 0)
            {
                xmlWriter.WriteStartElement("ENVIRONMENT-VARIABLES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ITagWithOptionalValue> enumerator = (EnvironmentVariables as IEnumerable<ITagWithOptionalValue>).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Each item is cast to the concrete TagWithOptionalValue, so an item of
                        // another ITagWithOptionalValue implementation throws
                        // InvalidCastException.
                        TagWithOptionalValue item = (TagWithOptionalValue)enumerator.Current;
                        xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
                xmlWriter.WriteEndElement();
            }
            // The reference always exists through the lazy getter. The TargetPath test leaves out
            // a reference that was never given a target.
            if (ExecutionErrorRef != null && !string.IsNullOrEmpty(ExecutionErrorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXECUTION-ERROR-REF", XmlFormatHelpers.ArNamespaceUrl);
                ExecutionErrorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Presence is decided by null on the field: null omits the element, while an empty
            // string writes an empty element.
            if (_permissionToCreateChildProcess != null)
            {
                xmlWriter.WriteStartElement("PERMISSION-TO-CREATE-CHILD-PROCESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PermissionToCreateChildProcess);
                xmlWriter.WriteEndElement();
            }
            if (ProcessArguments.Count > 0)
            {
                xmlWriter.WriteStartElement("PROCESS-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IProcessArgument> enumerator = (ProcessArguments as IEnumerable<IProcessArgument>).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Same concrete-type cast as for environment variables; items must be
                        // ProcessArgument instances.
                        ProcessArgument item = (ProcessArgument)enumerator.Current;
                        xmlWriter.WriteStartElement("PROCESS-ARGUMENT", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
                xmlWriter.WriteEndElement();
            }
            if (_schedulingPolicy != null)
            {
                xmlWriter.WriteStartElement("SCHEDULING-POLICY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SchedulingPolicy);
                xmlWriter.WriteEndElement();
            }
            if (_schedulingPriority != null)
            {
                xmlWriter.WriteStartElement("SCHEDULING-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SchedulingPriority);
                xmlWriter.WriteEndElement();
            }
            // The flag guards the throwing getter; an unset termination behavior writes nothing.
            if (HasTerminationBehavior)
            {
                xmlWriter.WriteStartElement("TERMINATION-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum name become hyphens, for example a name like X_Y is
                // written as X-Y. The reader reverses this before parsing.
                xmlWriter.WriteString(TerminationBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (Timeout != null)
            {
                xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                Timeout.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the content of this element.
        /// Used by ReadFromXml() as subprocessing step.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reader consumes the inherited elements first. Each block below tests the
            // current node, so an absent optional element is skipped, but an element out of this
            // order is not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; the assignment here stores
                // the same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances past the node left current by ReadFromXml so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENVIRONMENT-VARIABLES")
            {
                // A self-closing element has no children and no end tag, so the loop is skipped.
                // The Read after the block then steps past either form.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE")
                        {
                            // AddNew appends a fresh item, which then reads itself. Existing
                            // entries are not cleared, so reading into a populated object adds to
                            // them.
                            EnvironmentVariables.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ENVIRONMENT-VARIABLES")
                        {
                            break;
                        }
                        else
                        {
                            // Any node that is neither an item nor the closing tag goes to the
                            // shared handler for unexpected nodes.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ENVIRONMENT-VARIABLES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ERROR-REF")
            {
                // Reads into the existing, lazily created reference object instead of replacing
                // it.
                ExecutionErrorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERMISSION-TO-CREATE-CHILD-PROCESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The node is checked to be text before its content is read. An empty element
                    // leaves the property unchanged.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERMISSION-TO-CREATE-CHILD-PROCESS");
                    // Assigning through the setter runs the same validation on read values as on
                    // programmatic ones.
                    PermissionToCreateChildProcess = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-ARGUMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-ARGUMENT")
                        {
                            // Same append-and-read pattern as for environment variables.
                            ProcessArguments.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PROCESS-ARGUMENTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROCESS-ARGUMENTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCHEDULING-POLICY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCHEDULING-POLICY");
                    // No validation applies here; the text is stored as read.
                    SchedulingPolicy = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCHEDULING-PRIORITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCHEDULING-PRIORITY");
                    // The integer check in the setter reports a non-integer text but still keeps
                    // it.
                    SchedulingPriority = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TERMINATION-BEHAVIOR")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TERMINATION-BEHAVIOR");
                    TerminationBehaviorEnum parsedValue;
                    // Hyphens become underscores to match the enum member names. On a failed
                    // parse, TryParseEnum receives this element and the property name, and
                    // TerminationBehavior stays unset.
                    if (XmlFormatUtilities.TryParseEnum<TerminationBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "TerminationBehavior"))
                    {
                        TerminationBehavior = parsedValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
            {
                // Same as for VariationPoint: the factory-created timeout is assigned, parented
                // and then filled from XML.
                Timeout = CreateTimeout();
                Timeout.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
