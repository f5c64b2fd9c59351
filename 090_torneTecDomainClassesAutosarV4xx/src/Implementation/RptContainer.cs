/*
 * Models a container that holds by-pass point instance references, hooks, profile selection
 * references, nested containers of the same type and several optional single-valued settings, and
 * supports lookup, traversal, generic property access, deletion and XML round-tripping for them.
 * Collection members are created lazily on first read with this object as their owner, and
 * single-valued members get this object as ParentElement whenever a non-null value is assigned.
 * The XML writer and reader handle the members in one fixed order, and the reader depends on it
 * because it tests each expected element name only once, in sequence. Each override first defers
 * to the base class and handles its own members only when the base has not dealt with the request.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections.Generic;
    using System.Xml;
    
    /// <summary>
    /// Nested containers are cast to RptContainer by the XML writer, so lookup, visiting, deletion
    /// and serialization repeat on each level of the container tree through the same methods.
    /// </summary>
    public class RptContainer : AutosarIdentifiableObject, IRptContainer
    {
        
        #region Fields

        /// <summary>
        /// The collection fields stay null until their getter first runs. After that the same
        /// collection instance is returned, and SetPropertyValue clears and refills it in place
        /// rather than replacing it.
        /// </summary>
        private IAnyInstanceRefCollection _byPassPointIrefs;
        /// <summary>
        /// The single-valued fields stay null until assigned. The property setters, not these
        /// fields, link a new value to this container, so writes should go through the properties.
        /// </summary>
        private IRptExecutableEntityProperties _rptExecutableEntityProperties;
        private IRptSwPrototypingAccess _rptSwPrototypingAccess;
        private IRptImplPolicy _rptImplPolicy;
        private IVariationPoint _variationPoint;
        private IRptHookCollection _rptHooks;
        private IRptContainerCollection _rptContainers;
        private IRptProfileObjectRefCollection _explicitRptProfileSelectionRefs;
 
        #endregion Fields

        #region Constructors

        /// <summary>
        /// The parameterless form leaves parent and short name unset, while the other two pass
        /// their argument to the base class unchanged.
        /// </summary>
        public RptContainer()
        {
        }
        
        public RptContainer(IAutosarObjectBase parent): 
                base(parent)
        {
        }
        
        public RptContainer(string shortName): 
                base(shortName)
        {
        }
        
        #endregion Constructors

        #region IRptContainer Members

        /// <summary>
        /// Reading this property, even just to check Count, allocates an empty collection on first
        /// use. AcceptVisitor, the indexer, GetPropertyValue and WriteElementsAsXml all therefore
        /// create it as a side effect when it has not been touched yet, and it is never null to a
        /// caller.
        /// </summary>
        public IAnyInstanceRefCollection ByPassPointIrefs
        {
            get
            {
                if (this._byPassPointIrefs == null)
                {
                    this._byPassPointIrefs = new AnyInstanceRefCollection(this);
                }
                return this._byPassPointIrefs;
            }
        }

        public IRptProfileObjectRefCollection ExplicitRptProfileSelectionRefs
        {
            get
            {
                if (this._explicitRptProfileSelectionRefs == null)
                {
                    this._explicitRptProfileSelectionRefs = new RptProfileObjectRefCollection(this);
                }
                return this._explicitRptProfileSelectionRefs;
            }
        }

        public IRptContainerCollection RptContainers
        {
            get
            {
                if (this._rptContainers == null)
                {
                    this._rptContainers = new RptContainerCollection(this);
                }
                return this._rptContainers;
            }
        }

        public IRptExecutableEntityProperties RptExecutableEntityProperties
        {
            get
            {
                return this._rptExecutableEntityProperties;
            }
            set
            {
                this._rptExecutableEntityProperties = value;
                // A non-null value is re-parented to this container. Assigning null only clears
                // the field and leaves the previous value's ParentElement as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IRptHookCollection RptHooks
        {
            get
            {
                if (this._rptHooks == null)
                {
                    this._rptHooks = new RptHookCollection(this);
                }
                return this._rptHooks;
            }
        }

        public IRptImplPolicy RptImplPolicy
        {
            get
            {
                return this._rptImplPolicy;
            }
            set
            {
                this._rptImplPolicy = value;
                // Same assignment rule as RptExecutableEntityProperties: only non-null values get
                // this container as ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IRptSwPrototypingAccess RptSwPrototypingAccess
        {
            get
            {
                return this._rptSwPrototypingAccess;
            }
            set
            {
                // Same assignment rule as the other single-valued members, so the Create method
                // and SetPropertyValue both end up parenting the new value here.
                this._rptSwPrototypingAccess = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // Same assignment rule as the other single-valued members; DeleteChild relies on
                // this setter with null to drop the variation point.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Looks up a short name among the children and returns the first match in a fixed order:
        /// nested containers, then Desc, AdminData and Introduction when present, then Annotations,
        /// ByPassPointIrefs, RptHooks and finally VariationPoint. ExplicitRptProfileSelectionRefs,
        /// LongName and ShortNameFragments are not consulted. If two members answer to the same
        /// name, the earlier one wins; for example, a nested container named like a hook hides the
        /// hook. Null means nothing matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Nested containers go first and need no null check, because the getter always
                // returns a collection.
                IAutosarReferrableObject value = this.RptContainers[shortName];
                if (value != null)
                {
                    return value;
                }
                // Single-valued members can be null, so each one is checked before it is asked for
                // the name.
                if (this.Desc != null)
                {
                    value = this.Desc[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
                if (this.AdminData != null)
                {
                    value = this.AdminData[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
                if (this.Introduction != null)
                {
                    value = this.Introduction[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
                // Annotations, ByPassPointIrefs and RptHooks are queried without null checks
                // because they are collections, which the getters never return as null.
                value = this.Annotations[shortName];
                if (value != null)
                {
                    return value;
                }
                value = this.ByPassPointIrefs[shortName];
                if (value != null)
                {
                    return value;
                }
                value = this.RptHooks[shortName];
                if (value != null)
                {
                    return value;
                }
                if (this.VariationPoint != null)
                {
                    value = this.VariationPoint[shortName];
                    if (value != null)
                    {
                        return value;
                    }
                }
                return null;
            }
        }
        
        #region Functions

        /// <summary>
        /// Each Create method asks the shared V4xxMain.Factory for a new instance and stores it
        /// through the property setter. The new object is therefore parented to this container and
        /// replaces any earlier value, and the getter then returns that same instance.
        /// </summary>
        public IRptExecutableEntityProperties CreateRptExecutableEntityProperties()
        {
            this.RptExecutableEntityProperties = V4xxMain.Factory.CreateRptExecutableEntityProperties();
            return this.RptExecutableEntityProperties;
        }

        public IRptImplPolicy CreateRptImplPolicy()
        {
            this.RptImplPolicy = V4xxMain.Factory.CreateRptImplPolicy();
            return this.RptImplPolicy;
        }

        public IRptSwPrototypingAccess CreateRptSwPrototypingAccess()
        {
            this.RptSwPrototypingAccess = V4xxMain.Factory.CreateRptSwPrototypingAccess();
            return this.RptSwPrototypingAccess;
        }

        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion Functions
        
        #region Visitor

        /// <summary>
        /// Visits this container first, then its members in the same order the XML writer uses,
        /// passing each member's name as its role.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted container is skipped together with its whole subtree, because its children
            // are reached only through this call.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so siblings visited
            // after this one see the same depth. Starting at level 0 with MaxLevel 0, the
            // increment makes CurrentLevel 1, every check fails, and only this container is
            // visited. MaxLevel 1 lets its direct members through.
            visitor.CurrentLevel++;
            // Collections are passed on only when non-empty and single values only when non-null,
            // so an empty member produces no visit at all.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ByPassPointIrefs.Count > 0)
            {
                this.ByPassPointIrefs.AcceptVisitor(visitor, "ByPassPointIrefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ExplicitRptProfileSelectionRefs.Count > 0)
            {
                this.ExplicitRptProfileSelectionRefs.AcceptVisitor(visitor, "ExplicitRptProfileSelectionRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptContainers.Count > 0)
            {
                this.RptContainers.AcceptVisitor(visitor, "RptContainers");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptExecutableEntityProperties != null)
            {
                this.RptExecutableEntityProperties.AcceptVisitor(visitor, "RptExecutableEntityProperties");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptHooks.Count > 0)
            {
                this.RptHooks.AcceptVisitor(visitor, "RptHooks");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptImplPolicy != null)
            {
                this.RptImplPolicy.AcceptVisitor(visitor, "RptImplPolicy");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RptSwPrototypingAccess != null)
            {
                this.RptSwPrototypingAccess.AcceptVisitor(visitor, "RptSwPrototypingAccess");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Every path past the deleted check reaches this decrement. Returning early after the
            // increment would leave later siblings one level deeper and end the traversal sooner.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// One cached descriptor is shared by all instances. It is built the first time
        /// TypeDescriptor is read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Hides the base class's static descriptor with one for this type. On first access it
        /// records the XML element name, the qualified name, the description, the base descriptor
        /// and the realized interfaces. It copies the member property descriptors out of the
        /// interface helper descriptors by name, so those strings must match the helpers' entries.
        /// </summary>
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RptContainer));
                    _typeDescriptor.XsdName = "RPT-CONTAINER";
                    _typeDescriptor.QualifiedName = "RptContainer";
                    _typeDescriptor.Description = "This meta-class defines a byPassPoint and the relation to a rptHook. Additionally it may contain further rptContainers if the byPassPoint is not atomic. For example a byPassPoint referencing to a RunnableEntity may contain rptContainers referring to the data access points of the RunnableEntity. The RptContainer structure on M1 shall follow the M1 structure of the Software Component Descriptions. The category attribute denotes which level of the Software Component Description is annotated.";
                    // The property list below holds only the eight members this class adds.
                    // Inherited ones such as Desc or AdminData are not repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // interfaces realized
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptContainerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // properties
                    _typeDescriptor.PropertyDescriptors.Add(IRptContainerHelper.TypeDescriptor.PropertyDescriptors["ByPassPointIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptContainerHelper.TypeDescriptor.PropertyDescriptors["ExplicitRptProfileSelectionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptContainerHelper.TypeDescriptor.PropertyDescriptors["RptContainers"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptContainerHelper.TypeDescriptor.PropertyDescriptors["RptExecutableEntityProperties"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptContainerHelper.TypeDescriptor.PropertyDescriptors["RptHooks"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptContainerHelper.TypeDescriptor.PropertyDescriptors["RptImplPolicy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRptContainerHelper.TypeDescriptor.PropertyDescriptors["RptSwPrototypingAccess"]);
                    // The VariationPoint descriptor is looked up in the variation point helper,
                    // not in IRptContainerHelper.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance-level access to the same cached static descriptor, so a caller holding a
        /// base-typed reference still gets this type's descriptor through the override.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // TypeDescriptor

        #region Property Access

        /// <summary>
        /// Lets generic code read members by name. The base class is asked first and its answer
        /// wins; only names it does not report as found are matched here, by exact, case-sensitive
        /// comparison. Collection members never come back null because their getters create them,
        /// while single-valued members may be null. For an unknown name found is false and null is
        /// returned, so callers must test found to tell a missing name from an unset member.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "ByPassPointIrefs")
            {
                found = true;
                return this.ByPassPointIrefs;
            }
            if (propertyName == "ExplicitRptProfileSelectionRefs")
            {
                found = true;
                return this.ExplicitRptProfileSelectionRefs;
            }
            if (propertyName == "RptContainers")
            {
                found = true;
                return this.RptContainers;
            }
            if (propertyName == "RptExecutableEntityProperties")
            {
                found = true;
                return this.RptExecutableEntityProperties;
            }
            if (propertyName == "RptHooks")
            {
                found = true;
                return this.RptHooks;
            }
            if (propertyName == "RptImplPolicy")
            {
                found = true;
                return this.RptImplPolicy;
            }
            if (propertyName == "RptSwPrototypingAccess")
            {
                found = true;
                return this.RptSwPrototypingAccess;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Works the same way as GetPropertyValue: the base class handles the name first, and true
        /// means some class handled it. Collection members are cleared and then filled from value,
        /// which must be an enumerable of the item type. Otherwise the as-cast yields null, and
        /// foreach over null throws NullReferenceException once the clear has already run.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else
            {
                if (propertyName == "ByPassPointIrefs")
                {
                    this.ByPassPointIrefs.Clear();
                    foreach (IAnyInstanceRef item in value as IEnumerable<IAnyInstanceRef>)
                    {
                        this.ByPassPointIrefs.Add(item);
                    }
                    return true;
                }
                if (propertyName == "ExplicitRptProfileSelectionRefs")
                {
                    this.ExplicitRptProfileSelectionRefs.Clear();
                    foreach (IRptProfileObjectRef item in value as IEnumerable<IRptProfileObjectRef>)
                    {
                        this.ExplicitRptProfileSelectionRefs.Add(item);
                    }
                    return true;
                }
                if (propertyName == "RptContainers")
                {
                    this.RptContainers.Clear();
                    foreach (IRptContainer item in value as IEnumerable<IRptContainer>)
                    {
                        this.RptContainers.Add(item);
                    }
                    return true;
                }
                // Single-valued members go through their setters so the parent link is set. A
                // value of the wrong type becomes null through the as-cast, clears the member, and
                // still returns true.
                if (propertyName == "RptExecutableEntityProperties")
                {
                    this.RptExecutableEntityProperties = value as IRptExecutableEntityProperties;
                    return true;
                }
                if (propertyName == "RptHooks")
                {
                    this.RptHooks.Clear();
                    foreach (IRptHook item in value as IEnumerable<IRptHook>)
                    {
                        this.RptHooks.Add(item);
                    }
                    return true;
                }
                if (propertyName == "RptImplPolicy")
                {
                    this.RptImplPolicy = value as IRptImplPolicy;
                    return true;
                }
                if (propertyName == "RptSwPrototypingAccess")
                {
                    this.RptSwPrototypingAccess = value as IRptSwPrototypingAccess;
                    return true;
                }
                if (propertyName == "VariationPoint")
                {
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                }
                // False tells the caller that neither this class nor its base recognizes the name.
                return false;
            }
        }

        #endregion  // Property Access

        #region Manages parent-child-relation

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target is emptied of its own children and flagged as deleted before this
            // container looks for it. Its subtree is therefore gone even if it turns out not to be
            // a child here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each slot is tested in turn. With a non-null argument, the first slot that holds it
            // is cleared and the method returns. With null every test passes, so every collection
            // gets DeleteChild(null) and every single value is set to null. Collections are tested
            // with Contains on the object cast to their item type.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ByPassPointIrefs.Contains(objectToBeDeleted as IAnyInstanceRef))
            {
                this.ByPassPointIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RptContainers.Contains(objectToBeDeleted as IRptContainer))
            {
                this.RptContainers.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RptExecutableEntityProperties == objectToBeDeleted)
            {
                // For members declared in this class, assigning null through the setter only
                // clears the field and does not touch the removed object.
                this.RptExecutableEntityProperties = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RptHooks.Contains(objectToBeDeleted as IRptHook))
            {
                this.RptHooks.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RptImplPolicy == objectToBeDeleted)
            {
                this.RptImplPolicy = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RptSwPrototypingAccess == objectToBeDeleted)
            {
                this.RptSwPrototypingAccess = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ExplicitRptProfileSelectionRefs.Contains(objectToBeDeleted as IRptProfileObjectRef))
            {
                this.ExplicitRptProfileSelectionRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This is the last slot, so its branch returns unconditionally. A null argument always
            // ends here and never reaches the exception.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            // None of the owned slots or collections held the object. The object has already been
            // marked deleted when the exception is thrown.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // Manages parent-child-relation

        #region Xml Format

        /// <summary>
        /// Writes the members after the base class has written its own, in the order the reader
        /// expects. A collection produces a plural wrapper with one singular element per item, but
        /// only when it is non-empty. A single value produces its element only when set, so an
        /// absent element on reading means empty or null. Every element uses the namespace from
        /// XmlFormatHelpers.ArNamespaceUrl.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.ByPassPointIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("BY-PASS-POINT-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach variable has the concrete AnyInstanceRef type, so every item must be
                // that class or the loop throws InvalidCastException. The same holds for
                // RptContainer and RptHook below, while the profile references are only required
                // to implement IRptProfileObjectRef.
                foreach (AnyInstanceRef childInstance in this.ByPassPointIrefs)
                {
                    xmlWriter.WriteStartElement("BY-PASS-POINT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    childInstance.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.ExplicitRptProfileSelectionRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("EXPLICIT-RPT-PROFILE-SELECTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IRptProfileObjectRef childInstance in this.ExplicitRptProfileSelectionRefs)
                {
                    xmlWriter.WriteStartElement("EXPLICIT-RPT-PROFILE-SELECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    childInstance.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.RptContainers.Count > 0)
            {
                xmlWriter.WriteStartElement("RPT-CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (RptContainer childInstance in this.RptContainers)
                {
                    xmlWriter.WriteStartElement("RPT-CONTAINER", XmlFormatHelpers.ArNamespaceUrl);
                    childInstance.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Single values are wrapped in one element named after the member, with the value's
            // own content written inside it.
            if (this.RptExecutableEntityProperties != null)
            {
                xmlWriter.WriteStartElement("RPT-EXECUTABLE-ENTITY-PROPERTIES", XmlFormatHelpers.ArNamespaceUrl);
                this.RptExecutableEntityProperties.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RptHooks.Count > 0)
            {
                xmlWriter.WriteStartElement("RPT-HOOKS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (RptHook childInstance in this.RptHooks)
                {
                    xmlWriter.WriteStartElement("RPT-HOOK", XmlFormatHelpers.ArNamespaceUrl);
                    childInstance.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.RptImplPolicy != null)
            {
                xmlWriter.WriteStartElement("RPT-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl);
                this.RptImplPolicy.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RptSwPrototypingAccess != null)
            {
                xmlWriter.WriteStartElement("RPT-SW-PROTOTYPING-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
                this.RptSwPrototypingAccess.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the members in the order the writer emits them, after the base class has read its
        /// own elements. Each name is tested once, in sequence, with the reader expected on the
        /// next sibling element. An element that appears after one the writer places later is
        /// therefore not matched here and remains the reader's current node when the method
        /// returns.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The collection wrappers share one pattern. For an empty wrapper such as
            // <BY-PASS-POINT-IREFS/>, IsEmptyElement is true, the loop is skipped, and the single
            // Read at the end moves past it. Otherwise Read steps onto the first child. Each
            // matching child is added with AddNew, reads itself, and a further Read advances past
            // it. The closing wrapper tag ends the loop, and the final Read moves beyond it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BY-PASS-POINT-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (; ; )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BY-PASS-POINT-IREF")
                        {
                            this.ByPassPointIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BY-PASS-POINT-IREFS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper, for example an unknown element or
                            // whitespace if the reader reports it, is passed to XmlFormatUtilities
                            // with this container and the wrapper's name. The loop ends only at
                            // the matching end tag.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BY-PASS-POINT-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXPLICIT-RPT-PROFILE-SELECTION-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (; ; )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXPLICIT-RPT-PROFILE-SELECTION-REF")
                        {
                            this.ExplicitRptProfileSelectionRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXPLICIT-RPT-PROFILE-SELECTION-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXPLICIT-RPT-PROFILE-SELECTION-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-CONTAINERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (; ; )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-CONTAINER")
                        {
                            this.RptContainers.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RPT-CONTAINERS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-CONTAINERS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-EXECUTABLE-ENTITY-PROPERTIES")
            {
                // Single-valued elements are read into a fresh object. The Create method builds
                // and parents it, and assigning its result back to the property stores the same
                // instance again. ReadFromXml is then given the reader on the start tag, and Read
                // moves on to the next sibling.
                this.RptExecutableEntityProperties = this.CreateRptExecutableEntityProperties();
                this.RptExecutableEntityProperties.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-HOOKS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (; ; )
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-HOOK")
                        {
                            this.RptHooks.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RPT-HOOKS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-HOOKS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // Uses the same create, read, advance sequence as RptExecutableEntityProperties. Any
            // earlier RptImplPolicy value is replaced by the new instance.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-IMPL-POLICY")
            {
                this.RptImplPolicy = this.CreateRptImplPolicy();
                this.RptImplPolicy.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-SW-PROTOTYPING-ACCESS")
            {
                this.RptSwPrototypingAccess = this.CreateRptSwPrototypingAccess();
                this.RptSwPrototypingAccess.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The variation point is checked last, matching its place at the end of
            // WriteElementsAsXml.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
   }
}
