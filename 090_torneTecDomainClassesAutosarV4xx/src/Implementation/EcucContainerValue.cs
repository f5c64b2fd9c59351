/*
 * Models one ECU configuration container value: a node holding an index, a reference to its
 * definition, parameter values, reference values, nested sub-containers and an optional variation
 * point. The child collections and the definition reference are created on first access, with this
 * object passed to their constructors, so reading them never yields null. The same children are
 * reached through several generic paths: short-name lookup, visitor traversal, name-based property
 * get and set, and deletion. Each path walks the children in a fixed order. Sorting compares the
 * definition reference first, then the index, and optionally the short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Represents a Container definition in the ECU Configuration Description.
    /// </summary>
    public partial class EcucContainerValue : AutosarIdentifiableObject, IEcucContainerValue
    {
        #region Construction
        public EcucContainerValue()
        {
        }

        /// <override></override>
        public override int CompareTo(object obj)
        {
            // Objects that are not container values fall back to the base comparison. A null
            // argument returns 1, so this instance sorts after null.
            IEcucContainerValue otherEcucContainerValue = obj as IEcucContainerValue;
            if (otherEcucContainerValue == null)
            {
                return (obj == null) ? 1 : base.CompareTo(obj);
            }
            // First ordering key is the definition reference; containers of different definitions
            // never reach the index check.
            int result = DefinitionRef.CompareTo(otherEcucContainerValue.DefinitionRef);
            if (result != 0)
            {
                return result;
            }
            // Second key is the index, compared through the shared indexable-value helper, so
            // containers of the same definition are ordered by index.
            result = DomainClassHelpers.CompareEcucIndexableValueIndex(this, otherEcucContainerValue);
            if (result != 0)
            {
                return result;
            }
            // The third key, short name, is used only when the global switch is set. Otherwise two
            // containers with equal definition and index compare as 0, even if their short names
            // differ.
            if (V4xxSwitches.CompareEcucContainerValuesByShortName)
            {
                result = base.CompareTo(otherEcucContainerValue);
                if (result != 0)
                {
                    return result;
                }
            }
            
            return 0;
        }

        public EcucContainerValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public EcucContainerValue(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region IEcucContainerValue Members
        /// <summary>
        /// Index is kept as a string. The setter reports a pattern-constraint message to the
        /// validator when the value fails the positive-integer check, but it stores the value
        /// anyway, so invalid text is reported rather than rejected.
        /// </summary>
        public string Index
        {
            get
            {
                return _index;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Index", value));
                }
                _index = value;
            }
        }
        /// <summary>
        /// Created on first read with this container passed to its constructor, so the getter never
        /// returns null. The XML writer skips it while its target path is empty.
        /// </summary>
        public IEcucContainerDefObjectRef DefinitionRef
        {
            get
            {
                if (_definitionRef == null)
                {
                    _definitionRef = new EcucContainerDefObjectRef(this);
                }
                return _definitionRef;
            }
        }
        /// <summary>
        /// Like the other two collections below, this is created lazily, so merely reading the
        /// property (including from the indexer, visitor or serializer) allocates it.
        /// </summary>
        public IEcucContainerValue_ParameterValuesCollection ParameterValues
        {
            get
            {
                if (_parameterValues == null)
                {
                    _parameterValues = new EcucContainerValue_ParameterValuesCollection(this);
                }
                return _parameterValues;
            }
        }
        public IEcucContainerValue_ReferenceValuesCollection ReferenceValues
        {
            get
            {
                if (_referenceValues == null)
                {
                    _referenceValues = new EcucContainerValue_ReferenceValuesCollection(this);
                }
                return _referenceValues;
            }
        }
        public IEcucContainerValueCollection SubContainers
        {
            get
            {
                if (_subContainers == null)
                {
                    _subContainers = new EcucContainerValueCollection(this);
                }
                return _subContainers;
            }
        }
        private IVariationPoint _variationPoint;
        /// <summary>
        /// The setter makes this container the parent of the assigned point. Assigning null just
        /// clears the field.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint; 
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region IEcucContainerValue Aggregation Constraints Member
        /// <summary>
        /// Short-name lookup over all owned children: sub-containers first, then description, admin
        /// data, introduction, annotations, parameter values, reference values and finally the
        /// variation point. The first non-null hit wins, so if a sub-container and a parameter
        /// value share a short name, the sub-container is returned. Returns null when nothing
        /// matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child = SubContainers[shortName];
                if (child != null)
                {
                    return child;
                }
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
                child = ParameterValues[shortName];
                if (child != null)
                {
                    return child;
                }
                child = ReferenceValues[shortName];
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
                return null;
            }
        }
        #endregion

        #region IHasVariationPoint Members
        /// <summary>
        /// Replaces any existing variation point with a factory-made one. Assigning through the
        /// property setter links it to this container before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Visitor
        /// <override></override>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted container and its whole subtree are skipped.
            if (IsDeleted)
            {
                return;
            }
            // The node itself is visited before the depth is raised, so it is reported even when
            // the visitor is already at its maximum level.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Children are visited only while the raised level stays within MaxLevel, and each
            // slot repeats that check and is skipped when empty or null. Example: with
            // CurrentLevel 0 and MaxLevel 0, this container is visited, the level rises to 1, and
            // all children are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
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
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Because the getter creates the reference on first access, this check passes and
                // the reference is visited whenever the level allows.
                if (DefinitionRef != null)
                {
                    DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ParameterValues.Count > 0)
                {
                    ParameterValues.AcceptVisitor(visitor, "ParameterValues");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ReferenceValues.Count > 0)
                {
                    ReferenceValues.AcceptVisitor(visitor, "ReferenceValues");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SubContainers.Count > 0)
                {
                    SubContainers.AcceptVisitor(visitor, "SubContainers");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Restores the level so that sibling visits start from the depth at which this call
            // began.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptorProvider Implementation
        /// <summary>
        /// Shared by all instances; it is built on the first read of TypeDescriptor and then
        /// reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Gets the type descriptor of this instance's type.
        /// </summary>
        /// <value>The type descriptor.</value>
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucContainerValue));
                    _typeDescriptor.XsdName = "ECUC-CONTAINER-VALUE";
                    _typeDescriptor.QualifiedName = "EcucContainerValue";
                    _typeDescriptor.Description = "Represents a Container definition in the ECU Configuration Description.";
                    // Linking to the base type's descriptor lets inherited properties be found
                    // through that chain; only the properties introduced by this type are added
                    // below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    //
                    // Implemented interfaces
                    //
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    //
                    // Add PropertyDescriptors
                    //
                    _typeDescriptor.PropertyDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucContainerValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucContainerValueHelper.TypeDescriptor.PropertyDescriptors["ParameterValues"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucContainerValueHelper.TypeDescriptor.PropertyDescriptors["ReferenceValues"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucContainerValueHelper.TypeDescriptor.PropertyDescriptors["SubContainers"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// The IAutosarObject interface implementation requiring this.
        /// </summary>
        /// <returns>Type descriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the static descriptor, so callers holding a base-typed reference
            // get this type's descriptor.
            return TypeDescriptor;
        }
        #endregion

        #region Abstract Type Implementation
        /// <summary>
        /// Backing fields. All but _index are filled lazily by their getters; _index stays null
        /// until set, which the XML writer uses to omit INDEX.
        /// </summary>
        private string _index;
        private IEcucContainerDefObjectRef _definitionRef;
        private IEcucContainerValue_ParameterValuesCollection _parameterValues;
        private IEcucContainerValue_ReferenceValuesCollection _referenceValues;
        private IEcucContainerValueCollection _subContainers;
        #endregion

        #region Property Value Access
        /// <summary>
        /// Base properties are resolved first, so only names the base does not know reach the
        /// checks below. Reading a collection name creates that collection if needed. An unknown
        /// name returns null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Index")
            {
                found = true;
                return Index;
            }
            if (propertyName == "DefinitionRef")
            {
                found = true;
                return DefinitionRef;
            }
            if (propertyName == "ParameterValues")
            {
                found = true;
                return ParameterValues;
            }
            if (propertyName == "ReferenceValues")
            {
                found = true;
                return ReferenceValues;
            }
            if (propertyName == "SubContainers")
            {
                found = true;
                return SubContainers;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }
        /// <summary>
        /// The base gets the first chance. A result of true means the name was handled either there
        /// or here; false means the name is unknown to both.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Index")
            {
                // A value that is not a string becomes null through the cast, and null is stored.
                Index = value as string;
                return true;
            }
            if (propertyName == "DefinitionRef")
            {
                // The definition reference is a readonly property.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucContainerValue.DefinitionRef' is readonly.");
            }
            if (propertyName == "ParameterValues")
            {
                // The list is cleared and then refilled from the value. A value that is not the
                // expected sequence makes the foreach throw after the clear, which leaves the list
                // empty.
                ParameterValues.Clear();
                foreach (IEcucContainerValue_ParameterValue aParameterValues in value as IEnumerable<IEcucContainerValue_ParameterValue>)
                {
                    ParameterValues.Add(aParameterValues);
                }
                return true;
            }
            if (propertyName == "ReferenceValues")
            {
                // Same clear-then-refill handling as the parameter values above.
                ReferenceValues.Clear();
                foreach (IEcucContainerValue_ReferenceValue aReferenceValues in value as IEnumerable<IEcucContainerValue_ReferenceValue>)
                {
                    ReferenceValues.Add(aReferenceValues);
                }
                return true;
            }
            if (propertyName == "SubContainers")
            {
                SubContainers.Clear();
                foreach (IEcucContainerValue aSubContainers in value as IEnumerable<IEcucContainerValue>)
                {
                    SubContainers.Add(aSubContainers);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not a variation point clears the current one.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion

        #region IAutosarObjectBase Members
        /// <override></override>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own subtree is deleted first (a null argument to it means all of its
            // children), and the target is flagged deleted before it is detached here.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc= null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction= null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ParameterValues.Contains(objectToBeDeleted as IEcucContainerValue_ParameterValue))
            {
                ParameterValues.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceValues.Contains(objectToBeDeleted as IEcucContainerValue_ReferenceValue))
            {
                ReferenceValues.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SubContainers.Contains(objectToBeDeleted as IEcucContainerValue))
            {
                SubContainers.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Last slot: a match, or a null argument, clears the variation point. A non-null
            // object found in no slot reaches the exception.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
    }
}
