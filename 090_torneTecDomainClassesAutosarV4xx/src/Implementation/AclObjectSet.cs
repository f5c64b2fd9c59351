/*
 * Models an access-control object set as an in-memory AUTOSAR element that can be visited, queried
 * and changed by property name, deleted in parts, and written to or read from XML. Scalar and
 * optional values sit in private fields. Each child collection or reference is created on first
 * access with this object as its owner, so those getters always return a live, non-null instance.
 * WriteElementsAsXml and ReadElementsFromXml each call the base first and then handle the same
 * child elements in the same fixed order, and the reader recognises them only in that order. The
 * optional AclScope is paired with a presence flag that the getter, the writer and the reflective
 * accessors all consult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds the set-specific properties on top of AutosarIdentifiableObject. The inherited
    /// ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations are also walked
    /// here by the indexer, the visitor and DeleteChild.
    /// </summary>
    public class AclObjectSet : AutosarIdentifiableObject, IAclObjectSet
    {
        #region Member variables

        /// <summary>
        /// Single optional child. The VariationPoint setter makes this object its ParentElement. A
        /// null value means the child is absent, and the writer, visitor and indexer then skip it.
        /// </summary>
        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Created by the BlueprintPolicys getter on first use. It may hold list, not-modifiable
        /// and single policies mixed together, and the writer keeps their order.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
        /// <summary>
        /// Plain text with no parent link. Null means absent, and the writer tests this field
        /// directly rather than the property.
        /// </summary>
        private string _shortNamePattern = null;
        /// <summary>
        /// Enum values kept in insertion order. Neither the getter nor the reader filters
        /// duplicates.
        /// </summary>
        private IList<ReferrableSubtypesEnum> _aclObjectClasss = null;
        /// <summary>
        /// Meaningful only while _hasAclScope is true. Clearing the flag leaves the last value
        /// here, but the AclScope getter no longer returns it.
        /// </summary>
        private AclScopeEnum _aclScope;
        /// <summary>
        /// Presence flag for _aclScope, needed because an enum field always holds some value. The
        /// AclScope setter sets it, and it is cleared only through HasAclScope or SetPropertyValue
        /// with null.
        /// </summary>
        private bool _hasAclScope = false;
        /// <summary>
        /// Created on first access, so CollectionRef never returns null. The writer recognises an
        /// unset reference by its empty TargetPath.
        /// </summary>
        private ICollectionObjectRef _collectionRef = null;
        /// <summary>
        /// This and the following collection fields use the same lazy pattern: null until the
        /// matching getter first runs, then a collection owned by this set.
        /// </summary>
        private IAtpBlueprintObjectRefCollection _derivedFromBlueprintRefs = null;
        private IAutosarEngineeringObjectCollection _engineeringObjects = null;
        private IAtpDefinitionObjectRefCollection _objectDefinitionRefs = null;
        /// <summary>
        /// Separate from _objectDefinitionRefs although it has the same type. Each is read,
        /// written, visited and deleted under its own name, and the two never share items.
        /// </summary>
        private IAtpDefinitionObjectRefCollection _objectDefintionRefs = null;
        private IReferrableObjectRefCollection _objectRefs = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public AclObjectSet()
        {
        }

        /// <summary>
        /// Constructor used by factory methods
        /// </summary>
        /// <param name="parent">The parent element for this object.</param>
        public AclObjectSet(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Constructor with initializing shortName.
        /// </summary>
        /// <param name="shortName">Initial shortName</param>
        public AclObjectSet(String shortName) : 
                base(shortName)
        {
        }

        #endregion

        #region Methods of IAclObjectSet

        /// <summary>
        /// Gets or sets the 'variationPoint' property. Type range: VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            // Returns the stored child or null. Unlike the collection getters, it never creates an
            // instance; CreateVariationPoint does that.
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                // A null value only clears the slot. This setter does not reset the ParentElement
                // of the child that was replaced.
                if (value != null)
                {
                    // Re-parents the new child so that navigation upward from it leads back to
                    // this set.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of 'IAtpBlueprint_BlueprintPolicys'.
        /// Type range: AtpBlueprint_BlueprintPolicyArObjects
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Because creation is lazy, reading Count through this property, as the visitor
                // and writer do, allocates an empty collection as a side effect.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Gets or sets the 'shortNamePattern' property.
        /// Type: String
        /// </summary>
        public String ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }

            set
            {
                // Any string is stored, including an empty one. Only null suppresses
                // SHORT-NAME-PATTERN in the writer, so an empty string is written as an empty
                // element.
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Gets the list of 'ReferrableSubtypesEnum'.
        /// Type: ReferrableSubtypesEnum
        /// </summary>
        public IList<ReferrableSubtypesEnum> AclObjectClasss
        {
            get
            {
                // A plain List, so added values get no parent link and no check that they are
                // defined enum members.
                if (_aclObjectClasss == null)
                {
                    _aclObjectClasss = new List<ReferrableSubtypesEnum>();
                }
                return _aclObjectClasss;
            }
        }

        /// <summary>
        /// Gets or sets the 'aclScope' property.
        /// Type: AclScopeEnum
        /// </summary>
        public AclScopeEnum AclScope
        {
            get
            {
                // Reading an unset optional value throws instead of returning a default.
                // GetPropertyValue and the writer avoid this by testing HasAclScope first.
                if (! this.HasAclScope)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'AclObjectSet.AclScope' failed. A value must be assigned first.");
                }
                return _aclScope;
            }

            set
            {
                _aclScope = value;
                // Any assignment marks the property present, including the enum's default value.
                this.HasAclScope = true;
            }
        }

        /// <summary>
        /// Indicates if the optional 'AclScope' property has been set.
        /// </summary>
        public bool HasAclScope
        {
            get
            {
                return _hasAclScope;
            }
            // Setting false hides the stored value without erasing it. Setting true on a set that
            // never received a value exposes the field's default enum value.
            set
            {
                _hasAclScope = value;
            }
        }

        /// <summary>
        /// Gets the object of 'ICollectionObjectRef'.
        /// Type range: CollectionObject
        /// </summary>
        public ICollectionObjectRef CollectionRef
        {
            get
            {
                // Creates the reference object when it is missing, so every null check on
                // CollectionRef elsewhere in this class succeeds.
                if (_collectionRef == null)
                {
                    _collectionRef = new CollectionObjectRef(this);
                }
                return _collectionRef;
            }
        }

        /// <summary>
        /// Gets the collection of 'IAtpBlueprintObjectRef'.
        /// Type range: AtpBlueprint
        /// </summary>
        public IAtpBlueprintObjectRefCollection DerivedFromBlueprintRefs
        {
            get
            {
                // Same lazy creation as BlueprintPolicys. The collection exists from first access
                // onward even if it stays empty.
                if (_derivedFromBlueprintRefs == null)
                {
                    _derivedFromBlueprintRefs = new AtpBlueprintObjectRefCollection(this);
                }
                return _derivedFromBlueprintRefs;
            }
        }
        
        /// <summary>
        /// Gets the collection of 'IAutosarEngineeringObjects'.
        /// Type range: AutosarEngineeringObject
        /// </summary>
        public IAutosarEngineeringObjectCollection EngineeringObjects
        {
            get
            {
                if (_engineeringObjects == null)
                {
                    _engineeringObjects = new AutosarEngineeringObjectCollection(this);
                }
                return _engineeringObjects;
            }
        }

        /// <summary>
        /// Gets the collection of 'IAtpDefinitionObjectRef'.
        /// Type range: AtpStructureElement
        /// </summary>
        public IAtpDefinitionObjectRefCollection ObjectDefinitionRefs
        {
            get
            {
                if (_objectDefinitionRefs == null)
                {
                    _objectDefinitionRefs = new AtpDefinitionObjectRefCollection(this);
                }
                return _objectDefinitionRefs;
            }
        }

        /// <summary>
        /// Gets the collection of 'IAtpDefinitionObjectRef'.
        /// Type range: AtpStructureElement
        /// </summary>
        public IAtpDefinitionObjectRefCollection ObjectDefintionRefs
        {
            get
            {
                // Backed by its own field and collection instance, independent of
                // ObjectDefinitionRefs.
                if (_objectDefintionRefs == null)
                {
                    _objectDefintionRefs = new AtpDefinitionObjectRefCollection(this);
                }
                return _objectDefintionRefs;
            }
        }

        /// <summary>
        /// Gets the collection of 'IReferrableObjectRef'.
        /// Type range: Referrable
        /// </summary>
        public IReferrableObjectRefCollection ObjectRefs
        {
            get
            {
                if (_objectRefs == null)
                {
                    // Creating the collection here means the visitor's Count check on ObjectRefs
                    // always has an instance to ask.
                    _objectRefs = new ReferrableObjectRefCollection(this);
                }
                return _objectRefs;
            }
        }

        #region Implementation of IAutosarObject

        /// <summary>
        /// [For special cases only -- not recommended, but sometimes needed in practice] Gets an Autosar child object of the AUTOSAR element using its 'Local Path' (shortName).
        /// </summary>
        /// <param name="shortName">The shortName of the child element searched in the artifact.</param>
        /// <returns>The child element if found or 'null' otherwise.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches direct children in a fixed order and returns the first non-null hit:
                // Desc, AdminData, Introduction, Annotations, VariationPoint, then
                // BlueprintPolicys. CollectionRef, the reference collections and
                // EngineeringObjects are not searched.
                IAutosarReferrableObject objectFound = null;
                // The cast to object makes each check a plain reference comparison with null,
                // bypassing any overloaded equality operator.
                if (((object) this.Desc != null))
                {
                    objectFound = (this.Desc)[shortName];
                    if (((object) objectFound != null))
                    {
                        return objectFound;
                    }
                }
                if (((object) this.AdminData != null))
                {
                    objectFound = (this.AdminData)[shortName];
                    if (((object) objectFound != null))
                    {
                        return objectFound;
                    }
                }
                if (((object) this.Introduction != null))
                {
                    objectFound = (this.Introduction)[shortName];
                    if (((object) objectFound != null))
                    {
                        return objectFound;
                    }
                }
                // Collections are asked directly without a null check. For BlueprintPolicys the
                // lazy getter ensures a collection exists before the lookup.
                objectFound = this.Annotations[shortName];
                if (((object) objectFound != null))
                {
                    return objectFound;
                }
                if (((object) this.VariationPoint != null))
                {
                    objectFound = (this.VariationPoint)[shortName];
                    if (((object) objectFound != null))
                    {
                        return objectFound;
                    }
                }
                objectFound = this.BlueprintPolicys[shortName];
                if (((object) objectFound != null))
                {
                    return objectFound;
                }
                // Null means no searched child matched; callers of this indexer must handle it.
                return null;
            }
        }

        #endregion


        #endregion

        /// <summary>
        /// Factory method for AUTOSAR element VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory's new object goes through the property setter so it gets this set as
            // parent. Any previous variation point is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Returns the instance just stored, not a second new one.
            return this.VariationPoint;
        }
        #region Overrides of AutosarObject

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped. Flagging an object in
            // DeleteChild is therefore enough to hide it from later visits.
            if (this.IsDeleted)
            {
                return;
            }
            // Visits this object at the caller's level before descending. The role is the property
            // name under which the parent reached it.
            visitor.Visit(this, role);
            // Children are one level deeper, and each branch below compares that level with
            // MaxLevel. With MaxLevel 0 only this object is visited: the level becomes 1, and 1 <=
            // 0 is false. With MaxLevel 1 the direct children are visited as well.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Empty collections are skipped, so visitors never receive an empty container.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && ((object) this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && ((object) this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && ((object) this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && ((object) this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // Single-valued children are visited only when present. The role string passed on
            // matches the property name used by GetPropertyValue.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && ((object) this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Count goes through the lazy getter, which may create an empty collection that is
            // then skipped.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.BlueprintPolicys.Count > 0)))
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }


            // The getter never returns null, so this condition depends only on the level.
            // CollectionRef is visited even when its target path is empty.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && ((object) this.CollectionRef != null)))
            {
                this.CollectionRef.AcceptVisitor(visitor, "CollectionRef");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.DerivedFromBlueprintRefs.Count > 0)))
            {
                this.DerivedFromBlueprintRefs.AcceptVisitor(visitor, "DerivedFromBlueprintRefs");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.EngineeringObjects.Count > 0)))
            {
                this.EngineeringObjects.AcceptVisitor(visitor, "EngineeringObjects");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ObjectDefinitionRefs.Count > 0)))
            {
                this.ObjectDefinitionRefs.AcceptVisitor(visitor, "ObjectDefinitionRefs");
            }

            // Visited under its own role name, separate from ObjectDefinitionRefs.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ObjectDefintionRefs.Count > 0)))
            {
                this.ObjectDefintionRefs.AcceptVisitor(visitor, "ObjectDefintionRefs");
            }

            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ObjectRefs.Count > 0)))
            {
                this.ObjectRefs.AcceptVisitor(visitor, "ObjectRefs");
            }

            // Restores the level so the parent's later siblings are visited at the parent's depth.
            // This must pair with the earlier increment even when no child was visited.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        #endregion


        #region IAutosarOperation Members

        /// <summary>
        /// One descriptor shared by all instances, built on the first read of TypeDescriptor and
        /// reused afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only once; later reads return the cached object without repeating the
                // additions below.
                if (_typeDescriptor == null)
                {
                    // Ties the class to its XML element name and qualified name. The base
                    // descriptor is linked so inherited metadata can be looked up through it.
                    _typeDescriptor = new TypeDescriptor(typeof(AclObjectSet));
                    _typeDescriptor.XsdName = "ACL-OBJECT-SET";
                    _typeDescriptor.QualifiedName = "AclObjectSet";
                    _typeDescriptor.Description = "This meta class represents the ability to denote a set of objects for which roles and rights (access control lists) shall be defined. It basically can define the objects based on * the nature of objects * the involved blueprints * the artifact in which the objects are serialized * the definition of the object (in a definition - value pattern) * individual reference objects";
                    _typeDescriptor.RecommendedPackage = "AclObjectSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records each interface this type answers to, so reflection-based tools can
                    // match it against interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAclObjectSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the helper descriptors, not created
                    // here. They are added in the same order in which WriteElementsAsXml writes
                    // the properties.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetHelper.TypeDescriptor.PropertyDescriptors["AclObjectClasss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetHelper.TypeDescriptor.PropertyDescriptors["AclScope"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetHelper.TypeDescriptor.PropertyDescriptors["CollectionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetHelper.TypeDescriptor.PropertyDescriptors["DerivedFromBlueprintRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetHelper.TypeDescriptor.PropertyDescriptors["EngineeringObjects"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetHelper.TypeDescriptor.PropertyDescriptors["ObjectDefinitionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetHelper.TypeDescriptor.PropertyDescriptors["ObjectDefintionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclObjectSetHelper.TypeDescriptor.PropertyDescriptors["ObjectRefs"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor; every instance reports the same object.
            return AclObjectSet.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a name known to the base never reaches the
            // checks below.
            object val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }

            // Names are matched exactly and case-sensitively. Collections are returned live, so
            // changing the returned object changes this set.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return BlueprintPolicys;
            }
            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return ShortNamePattern;
            }
            if (propertyName == "AclObjectClasss")
            {
                found = true;
                return AclObjectClasss;
            }
            if (propertyName == "AclScope")
            {
                // Unlike the AclScope getter, an unset value is reported as found with a null
                // result, so generic callers can read it without catching an exception. A set
                // value is returned boxed.
                found = true;
                if (HasAclScope)
                {
                    return AclScope;
                }
                return null;
            }
            if (propertyName == "CollectionRef")
            {
                found = true;
                return CollectionRef;
            }
            if (propertyName == "DerivedFromBlueprintRefs")
            {
                found = true;
                return DerivedFromBlueprintRefs;
            }
            if (propertyName == "EngineeringObjects")
            {
                found = true;
                return EngineeringObjects;
            }
            if (propertyName == "ObjectDefinitionRefs")
            {
                found = true;
                return ObjectDefinitionRefs;
            }
            if (propertyName == "ObjectDefintionRefs")
            {
                found = true;
                return ObjectDefintionRefs;
            }
            if (propertyName == "ObjectRefs")
            {
                found = true;
                return ObjectRefs;
            }
            // found is cleared explicitly so callers can tell an unknown name from a known
            // property whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets first chance; true means it handled the name and nothing here runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which removes the
                // variation point rather than failing.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            else if (propertyName == "BlueprintPolicys")
            {
                // Collection properties are replaced, not merged: existing items are cleared, then
                // the new ones are added in enumeration order. If value is null or not an
                // enumerable of the item type, as yields null and the foreach throws
                // NullReferenceException after the clear, leaving the collection empty.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy anyValue in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    this.BlueprintPolicys.Add(anyValue);
                }
                return true;
            }
            else if (propertyName == "ShortNamePattern")
            {
                // A non-string value becomes null through as, which makes the pattern absent.
                this.ShortNamePattern = (value as string);
                return true;
            }
            else if (propertyName == "AclObjectClasss")
            {
                // Same clear-then-add rule as the other collections. Duplicates in value are kept.
                this.AclObjectClasss.Clear();
                foreach (ReferrableSubtypesEnum anyValue in (value as IEnumerable<ReferrableSubtypesEnum>))
                {
                    this.AclObjectClasss.Add(anyValue);
                }
                return true;
            }
            else if (propertyName == "AclScope")
            {
                // Null clears only the presence flag. GetPropertyValue then reports null and the
                // writer omits ACL-SCOPE.
                if (value == null)
                {
                    this.HasAclScope = false;
                    return true;
                }
                // A direct cast, so anything other than a boxed AclScopeEnum throws
                // InvalidCastException and leaves the property unchanged.
                this.AclScope = ((AclScopeEnum)(value));
                return true;
            }
            else if (propertyName == "CollectionRef")
            {
                // The reference object itself cannot be replaced. Its contents are reached only
                // through the CollectionRef getter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'AclObjectSet.CollectionRef' is readonly.");
            }
            else if (propertyName == "DerivedFromBlueprintRefs")
            {
                this.DerivedFromBlueprintRefs.Clear();
                foreach (IAtpBlueprintObjectRef anyValue in (value as IEnumerable<IAtpBlueprintObjectRef>))
                {
                    this.DerivedFromBlueprintRefs.Add(anyValue);
                }
                return true;
            }
            else if (propertyName == "EngineeringObjects")
            {
                this.EngineeringObjects.Clear();
                foreach (IAutosarEngineeringObject anyValue in (value as IEnumerable<IAutosarEngineeringObject>))
                {
                    this.EngineeringObjects.Add(anyValue);
                }
                return true;
            }
            else if (propertyName == "ObjectDefinitionRefs")
            {
                this.ObjectDefinitionRefs.Clear();
                foreach (IAtpDefinitionObjectRef anyValue in (value as IEnumerable<IAtpDefinitionObjectRef>))
                {
                    this.ObjectDefinitionRefs.Add(anyValue);
                }
                return true;
            }
            else if (propertyName == "ObjectDefintionRefs")
            {
                // Targets its own collection; setting this name does not touch
                // ObjectDefinitionRefs.
                this.ObjectDefintionRefs.Clear();
                foreach (IAtpDefinitionObjectRef anyValue in (value as IEnumerable<IAtpDefinitionObjectRef>))
                {
                    this.ObjectDefintionRefs.Add(anyValue);
                }
                return true;
            }
            else if (propertyName == "ObjectRefs")
            {
                this.ObjectRefs.Clear();
                foreach (IReferrableObjectRef anyValue in (value as IEnumerable<IReferrableObjectRef>))
                {
                    this.ObjectRefs.Add(anyValue);
                }
                return true;
            }
            // False tells the caller that neither the base nor this class knows the name.
            return false;
        }

        #endregion

        #region Implementation of IXmlFormat

        /// <summary>
        /// This is a recursive method called to delete one of its children or itself from the XML DOM.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted or null to delete the complete branch.</param>
        /// <remarks>If objectToBeDeleted is null the caller is responsible for disconnecting the node from the DOM/parent node.</remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            //Verify if null first. null deletes current node.
            if (((Object)objectToBeDeleted) != null)
            {
                // A specific object is first emptied recursively by passing null to its own
                // DeleteChild, then flagged IsDeleted. Both happen before its slot is looked up,
                // so an object found in no slot is already emptied and flagged when the exception
                // below is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each block handles one slot. With a specific object, only the first slot holding it
            // is cleared and the method returns. With null, every block runs in turn and the whole
            // branch is cleared.
            if ((((Object) objectToBeDeleted) == null) 
                        || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))){
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (((Object)objectToBeDeleted) != null) return;
            }
            // Single-valued slots are compared by reference. With null, the slot is set to null
            // unconditionally.
            if ((((Object) objectToBeDeleted) == null) 
                        || ((Object) this.LongName == (Object) objectToBeDeleted)){
                this.LongName = null;
                if (((Object)objectToBeDeleted) != null) return;
            }
            if ((((Object) objectToBeDeleted) == null) 
                        || ((Object) this.Desc == (Object) objectToBeDeleted)){
                this.Desc = null;
                if (((Object)objectToBeDeleted) != null) return;
            }
            if ((((Object) objectToBeDeleted) == null) 
                        || ((Object) this.AdminData == (Object) objectToBeDeleted)){
                this.AdminData = null;
                if (((Object)objectToBeDeleted) != null) return;
            }
            if ((((Object) objectToBeDeleted) == null) 
                        || ((Object) this.Introduction == (Object) objectToBeDeleted)){
                this.Introduction = null;
                if (((Object)objectToBeDeleted) != null) return;
            }
            if ((((Object) objectToBeDeleted) == null) 
                        || (this.Annotations.Contains(objectToBeDeleted as IAnnotation))){
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (((Object)objectToBeDeleted) != null) return;
            }
            if ((((Object) objectToBeDeleted) == null) 
                        || ((Object) this.VariationPoint == (Object) objectToBeDeleted)){
                // Goes through the VariationPoint setter, which skips re-parenting for null.
                this.VariationPoint = null;
                if (((Object)objectToBeDeleted) != null) return;
            }
            // Collection slots delegate removal to the collection's DeleteChild, which receives
            // the same argument, null included.
            if ((((Object) objectToBeDeleted) == null) 
                        || (this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))){
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (((Object)objectToBeDeleted) != null) return;
            }
            if ((((Object) objectToBeDeleted) == null) || DerivedFromBlueprintRefs.Contains(objectToBeDeleted as IAtpBlueprintObjectRef)) {
                DerivedFromBlueprintRefs.DeleteChild(objectToBeDeleted);
                if (((Object)objectToBeDeleted) != null) return;
            }
            if ((((Object) objectToBeDeleted) == null) || ObjectDefinitionRefs.Contains(objectToBeDeleted as IAtpDefinitionObjectRef)) {
                ObjectDefinitionRefs.DeleteChild(objectToBeDeleted);
                if (((Object)objectToBeDeleted) != null) return;
            }
            // Handled separately from ObjectDefinitionRefs, so a reference held in both is removed
            // only from ObjectDefinitionRefs, the first match.
            if ((((Object) objectToBeDeleted) == null) || ObjectDefintionRefs.Contains(objectToBeDeleted as IAtpDefinitionObjectRef)) {
                ObjectDefintionRefs.DeleteChild(objectToBeDeleted);
                if (((Object)objectToBeDeleted) != null) return;
            }
            if ((((Object) objectToBeDeleted) == null) || ObjectRefs.Contains(objectToBeDeleted as IReferrableObjectRef)) {
                ObjectRefs.DeleteChild(objectToBeDeleted);
                if (((Object)objectToBeDeleted) != null) return;
            }
            // Last slot. It returns in both cases, so with null the method ends here after every
            // slot has been cleared.
            if ((((Object) objectToBeDeleted) == null) 
                        || (this.EngineeringObjects.Contains(objectToBeDeleted as IAutosarEngineeringObject))){
                this.EngineeringObjects.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a specific object was found in none of the slots above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Method to serialize the child elements of this object to XML (deep level).
        /// </summary>
        /// <param name="xmlWriter">XmlWriter to be used for serialization.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. ReadElementsFromXml also reads its base first, so
            // the two orders line up.
            base.WriteElementsAsXml(xmlWriter);
            // The order of the elements below must match the order of the checks in
            // ReadElementsFromXml, because the reader checks each element name once, in sequence.
            if (((Object) this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.BlueprintPolicys.Count > 0))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Enumerated by hand because each policy kind needs its own element name. For
                // items list, single, list: the first pass writes the list, skips the
                // not-modifiable loop, writes the single, and then the current item is a list
                // again. moveNext is still true, so a second pass writes the last list, keeping
                // the original order.
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                bool moveNext = enumerator.MoveNext();
                while (moveNext)
                {
                    // Reset so the outer loop ends unless one of the inner loops advanced the
                    // enumerator successfully.
                    moveNext = false;
                    while ((((Object) enumerator.Current) as IBlueprintPolicyList) != null)
                    {
                        IBlueprintPolicyList instance = ((IBlueprintPolicyList) enumerator.Current);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        instance.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                    while ((((Object) enumerator.Current) as IBlueprintPolicyNotModifiable) != null)
                    {
                        IBlueprintPolicyNotModifiable instance = ((IBlueprintPolicyNotModifiable) enumerator.Current);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        instance.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                    while ((((Object) enumerator.Current) as IBlueprintPolicySingle) != null)
                    {
                        IBlueprintPolicySingle instance = ((IBlueprintPolicySingle) enumerator.Current);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        instance.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }

                }

                xmlWriter.WriteEndElement();
            }
        
            // Tests the field directly; only null omits the element.
            if ((this._shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.AclObjectClasss.Count > 0))
            {
                xmlWriter.WriteStartElement("ACL-OBJECT-CLASSS", XmlFormatHelpers.ArNamespaceUrl);
                // Each value becomes its own ACL-OBJECT-CLASS element inside the container, in
                // list order, duplicates included.
                IEnumerator<ReferrableSubtypesEnum> enumerator = AclObjectClasss.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ReferrableSubtypesEnum dataValue = enumerator.Current;
                    xmlWriter.WriteStartElement("ACL-OBJECT-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    // Enum member names use underscores where the XML uses hyphens: a member named
                    // X_Y is written as X-Y. The reader applies the reverse replacement.
                    xmlWriter.WriteString(dataValue.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }
            if (this.HasAclScope)
            {
                xmlWriter.WriteStartElement("ACL-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                // Written with ToString as is, without the underscore replacement, and the reader
                // parses it as is.
                xmlWriter.WriteString(this.AclScope.ToString());
                xmlWriter.WriteEndElement();
            }
            // The getter never returns null, so TargetPath decides. A reference without a target
            // path produces no element.
            if (((Object) this.CollectionRef != null && !string.IsNullOrEmpty(this.CollectionRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("COLLECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.CollectionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.DerivedFromBlueprintRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("DERIVED-FROM-BLUEPRINT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprintObjectRef> enumerator = DerivedFromBlueprintRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpBlueprintObjectRef listValue = enumerator.Current;
                    xmlWriter.WriteStartElement("DERIVED-FROM-BLUEPRINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    listValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }
            if ((this.EngineeringObjects.Count > 0))
            {
                xmlWriter.WriteStartElement("ENGINEERING-OBJECTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAutosarEngineeringObject> enumerator = EngineeringObjects.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // A direct cast to the concrete class. An item implementing only the interface
                    // throws InvalidCastException partway through, after ENGINEERING-OBJECTS has
                    // been opened.
                    AutosarEngineeringObject listValue = ((AutosarEngineeringObject) enumerator.Current);
                    xmlWriter.WriteStartElement("AUTOSAR-ENGINEERING-OBJECT", XmlFormatHelpers.ArNamespaceUrl);
                    listValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }
            if ((this.ObjectDefinitionRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("OBJECT-DEFINITION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpDefinitionObjectRef> enumerator = ObjectDefinitionRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpDefinitionObjectRef listValue = enumerator.Current;
                    xmlWriter.WriteStartElement("OBJECT-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    listValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }
            if ((this.ObjectDefintionRefs.Count > 0))
            {
                // These element names keep this exact spelling, and the reader matches the same
                // spelling.
                xmlWriter.WriteStartElement("OBJECT-DEFINTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpDefinitionObjectRef> enumerator = ObjectDefintionRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpDefinitionObjectRef listValue = enumerator.Current;
                    xmlWriter.WriteStartElement("OBJECT-DEFINTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    listValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }
            if ((this.ObjectRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("OBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IReferrableObjectRef> enumerator = ObjectRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IReferrableObjectRef listValue = enumerator.Current;
                    xmlWriter.WriteStartElement("OBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    listValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
        
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child objects from the XML.
        /// </summary>
        /// <param name="xmlReader">XML reader to be used for de-serialization.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its own elements first and leaves the reader on the node where this
            // class's part begins.
            base.ReadElementsFromXml(xmlReader);
            // Out targets for TryParseEnum, reused across all the values read below.
            ReferrableSubtypesEnum aclObjectClass;
            AclScopeEnum aclScop;
            // Each optional element is recognised only if it is the current node when its check
            // runs. An element that appears out of this order is not consumed here and stays
            // current for the caller.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint attaches the new child to this set before the child reads
                // its own content. The assignment then stores the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances one node after the child's own read, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
            {
                // An empty container has no content and no end tag, so only the Read after this
                // block is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only on the container's matching end tag. Each recognised
                    // child is created in the collection before it reads its content, which keeps
                    // document order. Any other node is passed to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }

                }
        
                // Moves past the end tag, or past the empty element, leaving the next sibling
                // current.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // For a pattern element holding the text abc: the earlier Read moves onto the
                    // text, ReadContentAsString returns abc and leaves the reader on the end tag,
                    // and the Read after this block moves past it. An empty element stores
                    // nothing, so any previous pattern stays in place.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACL-OBJECT-CLASSS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "ACL-OBJECT-CLASS")))
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // Hyphens are turned back into underscores before parsing,
                                // reversing the writer. A value that fails to parse is not added,
                                // and the other values keep their order.
                                if (XmlFormatUtilities.TryParseEnum<ReferrableSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out aclObjectClass, this, "AclObjectClasss"))
                                {
                                    this.AclObjectClasss.Add(aclObjectClass);
                                }
                            }
                            // Consumes the ACL-OBJECT-CLASS end tag, or the element itself when it
                            // is empty.
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "ACL-OBJECT-CLASSS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACL-OBJECT-CLASSS");
                    }

                }
        
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACL-SCOPE")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACL-SCOPE");
                    // Only a successful parse assigns the value and sets the presence flag. On
                    // failure, HasAclScope keeps its previous state.
                    if (XmlFormatUtilities.TryParseEnum<AclScopeEnum>(xmlReader.ReadContentAsString(), out aclScop, this, "AclScope"))
                    {
                        this.AclScope = aclScop;
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COLLECTION-REF")))
            {
                // Fills the lazily created reference object in place instead of creating a new
                // one.
                this.CollectionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DERIVED-FROM-BLUEPRINT-REFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "DERIVED-FROM-BLUEPRINT-REF")))
                        {
                            // AddNew appends a reference owned by the collection, which then reads
                            // its own content, so references keep document order.
                            this.DerivedFromBlueprintRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "DERIVED-FROM-BLUEPRINT-REFS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DERIVED-FROM-BLUEPRINT-REFS");
                    }

                }
        
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ENGINEERING-OBJECTS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "AUTOSAR-ENGINEERING-OBJECT")))
                        {
                            // Engineering objects are created through the collection's AddNew, so
                            // the writer later meets them as the concrete class it casts to.
                            this.EngineeringObjects.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "ENGINEERING-OBJECTS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ENGINEERING-OBJECTS");
                    }

                }
        
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OBJECT-DEFINITION-REFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "OBJECT-DEFINITION-REF")))
                        {
                            this.ObjectDefinitionRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "OBJECT-DEFINITION-REFS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OBJECT-DEFINITION-REFS");
                    }

                }
        
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OBJECT-DEFINTION-REFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "OBJECT-DEFINTION-REF")))
                        {
                            // Matches the same spelling that WriteElementsAsXml writes for this
                            // collection.
                            this.ObjectDefintionRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "OBJECT-DEFINTION-REFS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OBJECT-DEFINTION-REFS");
                    }

                }
        
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OBJECT-REFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "OBJECT-REF")))
                        {
                            this.ObjectRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "OBJECT-REFS")))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OBJECT-REFS");
                    }

                }
        
                // The final Read leaves the reader on whatever follows OBJECT-REFS, for the caller
                // to continue from.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
