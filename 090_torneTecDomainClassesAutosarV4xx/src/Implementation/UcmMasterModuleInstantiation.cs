/*
 * Holds the settings of one UCM master module instantiation as a node in an object tree. It keeps
 * three strings (identifier, max block size, version) and four retry-strategy child objects, and
 * inherits short name, long name, description, admin data, introduction and annotations. Children
 * are attached through the property setters, which also set the child's ParentElement, so the
 * Create methods, SetPropertyValue and XML reading all go through them. The indexer, visitor,
 * DeleteChild and XML writer and reader each walk the inherited slots first and then the four
 * retry strategies, in one fixed order. Type metadata is built once, on first use, into a static
 * descriptor that every instance shares.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Members such as ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations
    /// are not declared here. This class reaches them through the inherited members, and it also
    /// handles them explicitly in the visitor and in DeleteChild.
    /// </summary>
    public class UcmMasterModuleInstantiation : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.V4xx.IUcmMasterModuleInstantiation
    {
        
        /// <summary>
        /// Plain text with no validation in the setter. Null means the value is absent, and
        /// WriteElementsAsXml then writes no IDENTIFIER element.
        /// </summary>
        private string _identifier;
        
        /// <summary>
        /// Kept as a string rather than a number, so the exact text read or assigned is stored and
        /// written back, even when it fails the facet check. Null means the element is omitted.
        /// </summary>
        private string _maxBlockSize;
        
        /// <summary>
        /// Same storage rule as the field above. The setter checks it against the revision-label
        /// facets but stores it either way.
        /// </summary>
        private string _version;
        
        /// <summary>
        /// Each of the four retry-strategy fields holds at most one child. A child assigned through
        /// its property gets this object as its ParentElement.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy _blockInconsistent;
        
        private global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy _serviceBusy;
        
        private global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy _ucmNotAvailableOnTheNetwork;
        
        private global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy _updateSessionRejected;
        
        /// <summary>
        /// Static cache shared by all instances. It stays null until the TypeDescriptor getter
        /// first runs and fills it.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        
        /// <summary>
        /// The three constructors only forward their argument, none, a parent or a short name, to
        /// the base class. They set none of this class's own fields, so every field starts as null.
        /// </summary>
        public UcmMasterModuleInstantiation() : 
                base()
        {
        }
        
        public UcmMasterModuleInstantiation(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public UcmMasterModuleInstantiation(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Accepts any string, including null, without reporting anything.
        /// </summary>
        public string Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                this._identifier = value;
            }
        }
        
        public string MaxBlockSize
        {
            get
            {
                return this._maxBlockSize;
            }
            set
            {
                // A failing value is reported, not rejected. The message goes to the shared
                // validator, and the next statement stores the value anyway, so invalid text stays
                // in the field and is written back out to XML.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    // ElementPath and the property name tell the validator message which object
                    // and which property the rejected text belongs to.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxBlockSize", value, null));
                }
                this._maxBlockSize = value;
            }
        }
        
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                // Same report-then-store rule as MaxBlockSize, using the revision-label facet
                // check.
                if ((DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Version", value, null));
                }
                this._version = value;
            }
        }
        
        public global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy BlockInconsistent
        {
            get
            {
                return this._blockInconsistent;
            }
            set
            {
                this._blockInconsistent = value;
                // Null clears the slot and touches no object. Any non-null value is reparented to
                // this instance, even when it already had another parent.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Same store-then-reparent rule as BlockInconsistent.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy ServiceBusy
        {
            get
            {
                return this._serviceBusy;
            }
            set
            {
                this._serviceBusy = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Same store-then-reparent rule as BlockInconsistent.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy UcmNotAvailableOnTheNetwork
        {
            get
            {
                return this._ucmNotAvailableOnTheNetwork;
            }
            set
            {
                this._ucmNotAvailableOnTheNetwork = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Same store-then-reparent rule as BlockInconsistent.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy UpdateSessionRejected
        {
            get
            {
                return this._updateSessionRejected;
            }
            set
            {
                this._updateSessionRejected = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Finds a referrable object by short name and returns the first match, or null when none
        /// is found. The four retry strategies are compared directly. After them, the search passes
        /// to the Desc, AdminData, Introduction and Annotations indexers, which can return objects
        /// nested below them. If names repeat, a retry strategy wins over anything found inside
        /// Desc.
        /// </summary>
        public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The string == comparison is ordinal and case-sensitive. A null shortName matches
                // a child whose ShortName is null, because null == null is true in C#.
                if (((this.BlockInconsistent != null) 
                            && (this.BlockInconsistent.ShortName == shortName)))
                {
                    return this.BlockInconsistent;
                }
                if (((this.ServiceBusy != null) 
                            && (this.ServiceBusy.ShortName == shortName)))
                {
                    return this.ServiceBusy;
                }
                if (((this.UcmNotAvailableOnTheNetwork != null) 
                            && (this.UcmNotAvailableOnTheNetwork.ShortName == shortName)))
                {
                    return this.UcmNotAvailableOnTheNetwork;
                }
                if (((this.UpdateSessionRejected != null) 
                            && (this.UpdateSessionRejected.ShortName == shortName)))
                {
                    return this.UpdateSessionRejected;
                }
                // From here the lookup is delegated to each part's own indexer, so a match may
                // come from deeper in the tree, not only from a direct child.
                global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject searchedObject;
                if ((this.Desc != null))
                {
                    searchedObject = this.Desc[shortName];
                    if ((searchedObject != null))
                    {
                        return searchedObject;
                    }
                }
                if ((this.AdminData != null))
                {
                    searchedObject = this.AdminData[shortName];
                    if ((searchedObject != null))
                    {
                        return searchedObject;
                    }
                }
                if ((this.Introduction != null))
                {
                    searchedObject = this.Introduction[shortName];
                    if ((searchedObject != null))
                    {
                        return searchedObject;
                    }
                }
                // Annotations is read without a null check, unlike Desc, AdminData and
                // Introduction above. This code relies on it always being non-null, and
                // AcceptVisitor and DeleteChild read it the same way.
                searchedObject = this.Annotations[shortName];
                if ((searchedObject != null))
                {
                    return searchedObject;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Builds a new retry strategy through the shared factory and assigns it through the
        /// property, so its ParentElement becomes this object and any existing child in the slot is
        /// replaced. The value returned is read back from the property. The other three Create
        /// methods follow the same pattern.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy CreateBlockInconsistent(string shortName = null)
        {
            this.BlockInconsistent = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateUcmRetryStrategy(shortName);
            return this.BlockInconsistent;
        }
        
        public global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy CreateServiceBusy(string shortName = null)
        {
            this.ServiceBusy = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateUcmRetryStrategy(shortName);
            return this.ServiceBusy;
        }
        
        public global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy CreateUcmNotAvailableOnTheNetwork(string shortName = null)
        {
            this.UcmNotAvailableOnTheNetwork = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateUcmRetryStrategy(shortName);
            return this.UcmNotAvailableOnTheNetwork;
        }
        
        public global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy CreateUpdateSessionRejected(string shortName = null)
        {
            this.UpdateSessionRejected = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateUcmRetryStrategy(shortName);
            return this.UpdateSessionRejected;
        }
        
        /// <summary>
        /// Visits this object, then its children one level deeper. A deleted object is skipped
        /// together with its whole subtree. The role names the slot the caller visited it from;
        /// when it is omitted, the compiler fills in the calling member's name. Example: arriving
        /// with CurrentLevel 2 and MaxLevel 2, this object is visited, the level becomes 3, no
        /// child passes the check, and the level returns to 2.
        /// </summary>
        public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, [System.Runtime.CompilerServices.CallerMemberNameAttribute()] string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<global::torneTec.DomainClasses.Autosar.V4xx.Implementation.UcmMasterModuleInstantiation>(this, role);
            // The increment comes before the children so that they see the deeper level. The
            // matching decrement at the end must stay paired with it, or later siblings would be
            // checked against a wrong depth.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // The depth check is repeated for each child, and the children are visited in the same
            // slot order used by the indexer and the XML writer.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.ShortNameFragments.Count)))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            // The two collections are checked by Count rather than null, so an empty collection is
            // not visited at all.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.Annotations.Count)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.BlockInconsistent != null)))
            {
                this.BlockInconsistent.AcceptVisitor(visitor, "BlockInconsistent");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ServiceBusy != null)))
            {
                this.ServiceBusy.AcceptVisitor(visitor, "ServiceBusy");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.UcmNotAvailableOnTheNetwork != null)))
            {
                this.UcmNotAvailableOnTheNetwork.AcceptVisitor(visitor, "UcmNotAvailableOnTheNetwork");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.UpdateSessionRejected != null)))
            {
                this.UpdateSessionRejected.AcceptVisitor(visitor, "UpdateSessionRejected");
            }
            // Restores the level the caller passed in, so sibling objects visited after this one
            // are checked at the same depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Built lazily on first read, then returned from the static cache. The descriptor chains
        /// to the base class descriptor, lists the realized interface descriptors, and takes its
        /// seven property descriptors by name from two helper descriptors. Identifier, MaxBlockSize
        /// and Version come from the module-instantiation helper, and the four retry strategies
        /// from the master helper.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UcmMasterModuleInstantiation));
                    // XsdName is the XML element name for this type. QualifiedName is the class
                    // name.
                    _typeDescriptor.XsdName = "UCM-MASTER-MODULE-INSTANTIATION";
                    _typeDescriptor.QualifiedName = "UcmMasterModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class represents the ability to define the target-configuration of a UCM Master insta" +
                        "ntiation.";
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmMasterModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["Identifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["MaxBlockSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmMasterModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["BlockInconsistent"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmMasterModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["ServiceBusy"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmMasterModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["UcmNotAvailableOnTheNetwork"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUcmMasterModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["UpdateSessionRejected"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same metadata
        /// object.
        /// </summary>
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// The base class is asked first, so it answers for any name it knows and this class never
        /// overrides it. The names below are matched exactly and case-sensitively. A result of null
        /// with found set to true means the property exists but is unset. An unknown name gives
        /// null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }
            if ((propertyName == "Identifier"))
            {
                found = true;
                return this.Identifier;
            }
            if ((propertyName == "MaxBlockSize"))
            {
                found = true;
                return this.MaxBlockSize;
            }
            if ((propertyName == "Version"))
            {
                found = true;
                return this.Version;
            }
            if ((propertyName == "BlockInconsistent"))
            {
                found = true;
                return this.BlockInconsistent;
            }
            if ((propertyName == "ServiceBusy"))
            {
                found = true;
                return this.ServiceBusy;
            }
            if ((propertyName == "UcmNotAvailableOnTheNetwork"))
            {
                found = true;
                return this.UcmNotAvailableOnTheNetwork;
            }
            if ((propertyName == "UpdateSessionRejected"))
            {
                found = true;
                return this.UpdateSessionRejected;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// The base class is tried first. Each known name then assigns through the property setter,
        /// so the facet checks and reparenting still run. Because the value is converted with `as`,
        /// a value of the wrong type becomes null: passing a string for "ServiceBusy" clears that
        /// slot and still returns true.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "Identifier"))
            {
                this.Identifier = value as string;
                return true;
            }
            if ((propertyName == "MaxBlockSize"))
            {
                // Going through the property means the positive-integer facet check runs and
                // reports on the converted value.
                this.MaxBlockSize = value as string;
                return true;
            }
            if ((propertyName == "Version"))
            {
                this.Version = value as string;
                return true;
            }
            if ((propertyName == "BlockInconsistent"))
            {
                // Assigning through the property sets the new child's ParentElement to this
                // object.
                this.BlockInconsistent = value as global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy;
                return true;
            }
            if ((propertyName == "ServiceBusy"))
            {
                this.ServiceBusy = value as global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy;
                return true;
            }
            if ((propertyName == "UcmNotAvailableOnTheNetwork"))
            {
                this.UcmNotAvailableOnTheNetwork = value as global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy;
                return true;
            }
            if ((propertyName == "UpdateSessionRejected"))
            {
                this.UpdateSessionRejected = value as global::torneTec.DomainClasses.Autosar.V4xx.IUcmRetryStrategy;
                return true;
            }
            // False tells the caller that neither the base class nor this class knows the property
            // name.
            return false;
        }
        
        /// <summary>
        /// Marks the given child and its whole subtree as deleted, then clears the slot that
        /// holds it. A null argument clears every slot.
        /// </summary>
        public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Before any slot is cleared, the child's own subtree is deleted by calling
            // DeleteChild(null) on it, and then it is flagged. The flag makes AcceptVisitor skip
            // it even if something else still references it.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a non-null argument the method stops at the first slot that holds it, so the
                // later checks do not run.
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                // The single-value slots are cleared by setting the property to null. For the
                // retry strategies, that setter path does not change the removed child's
                // ParentElement.
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            // The `as` conversion turns any object that is not an annotation into null, and
            // Contains then checks for a null entry.
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation))))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            // The retry-strategy slots are checked after the inherited content, in the same order
            // as the visitor and the XML writer.
            if (((objectToBeDeleted == null) 
                        || (this.BlockInconsistent == objectToBeDeleted)))
            {
                this.BlockInconsistent = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.ServiceBusy == objectToBeDeleted)))
            {
                this.ServiceBusy = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.UcmNotAvailableOnTheNetwork == objectToBeDeleted)))
            {
                this.UcmNotAvailableOnTheNetwork = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.UpdateSessionRejected == objectToBeDeleted)))
            {
                this.UpdateSessionRejected = null;
                // This last branch returns without a condition. A null argument therefore ends
                // here after every slot has been cleared, and never reaches the throw.
                return;
            }
            // Reached only when a non-null argument matched no slot. By this point the argument
            // has already been marked deleted and its own children deleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// The base elements are written first, then the seven own elements in a fixed order.
        /// ReadElementsFromXml checks each element only once and in sequence, so this order must
        /// stay the same as the reader's. The string fields are tested through their backing
        /// fields: null omits the element, while an empty string writes an empty element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this._identifier != null))
            {
                // Every element is written in the namespace given by
                // XmlFormatHelpers.ArNamespaceUrl.
                xmlWriter.WriteStartElement("IDENTIFIER", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Identifier);
                xmlWriter.WriteEndElement();
            }
            if ((this._maxBlockSize != null))
            {
                xmlWriter.WriteStartElement("MAX-BLOCK-SIZE", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxBlockSize);
                xmlWriter.WriteEndElement();
            }
            if ((this._version != null))
            {
                xmlWriter.WriteStartElement("VERSION", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Version);
                xmlWriter.WriteEndElement();
            }
            // The wrapper element names the slot, and the child writes its own content inside it
            // through WriteAsXml.
            if ((this.BlockInconsistent != null))
            {
                xmlWriter.WriteStartElement("BLOCK-INCONSISTENT", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.BlockInconsistent.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ServiceBusy != null))
            {
                xmlWriter.WriteStartElement("SERVICE-BUSY", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.ServiceBusy.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.UcmNotAvailableOnTheNetwork != null))
            {
                xmlWriter.WriteStartElement("UCM-NOT-AVAILABLE-ON-THE-NETWORK", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.UcmNotAvailableOnTheNetwork.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.UpdateSessionRejected != null))
            {
                xmlWriter.WriteStartElement("UPDATE-SESSION-REJECTED", global::torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.UpdateSessionRejected.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// The base class reads its elements first. Each own element is then checked once, in the
        /// writer's order, and only if the reader is positioned on it. An element that appears out
        /// of order is not consumed here and stays at the reader's current position. Matching uses
        /// LocalName only, so the element prefix is ignored.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IDENTIFIER")))
            {
                // For an empty element such as <IDENTIFIER/>, no value is read and the field keeps
                // what it held. The final Read then moves past the element.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // This Read moves onto the text node. CheckTextNode checks it before
                    // ReadContentAsString takes the text and stops at the end tag, which the
                    // following Read then steps past.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IDENTIFIER");
                    this.Identifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-BLOCK-SIZE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BLOCK-SIZE");
                    // Assigning through the property runs the facet check on the loaded text, so
                    // invalid input is reported while loading but is still kept.
                    this.MaxBlockSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VERSION")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                    // Goes through the property as well, so the revision-label check reports bad
                    // text read from the file.
                    this.Version = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLOCK-INCONSISTENT")))
            {
                // The Create method makes a fresh child with no short name and attaches it to this
                // object. The child then reads the wrapper element's content itself, and one Read
                // follows, mirroring the final Read in the string branches.
                this.BlockInconsistent = this.CreateBlockInconsistent(null);
                this.BlockInconsistent.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-BUSY")))
            {
                // Same create, attach and read pattern as BLOCK-INCONSISTENT.
                this.ServiceBusy = this.CreateServiceBusy(null);
                this.ServiceBusy.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UCM-NOT-AVAILABLE-ON-THE-NETWORK")))
            {
                // Same create, attach and read pattern as BLOCK-INCONSISTENT.
                this.UcmNotAvailableOnTheNetwork = this.CreateUcmNotAvailableOnTheNetwork(null);
                this.UcmNotAvailableOnTheNetwork.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "UPDATE-SESSION-REJECTED")))
            {
                // Last in the fixed order. Any element the reader is on after this point is left
                // for the caller to handle.
                this.UpdateSessionRejected = this.CreateUpdateSessionRejected(null);
                this.UpdateSessionRejected.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
