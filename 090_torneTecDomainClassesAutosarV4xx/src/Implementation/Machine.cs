/*
 * Models an Adaptive AUTOSAR machine as an identifiable element of a model tree. It holds two
 * optional single children (a variation point and a default application timeout), a design
 * reference, an optional enum value guarded by a has-flag, and owned collections of environment
 * variables, module instantiations, processors and secure communication deployments. Collections
 * and the design reference are created lazily with this Machine as owner, so reading them never
 * yields null. Children are found through a short-name indexer, visited depth-limited by
 * AcceptVisitor, read and written by name through GetPropertyValue and SetPropertyValue, and
 * detached by DeleteChild. The same children are written to XML in one fixed element order, which
 * ReadElementsFromXml expects to meet again in a single forward pass.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Machine that represents an Adaptive Autosar Software Stack.
    /// </summary>
    public class Machine : AutosarIdentifiableObject, IMachine
    {
        #region [Constructors]

        /// <summary>
        /// Leaves every single-valued child null and the launch behavior unset; collections and the
        /// design reference come into being on first access.
        /// </summary>
        public Machine()
        {
        }

        /// <summary>
        /// The parent is handed to the base class; none of this Machine's own children are created
        /// here.
        /// </summary>
        public Machine(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// The short name is handed to the base class; the Machine's own children start out as
        /// empty as with the parameterless constructor.
        /// </summary>
        public Machine(String shortName) : 
                base(shortName)
        {
        }
        #endregion [Constructors]

        #region [IHasVariationPoint Implementation]
        /// <summary>
        /// Backing field for VariationPoint; stays null until it is assigned directly, created
        /// through CreateVariationPoint or read from XML.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Catches the variation point at data definitions in the case AUTOSAR will also support data variability.
        /// <p/><table border = "1"><tbody><tr><td><b> Stereotypes: </b></td><td>atpVariation</td></tr><tr><td><b>Tags: </b></td><td><p><b>atp.Splitable=true</b>; <b>atp.Status=candidate</b></p></td></tr></tbody></table>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            {
                // The field is stored before the parent link is set, so the new child is already
                // held when it learns its owner; assigning null only empties the field.
                this._variationPoint = value;
                if (value != null)
                {
                    // Links the child back to this Machine; CreateVariationPoint and
                    // ReadElementsFromXml rely on this setter to attach what they create.
                    value.ParentElement = this;
                }
            }
        }
        #endregion [IHasVariationPoint Implementation]

        #region [IMachine Implementation]
        /// <summary>
        /// Optional single child; while it is null no DEFAULT-APPLICATION-TIMEOUT element is
        /// written and nothing is visited for it.
        /// </summary>
        private IEnterExitTimeout _defaultApplicationTimeout;
        /// <summary>
        /// This field and the three collection fields and design reference field below stay null
        /// until their property getter first runs, and then keep that same instance for the life of
        /// the Machine.
        /// </summary>
        private ITagWithOptionalValueCollection _environmentVariables;
        private IMachineDesignObjectRef _machineDesignRef;
        private IMachine_ModuleInstantiationsCollection _moduleInstantiations;
        private IProcessorCollection _processors;
        private IMachine_SecureCommunicationDeploymentsCollection _secureCommunicationDeployments;
        /// <summary>
        /// Holds a meaningful value only while _hasTrustedPlatformExecutableLaunchBehavior is true;
        /// an enum field always has some value, so the flag is what tells set from unset.
        /// </summary>
        private TrustedPlatformExecutableLaunchBehaviorEnum _trustedPlatformExecutableLaunchBehavior;
        /// <summary>
        /// Set by the enum setter and cleared by SetPropertyValue when given null; it decides
        /// whether the value is returned, written to XML or reported as null.
        /// </summary>
        private bool _hasTrustedPlatformExecutableLaunchBehavior;

        /// <summary>
        /// This attribute describes the maximum time within which every application has to report on state transitions
        /// to the Execution Management, in case the timeout is not overridden in the ExecutionManifest. A detailed
        /// description of AUTOSAR's state model can be found in [1].
        /// </summary>
        public IEnterExitTimeout DefaultApplicationTimeout
        {
            get
            {
                return _defaultApplicationTimeout;
            }
            set
            {
                // As with VariationPoint, the field is stored first and the child then receives
                // this Machine as its ParentElement; null just empties the slot.
                _defaultApplicationTimeout = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This attribute determines a list of environment variables (i.e. name-value pairs) that the Machine starts
        /// up with.
        /// <p/><table border = "1"><tbody><tr><td><b> Stereotypes: </b></td><td>atpSplitable</td></tr><tr><td><b>Tags: </b></td><td><p><b>atp.Splitable=true</b>; <b>atp.Status=candidate</b></p></td></tr></tbody></table>
        /// </summary>
        public ITagWithOptionalValueCollection EnvironmentVariables
        {
            // Creates the collection on first read with this Machine as owner, so the property
            // never returns null; even a Count check in AcceptVisitor or WriteElementsAsXml
            // allocates the empty collection.
            get { return _environmentVariables ?? (_environmentVariables = new TagWithOptionalValueCollection(this)); }
        }

        /// <summary>
        /// This is the Machine's Machine Design counterpart.
        /// </summary>
        public IMachineDesignObjectRef MachineDesignRef
        {
            get
            {
                // Created on first read like the collections, so MachineDesignRef is never null;
                // whether it points anywhere is told by its TargetPath, which WriteElementsAsXml
                // checks. There is no setter and SetPropertyValue refuses this name, so the
                // reference can only be filled in place, as ReadElementsFromXml does.
                return _machineDesignRef ?? (_machineDesignRef = new MachineDesignObjectRef(this));
            }
        }

        /// <summary>
        /// Each module must be instantiated on a Software Cluster Instance. For more details see the specification
        /// item [TPS_MANI_01129].
        /// <p/><table border = "1"><tbody><tr><td><b> Stereotypes: </b></td><td>atpSplitable</td></tr><tr><td><b>Tags: </b></td><td><p><b>atp.Splitable=true</b>; <b>atp.Status=candidate</b></p></td></tr></tbody></table>
        /// </summary>
        public IMachine_ModuleInstantiationsCollection ModuleInstantiations
        {
            get
            {
                // Holds instantiations of several kinds; they are told apart by interface type
                // when written and by element name when read, and each kind has its own AddNew
                // method used by ReadElementsFromXml.
                return _moduleInstantiations ?? (_moduleInstantiations = new Machine_ModuleInstantiationsCollection(this));
            }
        }

        /// <summary>
        /// All the processors participating in the system.
        /// <p/><table border = "1"><tbody><tr><td><b> Stereotypes: </b></td><td>atpSplitable</td></tr><tr><td><b>Tags: </b></td><td><p><b>atp.Splitable=true</b>; <b>atp.Status=candidate</b></p></td></tr></tbody></table>
        /// </summary>
        public IProcessorCollection Processors
        {
            // Same lazy pattern; entries are expected to be the concrete Processor class, since
            // both WriteElementsAsXml and ReadElementsFromXml work with that class.
            get { return _processors ?? (_processors = new ProcessorCollection(this)); }
        }

        /// <summary>
        /// Contains the security deployments that apply to the machine.
        /// </summary>
        public IMachine_SecureCommunicationDeploymentsCollection SecureCommunicationDeployments
        {
            get
            {
                // Same lazy pattern; entries are SEC-OC or TLS deployments, which are
                // distinguished by interface type when written and by tag when read.
                return _secureCommunicationDeployments ?? (_secureCommunicationDeployments = new Machine_SecureCommunicationDeploymentsCollection(this));
            }
        }

        /// <summary>
        /// This attribute defines the behavior of the TrustedPlatform Subsystem.
        /// </summary>
        public TrustedPlatformExecutableLaunchBehaviorEnum TrustedPlatformExecutableLaunchBehavior
        {
            get
            {
            // Reading before any assignment throws, so code that cannot be sure tests
            // HasTrustedPlatformExecutableLaunchBehavior first, as GetPropertyValue and
            // WriteElementsAsXml do.
            if (!HasTrustedPlatformExecutableLaunchBehavior)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Machine.TrustedPlatformExecutableLaunchBehavior' failed. A value must be assigned first.");
                }
                // The stored value is returned only once the has-flag check has passed.
                return _trustedPlatformExecutableLaunchBehavior;
            }
            set
            {
                // Assigning any value, including the enum's zero member, marks the property as
                // set.
                _trustedPlatformExecutableLaunchBehavior = value;
                HasTrustedPlatformExecutableLaunchBehavior = true;
            }
        }

        /// <summary>
        /// Indicates whether the property is set or not.
        /// </summary>
        public bool HasTrustedPlatformExecutableLaunchBehavior
        {
            get
            {
                return _hasTrustedPlatformExecutableLaunchBehavior;
            }
            set
            {
                // Setting this to false unsets the property but leaves the stored enum value in
                // place; setting it to true directly makes the getter return whatever the field
                // holds, the enum's zero member if nothing was ever assigned.
                _hasTrustedPlatformExecutableLaunchBehavior = value;
            }
        }

        /// <summary>
        /// Indexer to access an contained object by its short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first match for
                // shortName, or null when nothing matches. If a processor and a secure
                // communication deployment share a short name, the processor is returned because
                // Processors is searched first.
                IAutosarReferrableObject result = null;
                // Reading the collection properties here creates them if they did not exist yet,
                // so a lookup can allocate empty collections.
                result = ModuleInstantiations[shortName];
                if (result != null)
                {
                    return result;
                }

                result = Processors[shortName];
                if (result != null)
                {
                    return result;
                }

                result = SecureCommunicationDeployments[shortName];
                if (result != null)
                {
                    return result;
                }

                // Desc, AdminData, Introduction and VariationPoint may be null and are guarded;
                // the collections need no guard because their getters create them.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is queried without a null guard, unlike the single children above.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Environment variables are searched last, so a child anywhere above with the same
                // short name hides one here.
                result = EnvironmentVariables[shortName];
                if (result != null)
                {
                    return result;
                }

                return null;
            }
        }

        /// <summary>
        /// Creates a new instance of IVariationPoint and assign it to the VariationPoint property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The assignment goes through the VariationPoint setter, which links the new element
            // to this Machine and replaces any previous variation point; the stored instance is
            // returned so callers can fill it in.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates a new instance of IEnterExitTimeout and assign it to the DefaultApplicationTimeout property.
        /// </summary>
        public IEnterExitTimeout CreateDefaultApplicationTimeout()
        {
            // Works like CreateVariationPoint: the factory object is stored through the setter,
            // which sets its ParentElement and replaces any earlier timeout.
            DefaultApplicationTimeout = V4xxMain.Factory.CreateEnterExitTimeout();
            return DefaultApplicationTimeout;
        }

        #endregion [IMachine Implementation]

        #region [Accept Methods]

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted Machine is skipped together with its whole subtree, because none of its
            // children are visited either.
            if (this.IsDeleted == true)
            {
                return;
            }
            // The Machine is visited before its children, so a visitor meets a parent ahead of its
            // contents.
            visitor.Visit(this, role);
            // CurrentLevel now stands for the depth of the children, and each child is visited
            // only while it is within MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0 the
            // Machine is visited, the level becomes 1 and no child passes 1 <= 0; with MaxLevel 1
            // the children are visited at level 1.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections and null single children are skipped, so the visitor receives
                // only children that exist; the role string names the property through which the
                // child was reached.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            // After the inherited children, the Machine's own properties follow in the same order
            // as in the type descriptor and in WriteElementsAsXml.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DefaultApplicationTimeout != null)
                {
                    DefaultApplicationTimeout.AcceptVisitor(visitor, "DefaultApplicationTimeout");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EnvironmentVariables.Count > 0)
                {
                    EnvironmentVariables.AcceptVisitor(visitor, "EnvironmentVariables");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the getter creates the reference, it is visited even when it points
                // nowhere.
                if (MachineDesignRef != null)
                {
                    MachineDesignRef.AcceptVisitor(visitor, "MachineDesignRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ModuleInstantiations.Count > 0)
                {
                    ModuleInstantiations.AcceptVisitor(visitor, "ModuleInstantiations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Processors.Count > 0)
                {
                    Processors.AcceptVisitor(visitor, "Processors");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SecureCommunicationDeployments.Count > 0)
                {
                    SecureCommunicationDeployments.AcceptVisitor(visitor, "SecureCommunicationDeployments");
                }
            }
            // Restores the level for the caller, so siblings of this Machine are measured against
            // the same depth.
            visitor.CurrentLevel--;
        }
        #endregion [Accept Methods]

        #region [Type Descriptor Implementation]
        /// <summary>
        /// Filled on first access to TypeDescriptor and then shared by every Machine instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Get the type descriptor of class Machine.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Every field is filled in before the descriptor is returned; later calls reuse
                // the stored object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Machine));
                    // XsdName is the XML tag of a Machine element, while QualifiedName is the
                    // class name used in the model.
                    _typeDescriptor.XsdName = "MACHINE";
                    _typeDescriptor.QualifiedName = "Machine";
                    _typeDescriptor.Description = "Machine that represents an Adaptive Autosar Software Stack.";
                    _typeDescriptor.RecommendedPackage = "Machines";
                    // Chains to the base class descriptor, so inherited properties are described
                    // there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Properties
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMachineHelper.TypeDescriptor);
                    // Lists the interfaces the class realizes, so the descriptor can answer type
                    // queries for any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the helpers that already
                    // describe them, so these keys must match the names those helpers use; only
                    // the properties declared by this class are added, the rest come through
                    // BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMachineHelper.TypeDescriptor.PropertyDescriptors["DefaultApplicationTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMachineHelper.TypeDescriptor.PropertyDescriptors["EnvironmentVariables"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMachineHelper.TypeDescriptor.PropertyDescriptors["MachineDesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMachineHelper.TypeDescriptor.PropertyDescriptors["ModuleInstantiations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMachineHelper.TypeDescriptor.PropertyDescriptors["Processors"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMachineHelper.TypeDescriptor.PropertyDescriptors["SecureCommunicationDeployments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMachineHelper.TypeDescriptor.PropertyDescriptors["TrustedPlatformExecutableLaunchBehavior"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Get the type descriptor of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // The instance method returns the static descriptor, so every Machine reports the same
            // one whatever its state.
            return Machine.TypeDescriptor;
        }
        #endregion [Type Descriptor Implementation]

        #region [Property Accessor Implementation]

        /// <summary>
        /// Get the value of a property.
        /// </summary>
        public override object GetPropertyValue(String propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first. found tells the caller
            // whether the name was recognised at all, because a recognised property can still have
            // a null value.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The collection getters and the design reference getter create missing
                    // objects, so those names never return null, while VariationPoint and
                    // DefaultApplicationTimeout may.
                    found = true;
                    return VariationPoint;
                case "DefaultApplicationTimeout":
                    found = true;
                    return DefaultApplicationTimeout;
                case "EnvironmentVariables":
                    found = true;
                    return EnvironmentVariables;
                case "MachineDesignRef":
                    found = true;
                    return MachineDesignRef;
                case "ModuleInstantiations":
                    found = true;
                    return ModuleInstantiations;
                case "Processors":
                    found = true;
                    return Processors;
                case "SecureCommunicationDeployments":
                    found = true;
                    return SecureCommunicationDeployments;
                case "TrustedPlatformExecutableLaunchBehavior":
                    found = true;
                    // An unset optional enum is reported as null with found set to true, which
                    // avoids the throwing getter; once set, the enum is returned boxed.
                    if (HasTrustedPlatformExecutableLaunchBehavior == false)
                    {
                        return null;
                    }
                    return TrustedPlatformExecutableLaunchBehavior;
            }
            // Unknown name: "Foo", for example, returns null with found false, while an unset
            // TrustedPlatformExecutableLaunchBehavior returns null with found true.
            found = false;
            return null;
        }

        /// <summary>
        /// Set the value of a property. Values of reference properties must be (a)IAutosarReferrableObject.
        /// </summary>
        public override bool SetPropertyValue(String propertyName, Object value)
        {
            // Inherited names are handled by the base class, and a true result there ends the
            // call; false is returned only for names that neither level knows.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as-cast turns a value of another type into null, so such a value clears
                    // the property instead of raising an error.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "DefaultApplicationTimeout":
                    DefaultApplicationTimeout = value as IEnterExitTimeout;
                    return true;
                case "EnvironmentVariables":
                    // Collection properties are replaced whole: the collection is emptied first
                    // and then filled from the given sequence in its order. A null value, or one
                    // that is not a sequence of this element type, makes the as-cast yield null,
                    // and the foreach then throws after Clear has already run.
                    EnvironmentVariables.Clear();
                    foreach (ITagWithOptionalValue current in value as IEnumerable<ITagWithOptionalValue>)
                    {
                        EnvironmentVariables.Add(current);
                    }
                    return true;
                case "MachineDesignRef":
                    // With no setter, a new target has to be written into the existing
                    // MachineDesignRef object instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'Machine.MachineDesignRef' is readonly.");
                case "ModuleInstantiations":
                    // Same replace-whole pattern as EnvironmentVariables, here with module
                    // instantiations of any kind.
                    ModuleInstantiations.Clear();
                    foreach (IMachine_ModuleInstantiation current in value as IEnumerable<IMachine_ModuleInstantiation>)
                    {
                        ModuleInstantiations.Add(current);
                    }
                    return true;
                case "Processors":
                    // Same replace-whole pattern for processors and, below, for secure
                    // communication deployments.
                    Processors.Clear();
                    foreach (IProcessor current in value as IEnumerable<IProcessor>)
                    {
                        Processors.Add(current);
                    }
                    return true;
                case "SecureCommunicationDeployments":
                    SecureCommunicationDeployments.Clear();
                    foreach (IMachine_SecureCommunicationDeployment current in value as IEnumerable<IMachine_SecureCommunicationDeployment>)
                    {
                        SecureCommunicationDeployments.Add(current);
                    }
                    return true;
                case "TrustedPlatformExecutableLaunchBehavior":
                    // Null unsets the property by clearing the has-flag; the stored enum value
                    // itself is left as it was.
                    if (value == null)
                    {
                        HasTrustedPlatformExecutableLaunchBehavior = false;
                        return true;
                    }
                    // Unboxes to the enum, and the enum setter then marks the property as set; a
                    // value of an unrelated type, such as a string, throws InvalidCastException.
                    TrustedPlatformExecutableLaunchBehavior = (torneTec.DomainClasses.Autosar.V4xx.TrustedPlatformExecutableLaunchBehaviorEnum)value;
                    return true;
            }
            // Not a Machine property; the caller learns this from the false result.
            return false;
        }
        #endregion [Property Accessor Implementation]

        #region [Collection Handling]

        /// <summary>
        /// Deletes a child element.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child is first asked to delete all of its own children and is then flagged
            // as deleted, so deletion cascades down its subtree; this Machine's AcceptVisitor
            // likewise returns at once when its own flag is set.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection children are removed through the collection's own DeleteChild; single
                // children are detached by setting their property to null.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a non-null child, the first slot that holds it ends the call and later slots
                // are not examined.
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
        if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
        if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Goes through the VariationPoint setter, which with null only empties the field.
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
        if (objectToBeDeleted == null || this.DefaultApplicationTimeout == objectToBeDeleted)
            {
                DefaultApplicationTimeout = null;
                if (objectToBeDeleted != null) return;
            }
        if (objectToBeDeleted == null || this.EnvironmentVariables.Contains(objectToBeDeleted as ITagWithOptionalValue))
            {
                EnvironmentVariables.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
        if (objectToBeDeleted == null || this.ModuleInstantiations.Contains(objectToBeDeleted as IMachine_ModuleInstantiation))
            {
                ModuleInstantiations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
        if (objectToBeDeleted == null || this.Processors.Contains(objectToBeDeleted as IProcessor))
            {
                Processors.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
        if (objectToBeDeleted == null || this.SecureCommunicationDeployments.Contains(objectToBeDeleted as IMachine_SecureCommunicationDeployment))
            {
                SecureCommunicationDeployments.DeleteChild(objectToBeDeleted);
                // This last branch returns in both cases, so a null argument ends here once every
                // slot has been cleared.
                return;
            }
            // Reached only for a non-null object that none of the slots above hold.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion [Collection Handling]

        #region [IXmlFormat implementation]

        /// <summary>
        /// Writes all the child elemements to an XML file, without the parent element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The order of everything below must match the
            // order ReadElementsFromXml checks for, because that method reads each element in a
            // single forward pass.
            base.WriteElementsAsXml(xmlWriter);

            // Each property must be written out.
            if (VariationPoint != null)
            {
                // Each child writes only its content; the wrapping element named after the
                // property is opened and closed here.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (DefaultApplicationTimeout != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-APPLICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                DefaultApplicationTimeout.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection produces no wrapper element at all, which ReadElementsFromXml
            // handles the same way as an empty wrapper.
            if (EnvironmentVariables.Count > 0)
            {
                xmlWriter.WriteStartElement("ENVIRONMENT-VARIABLES", XmlFormatHelpers.ArNamespaceUrl);
                // foreach casts each entry to the concrete TagWithOptionalValue class, so every
                // entry is expected to be of that class.
                foreach (TagWithOptionalValue current in EnvironmentVariables)
                {
                    xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // A reference without a target path is left out, even though the reference object
            // itself always exists.
            if (MachineDesignRef != null && !String.IsNullOrEmpty(MachineDesignRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MACHINE-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                MachineDesignRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ModuleInstantiations.Count > 0)
            {
                xmlWriter.WriteStartElement("MODULE-INSTANTIATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Manual enumeration lets one pass write items of different kinds, each under its
                // own element name, while keeping collection order.
                IEnumerator<IMachine_ModuleInstantiation> enumerator = ModuleInstantiations.GetEnumerator();
                bool moveNext = enumerator.MoveNext();
                // Each pass of the outer loop runs the inner loops in the listed kind order, and
                // each inner loop writes a run of consecutive items of its kind. moveNext is reset
                // at the start of each pass, so the outer loop repeats only when some inner loop
                // moved the enumerator. Example: for items Cm, Os, Cm the first pass writes Cm and
                // then Os, and the final Cm is written on a second pass.
                while (moveNext)
                {
                    moveNext = false;
                    while (enumerator.Current is IAdaptiveFirewallModuleInstantiation)
                    {
                        IAdaptiveFirewallModuleInstantiation current = (IAdaptiveFirewallModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("ADAPTIVE-FIREWALL-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        // Advancing records that this pass made progress; the while condition then
                        // tests the new current item, so a run of the same kind is written without
                        // leaving this loop.
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ICmModuleInstantiation)
                    {
                        ICmModuleInstantiation current = (ICmModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("CM-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ICryptoModuleInstantiation)
                    {
                        ICryptoModuleInstantiation current = (ICryptoModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("CRYPTO-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IDoIpInstantiation)
                    {
                        IDoIpInstantiation current = (IDoIpInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("DO-IP-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IGenericDiagnosticTransportInstantiation)
                    {
                        IGenericDiagnosticTransportInstantiation current = (IGenericDiagnosticTransportInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("GENERIC-DIAGNOSTIC-TRANSPORT-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IGenericModuleInstantiation)
                    {
                        IGenericModuleInstantiation current = (IGenericModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("GENERIC-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IIamModuleInstantiation)
                    {
                        IIamModuleInstantiation current = (IIamModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("IAM-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IIdsmModuleInstantiation)
                    {
                        IIdsmModuleInstantiation current = (IIdsmModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("IDSM-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ILogAndTraceInstantiation)
                    {
                        ILogAndTraceInstantiation current = (ILogAndTraceInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("LOG-AND-TRACE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is INmInstantiation)
                    {
                        INmInstantiation current = (INmInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("NM-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IOsModuleInstantiation)
                    {
                        IOsModuleInstantiation current = (IOsModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("OS-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ISovdGatewayInstantiation)
                    {
                        ISovdGatewayInstantiation current = (ISovdGatewayInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("SOVD-GATEWAY-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ISovdServerInstantiation)
                    {
                        ISovdServerInstantiation current = (ISovdServerInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("SOVD-SERVER-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IStateManagementModuleInstantiation)
                    {
                        IStateManagementModuleInstantiation current = (IStateManagementModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("STATE-MANAGEMENT-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ITimeSyncModuleInstantiation)
                    {
                        ITimeSyncModuleInstantiation current = (ITimeSyncModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("TIME-SYNC-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IUcmMasterModuleInstantiation)
                    {
                        IUcmMasterModuleInstantiation current = (IUcmMasterModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("UCM-MASTER-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IUcmSubordinateModuleInstantiation)
                    {
                        IUcmSubordinateModuleInstantiation current = (IUcmSubordinateModuleInstantiation)enumerator.Current;
                        xmlWriter.WriteStartElement("UCM-SUBORDINATE-MODULE-INSTANTIATION", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                }
                // Closes MODULE-INSTANTIATIONS after all runs, so kinds may repeat inside it in
                // collection order.
                xmlWriter.WriteEndElement();
            }

            if (Processors.Count > 0)
            {
                xmlWriter.WriteStartElement("PROCESSORS", XmlFormatHelpers.ArNamespaceUrl);
                // Same cast rule as for environment variables: each entry is expected to be the
                // concrete Processor class.
                foreach (Processor current in Processors)
                {
                    xmlWriter.WriteStartElement("PROCESSOR", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (SecureCommunicationDeployments.Count > 0)
            {
                xmlWriter.WriteStartElement("SECURE-COMMUNICATION-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // Same run-by-kind loop as for module instantiations, with SEC-OC deployments
                // checked before TLS deployments on every pass.
                IEnumerator<IMachine_SecureCommunicationDeployment> enumerator = SecureCommunicationDeployments.GetEnumerator();
                bool moveNext = enumerator.MoveNext();
                while (moveNext)
                {
                    moveNext = false;
                    while (enumerator.Current is ISecOcDeployment)
                    {
                        ISecOcDeployment current = (ISecOcDeployment)enumerator.Current;
                        xmlWriter.WriteStartElement("SEC-OC-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ITlsDeployment)
                    {
                        ITlsDeployment current = (ITlsDeployment)enumerator.Current;
                        xmlWriter.WriteStartElement("TLS-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // Value type attribute in reference collections
            if (HasTrustedPlatformExecutableLaunchBehavior)
            {
                // The enum is written only when set, and underscores in the member name become
                // hyphens, so a member named A_B is written as A-B; ReadElementsFromXml reverses
                // this.
                xmlWriter.WriteStartElement("TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TrustedPlatformExecutableLaunchBehavior.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all the child elements of the element from an XML file.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // node. Each block below looks at the current node once, in the order
            // WriteElementsAsXml uses; an absent element is simply skipped, while one that turns
            // up after its block has passed is not read by that block.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and links the new element, so the child is
                // attached to this Machine before it reads its own content from the element the
                // reader is on.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past what the child consumed, so the next block sees the
                // following node.
                xmlReader.Read();
            }

            // The timeout, like the variation point, is created and linked through its Create
            // method before it reads its content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-APPLICATION-TIMEOUT")
            {
                DefaultApplicationTimeout = CreateDefaultApplicationTimeout();
                DefaultApplicationTimeout.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENVIRONMENT-VARIABLES")
            {
                // An empty wrapper such as <ENVIRONMENT-VARIABLES/> has no children and no
                // separate end tag, so the loop is skipped and only the final Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    do
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE")
                        {
                            // AddNew puts the new entry into the collection before it is filled,
                            // so entries keep document order; entries read here are appended to
                            // whatever the collection already holds, since nothing is cleared
                            // first.
                            ITagWithOptionalValue current = EnvironmentVariables.AddNew();
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ENVIRONMENT-VARIABLES")
                        {
                            // The wrapper's end tag stops the loop; the Read after the loop then
                            // moves past it.
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is handed to the shared helper,
                            // together with this Machine and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ENVIRONMENT-VARIABLES");
                        }
                    }
                    while (true);
                }
                // Leaves the wrapper, whether it was empty or was closed by its end tag.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACHINE-DESIGN-REF")
            {
                // The design reference is filled in place, since the property has no setter.
                MachineDesignRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODULE-INSTANTIATIONS")
            {
                // As with environment variables, an empty MODULE-INSTANTIATIONS wrapper adds
                // nothing to the collection.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    do
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADAPTIVE-FIREWALL-MODULE-INSTANTIATION")
                        {
                            // The element name selects the matching AddNew method, so the kind of
                            // object created follows the tag; the result is cast to that kind's
                            // interface before it reads its content.
                            IAdaptiveFirewallModuleInstantiation current = (IAdaptiveFirewallModuleInstantiation)ModuleInstantiations.AddNewAdaptiveFirewallModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CM-MODULE-INSTANTIATION")
                        {
                            ICmModuleInstantiation current = (ICmModuleInstantiation)ModuleInstantiations.AddNewCmModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-MODULE-INSTANTIATION")
                        {
                            ICryptoModuleInstantiation current = (ICryptoModuleInstantiation)ModuleInstantiations.AddNewCryptoModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-INSTANTIATION")
                        {
                            IDoIpInstantiation current = (IDoIpInstantiation)ModuleInstantiations.AddNewDoIpInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GENERIC-DIAGNOSTIC-TRANSPORT-INSTANTIATION")
                        {
                            IGenericDiagnosticTransportInstantiation current = (IGenericDiagnosticTransportInstantiation)ModuleInstantiations.AddNewGenericDiagnosticTransportInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GENERIC-MODULE-INSTANTIATION")
                        {
                            IGenericModuleInstantiation current = (IGenericModuleInstantiation)ModuleInstantiations.AddNewGenericModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IAM-MODULE-INSTANTIATION")
                        {
                            IIamModuleInstantiation current = (IIamModuleInstantiation)ModuleInstantiations.AddNewIamModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-MODULE-INSTANTIATION")
                        {
                            IIdsmModuleInstantiation current = (IIdsmModuleInstantiation)ModuleInstantiations.AddNewIdsmModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOG-AND-TRACE-INSTANTIATION")
                        {
                            ILogAndTraceInstantiation current = (ILogAndTraceInstantiation)ModuleInstantiations.AddNewLogAndTraceInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-INSTANTIATION")
                        {
                            INmInstantiation current = (INmInstantiation)ModuleInstantiations.AddNewNmInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OS-MODULE-INSTANTIATION")
                        {
                            IOsModuleInstantiation current = (IOsModuleInstantiation)ModuleInstantiations.AddNewOsModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOVD-GATEWAY-INSTANTIATION")
                        {
                            ISovdGatewayInstantiation current = (ISovdGatewayInstantiation)ModuleInstantiations.AddNewSovdGatewayInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOVD-SERVER-INSTANTIATION")
                        {
                            ISovdServerInstantiation current = (ISovdServerInstantiation)ModuleInstantiations.AddNewSovdServerInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE-MANAGEMENT-MODULE-INSTANTIATION")
                        {
                            IStateManagementModuleInstantiation current = (IStateManagementModuleInstantiation)ModuleInstantiations.AddNewStateManagementModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SYNC-MODULE-INSTANTIATION")
                        {
                            ITimeSyncModuleInstantiation current = (ITimeSyncModuleInstantiation)ModuleInstantiations.AddNewTimeSyncModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UCM-MASTER-MODULE-INSTANTIATION")
                        {
                            IUcmMasterModuleInstantiation current = (IUcmMasterModuleInstantiation)ModuleInstantiations.AddNewUcmMasterModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UCM-SUBORDINATE-MODULE-INSTANTIATION")
                        {
                            IUcmSubordinateModuleInstantiation current = (IUcmSubordinateModuleInstantiation)ModuleInstantiations.AddNewUcmSubordinateModuleInstantiation(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODULE-INSTANTIATIONS")
                        {
                            // Stops at the collection's end tag; the closing Read follows.
                            break;
                        }
                        else
                        {
                            // Unrecognised content inside the wrapper goes to the shared handler,
                            // tagged with the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODULE-INSTANTIATIONS");
                        }
                    }
                    while (true);
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESSORS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    do
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESSOR")
                        {
                            // Processors are created as the concrete Processor class, which the
                            // cast in WriteElementsAsXml depends on.
                            Processor current = (Processor)Processors.AddNew(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PROCESSORS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROCESSORS");
                        }
                    }
                    while (true);
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COMMUNICATION-DEPLOYMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    do
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-DEPLOYMENT")
                        {
                            // SEC-OC and TLS deployments are each created by their own AddNew
                            // method, chosen by the tag.
                            ISecOcDeployment current = (ISecOcDeployment)SecureCommunicationDeployments.AddNewSecOcDeployment(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-DEPLOYMENT")
                        {
                            ITlsDeployment current = (ITlsDeployment)SecureCommunicationDeployments.AddNewTlsDeployment(null);
                            current.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SECURE-COMMUNICATION-DEPLOYMENTS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURE-COMMUNICATION-DEPLOYMENTS");
                        }
                    }
                    while (true);
                }
                xmlReader.Read();
            }
            // Value type attribute in reference collections
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR")
            {
                // An empty element carries no value, so the property stays as it was and only the
                // Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the text content; CheckTextNode receives the element name for its
                    // report.
                    xmlReader.Read();
                    // Check if there is any value
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR");
                    TrustedPlatformExecutableLaunchBehaviorEnum value;
                    // Hyphens are turned back into underscores before parsing, the reverse of
                    // WriteElementsAsXml; the property is assigned only when parsing succeeds, so
                    // a failed parse leaves it as it was.
                    if (XmlFormatUtilities.TryParseEnum<TrustedPlatformExecutableLaunchBehaviorEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "TrustedPlatformExecutableLaunchBehavior"))
                        TrustedPlatformExecutableLaunchBehavior = value;
                }
                // Moves past the end tag that ReadContentAsString stopped on, or past the empty
                // element.
                xmlReader.Read();
            }
        }

        #endregion [IXmlFormat implementation]
    }
}
