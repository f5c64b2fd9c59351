/*
 * Holds one port-prototype blueprint element of the model tree, reaches its parts by name or
 * through a visitor, and moves it to and from XML. The variation point and the short-name pattern
 * are plain settable fields. The four child lists and the interface reference are instead created
 * on first read of their property, owned by this object, so those properties never return null.
 * GetPropertyValue, SetPropertyValue and the two XML methods let the base class handle inherited
 * members first. The indexer, AcceptVisitor and DeleteChild cover inherited holders such as Desc
 * and Annotations themselves. Writing and reading use one fixed element order, and reading accepts
 * the elements only in that order, after the base class has consumed its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface IPortPrototypeBlueprint
    /// <summary>
    /// Default implementation for interface 'IPortPrototypeBlueprint'.
    /// </summary>
    /// <remarks>
    /// This meta-class represents the ability to express a blueprint of a PortPrototype by referring to a particular PortInterface. This blueprint can then be used as a guidance to create particular PortPrototypes which are defined according to this blueprint. By this it is possible to standardize application interfaces without the need to also standardize software-components with PortPrototypes typed by the standardized PortInterfaces.
    /// </remarks>
    public class PortPrototypeBlueprint
        : AutosarIdentifiableObject, IPortPrototypeBlueprint
    {
        #region Fields

        /// <summary>
        /// Optional single child; null means no variation point. It is assigned through the
        /// VariationPoint setter so that the child's parent link is set at the same time.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing list for BlueprintPolicys. It stays null until the property getter first runs,
        /// which then creates an empty list owned by this object.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Plain text value with no owner link. Null means absent, and WriteElementsAsXml then
        /// emits no SHORT-NAME-PATTERN element.
        /// </summary>
        private String _shortNamePattern;
        /// <summary>
        /// Backing list for InitValues, created lazily by its getter. Order matters: entries are
        /// written in list order and read back by appending, so a round trip keeps it.
        /// </summary>
        private IPortPrototypeBlueprintInitValueCollection _initValues;
        /// <summary>
        /// Backing object for InterfaceRef, created on first read. It is not replaced afterwards,
        /// because SetPropertyValue refuses the name and ReadElementsFromXml reads into the
        /// existing object.
        /// </summary>
        private IPortInterfaceObjectRef _interfaceRef;
        /// <summary>
        /// Backing list for ProvidedComSpecs, created lazily. It may mix several com-spec kinds,
        /// and each is written under the element name of its runtime kind.
        /// </summary>
        private IPortPrototypeBlueprint_ProvidedComSpecsCollection _providedComSpecs;
        /// <summary>
        /// Backing list for RequiredComSpecs, created lazily. Like the provided list it may hold
        /// several kinds side by side, in any order.
        /// </summary>
        private IPortPrototypeBlueprint_RequiredComSpecsCollection _requiredComSpecs;
        /// <summary>
        /// Static cache shared by every instance. The TypeDescriptor getter builds it once on first
        /// access and then returns the same object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion
        #region ctors

        /// <summary>
        /// The default ctor.
        /// </summary>
        public PortPrototypeBlueprint()
        {
        }

        /// <summary>
        /// Another ctor.
        /// </summary>
        /// <param name="parent">The owning parent of this object.</param>
        public PortPrototypeBlueprint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Another ctor.
        /// </summary>
        /// <param name="shortName">The short name of this object.</param>
        public PortPrototypeBlueprint(string shortName)
            : base(shortName)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the property <c>VariationPoint</c>.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Besides storing the value, the setter makes this object the parent of a non-null
            // value. Assigning null only clears the field.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the property <c>BlueprintPolicys</c>.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // First read builds an empty list owned by this object. Callers, the Count checks
                // in AcceptVisitor and WriteElementsAsXml, and the indexer therefore never meet a
                // null list.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Gets or sets the property <c>ShortNamePattern</c>.
        /// </summary>
        public String ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            // No parent link and no validation. Any string, including null or empty, is stored
            // exactly as given.
            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Ordered list of initial values for the blueprinted PortPrototype. Note that in the list only the init-values for explicitly blue printed elements are relevant. If for example a particular DataElement of the portInterface is list as IsStatic, then also a init-value for this DataElement must be mentioned here. However if all DataElements of a interface are defined as IsStatic then it would be enough to list a init-value for the first one. All the following rules apply.
        /// </summary>
        public IPortPrototypeBlueprintInitValueCollection InitValues
        {
            get
            {
                // Created on first read, like BlueprintPolicys. The list keeps the order in which
                // entries are added, and that order is what WriteElementsAsXml emits.
                if (_initValues == null)
                {
                    _initValues = new PortPrototypeBlueprintInitValueCollection(this);
                }
                return _initValues;
            }
        }

        /// <summary>
        /// Gets the property <c>InterfaceRef</c>.
        /// </summary>
        public IPortInterfaceObjectRef InterfaceRef
        {
            get
            {
                // The getter always returns an object, making a fresh reference owned by this
                // blueprint when none exists yet. An unset reference is therefore recognised by
                // its TargetPath rather than by null, as WriteElementsAsXml does.
                if (_interfaceRef == null)
                {
                    _interfaceRef = new PortInterfaceObjectRef(this);
                }
                return _interfaceRef;
            }
        }

        /// <summary>
        /// Provided com-specs for explicitly blueprinted PortPrototypes. The order of the com-specs in this list must match the order of the provided elements in the port-interface. If for a ClientServerInterface there are operations defined which are declared in the classic as well as the adaptive platform it is required to have independent ProvidedComSpecs for both platforms. In such cases the order as created from the sender-receiver- and client-server-interface is still required with the difference that only com-specs shall be added for those elements which are desired by the blueprint. In addition if the port-interface is sender-receiver then the blueprint shall express whether queued or non-queued communication should express the com-spec in the provided-queued-com-spec or provided-non-queued-com-spec fragment. The fragment ordering shall be the same as the order of the data-element prototypes in the senderReceiverInterface. For a client-server-interface the operation com-specs are specified in the according provided-com-specs fragment. Also, the com-spec can then be refined using client-server-com-specs, which determines details of the C/S-communication.
        /// </summary>
        public IPortPrototypeBlueprint_ProvidedComSpecsCollection ProvidedComSpecs
        {
            get
            {
                // Lazily created, like the other lists. The reader appends com-specs in file order
                // and the writer emits them in list order, so their sequence is kept across a
                // round trip.
                if (_providedComSpecs == null)
                {
                    _providedComSpecs = new PortPrototypeBlueprint_ProvidedComSpecsCollection(this);
                }
                return _providedComSpecs;
            }
        }

        /// <summary>
        /// Required com-specs for explicitly blueprinted PortPrototypes. The order of the com-specs in this list must match the order of the required elements in the port-interface. If for a ClientServerInterface there are operations defined which are declared in the classic as well as the adaptive platform it is required to have independent RequiredComSpecs for both platforms. In such cases the order as created from the sender-receiver- and client-server- interface is still required with the difference that only com-specs shall be added for those elements which are desired by the blueprint. In addition if the port-interface is sender-receiver then the blueprint shall express whether queued or non-queued communication should express the com-spec in the required-queued-com-spec or required-non-queued-com-spec fragment. The fragment ordering shall be the same as the order of the data-element prototypes in the senderReceiverInterface. For a client-server-interface the operation com-specs are specified in the according required-com-specs fragment. Also, the com-spec can then be refined using client-server-com-specs, which determines details of the C/S-communication.
        /// </summary>
        public IPortPrototypeBlueprint_RequiredComSpecsCollection RequiredComSpecs
        {
            get
            {
                // Lazily created. It follows the same ordering rule as ProvidedComSpecs, with the
                // required com-spec kinds.
                if (_requiredComSpecs == null)
                {
                    _requiredComSpecs = new PortPrototypeBlueprint_RequiredComSpecsCollection(this);
                }
                return _requiredComSpecs;
            }
        }

        /// <summary>
        /// Gets a named sub object of this object. This method looks up all child
        /// objects and does not traverse through any child objects.
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>Returns the referred object if one is found, otherwise <c>null</c>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Asks each child holder in a fixed order and returns the first non-null hit:
                // Desc, AdminData, Introduction, Annotations, VariationPoint, then the four lists.
                // For example, if an init value and a provided com-spec both answer to the name
                // "A", the init value wins because InitValues is asked first. Single children are
                // cast to IAutosarObject and asked through their own indexer.
                IAutosarReferrableObject result;
                // Optional single children are asked only when present. A missing one is skipped
                // rather than causing a failed call.
                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is asked without a null check, unlike the optional single children
                // above it.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // The list properties are read directly, which creates any list still missing. A
                // name lookup can therefore leave empty lists behind as a side effect.
                result = this.BlueprintPolicys[shortName];
                if (result != null)
                {
                    return result;
                }
                result = this.InitValues[shortName];
                if (result != null)
                {
                    return result;
                }
                result = this.ProvidedComSpecs[shortName];
                if (result != null)
                {
                    return result;
                }
                result = this.RequiredComSpecs[shortName];
                if (result != null)
                {
                    return result;
                }
                // No holder returned a match for the name, so the result is null.
                return null;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Creates an object of type 'VariationPoint' that can be used to set 'VariationPoint' in <see cref="IPortPrototypeBlueprint" />.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any current variation point with a new one from the factory. The setter
            // links it to this object, and the getter then returns that same instance.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts the given visitor.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The role this object plays.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, together with everything below it; the visitor
            // is not called for it or its children.
            if (IsDeleted)
            {
                return;
            }
            // The visitor sees this object before any of its children, with the role supplied by
            // the caller (null by default).
            visitor.Visit(this, role);
            // Children are one level deeper. Each child is visited only while CurrentLevel <=
            // MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, this object is visited,
            // the level becomes 1, every check fails, and no child is visited.
            visitor.CurrentLevel++;
            // Each list is visited as one object under its property name, and only when it is
            // non-empty. Reading Count creates a missing list, but an empty one is not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // The role strings passed here are the property names, so a visitor can tell which
            // slot a child came from.
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
            {
                ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.InitValues.Count > 0)
            {
                ((IAutosarObjectBase)InitValues).AcceptVisitor(visitor, "InitValues");
            }
            // InterfaceRef's getter never yields null, so this check depends only on the level
            // limit. The reference is visited even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && InterfaceRef != null)
            {
                ((IAutosarObjectBase)InterfaceRef).AcceptVisitor(visitor, "InterfaceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProvidedComSpecs.Count > 0)
            {
                ((IAutosarObjectBase)ProvidedComSpecs).AcceptVisitor(visitor, "ProvidedComSpecs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequiredComSpecs.Count > 0)
            {
                ((IAutosarObjectBase)RequiredComSpecs).AcceptVisitor(visitor, "RequiredComSpecs");
            }
            // Restores the level before returning. Later siblings visited by the parent are then
            // compared against the same depth; without this, each later sibling would be one level
            // deeper.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor for this object.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field. Every later call,
                // including those through GetTypeDescriptor, returns this same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PortPrototypeBlueprint));
                    _typeDescriptor.XsdName = @"PORT-PROTOTYPE-BLUEPRINT";
                    _typeDescriptor.QualifiedName = "PortPrototypeBlueprint";
                    _typeDescriptor.Description = @"This meta-class represents the ability to express a blueprint of a PortPrototype by referring to a particular PortInterface. This blueprint can then be used as a guidance to create particular PortPrototypes which are defined according to this blueprint. By this it is possible to standardize application interfaces without the need to also standardize software-components with PortPrototypes typed by the standardized PortInterfaces.";
                    _typeDescriptor.RecommendedPackage = @"PortPrototypeBlueprints";
                    // Links this descriptor to the one of AutosarIdentifiableObject, the class
                    // this one derives from.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Each realised interface is recorded by adding that interface helper's
                    // existing descriptor, so shared helper descriptors are referenced rather than
                    // new ones built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // This class's own properties are not described again. Their descriptors are
                    // taken by name from the interface helpers that declare them, in the same
                    // order in which WriteElementsAsXml emits the elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"InitValues"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"InterfaceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"ProvidedComSpecs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintHelper.TypeDescriptor.PropertyDescriptors[@"RequiredComSpecs"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the respective type descriptor <see cref="ITypeDescriptor" /> of this object.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so all instances report the same object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Returns whether the property could be found or not.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets first chance. A name it knows is answered there and never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Names are matched with C#'s ordinal, case-sensitive string equality, so
            // "variationPoint" would not match here.
            if (propertyName == @"VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == @"BlueprintPolicys")
            {
                found = true;
                // Reading a list property here creates the list if it is missing, so a lookup
                // returns an empty list, not null.
                return BlueprintPolicys;
            }
            if (propertyName == @"ShortNamePattern")
            {
                found = true;
                return ShortNamePattern;
            }
            if (propertyName == @"InitValues")
            {
                found = true;
                return InitValues;
            }
            if (propertyName == @"InterfaceRef")
            {
                found = true;
                return InterfaceRef;
            }
            if (propertyName == @"ProvidedComSpecs")
            {
                found = true;
                return ProvidedComSpecs;
            }
            if (propertyName == @"RequiredComSpecs")
            {
                found = true;
                return RequiredComSpecs;
            }
            // Unknown name: the result is null with found set to false. Callers must check found,
            // since null is also a legitimate value of VariationPoint or ShortNamePattern.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns>Returns whether the property could be found or not.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited names first, and a true result from it ends the
            // call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == @"VariationPoint")
            {
                // The as-cast turns a value of any other type into null. Setting the property then
                // clears the variation point instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == @"BlueprintPolicys")
            {
                ((System.Collections.Generic.ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Clear();
                // Lists are replaced, not merged. After the Clear above, each element of the given
                // sequence is added in enumeration order; for example, a list holding [p1, p2] set
                // to [p3] ends up as [p3].
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy tmp = enumerator.Current;
                    ((System.Collections.Generic.ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Add(tmp);
                }
                return true;
            }
            if (propertyName == @"ShortNamePattern")
            {
                // A non-string value becomes null through the as-cast and clears the pattern.
                ShortNamePattern = value as string;
                return true;
            }
            if (propertyName == @"InitValues")
            {
                ((System.Collections.Generic.ICollection<IPortPrototypeBlueprintInitValue>)InitValues).Clear();
                // The same clear-then-copy as for BlueprintPolicys. The resulting order of the
                // init values is the enumeration order of value.
                System.Collections.Generic.IEnumerator<IPortPrototypeBlueprintInitValue> enumerator = (value as System.Collections.Generic.IEnumerable<IPortPrototypeBlueprintInitValue>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPortPrototypeBlueprintInitValue tmp = enumerator.Current;
                    ((System.Collections.Generic.ICollection<IPortPrototypeBlueprintInitValue>)InitValues).Add(tmp);
                }
                return true;
            }
            if (propertyName == @"InterfaceRef")
            {
                // The reference object belongs to this blueprint and cannot be swapped by name.
                // Callers work on the object returned by InterfaceRef instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PortPrototypeBlueprint.InterfaceRef' is readonly.");
            }
            if (propertyName == @"ProvidedComSpecs")
            {
                ((System.Collections.Generic.ICollection<IPortPrototypeBlueprint_ProvidedComSpec>)ProvidedComSpecs).Clear();
                // Replaces the provided com-specs with the given sequence, keeping its order,
                // which the writer later preserves.
                System.Collections.Generic.IEnumerator<IPortPrototypeBlueprint_ProvidedComSpec> enumerator = (value as System.Collections.Generic.IEnumerable<IPortPrototypeBlueprint_ProvidedComSpec>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPortPrototypeBlueprint_ProvidedComSpec tmp = enumerator.Current;
                    ((System.Collections.Generic.ICollection<IPortPrototypeBlueprint_ProvidedComSpec>)ProvidedComSpecs).Add(tmp);
                }
                return true;
            }
            if (propertyName == @"RequiredComSpecs")
            {
                ((System.Collections.Generic.ICollection<IPortPrototypeBlueprint_RequiredComSpec>)RequiredComSpecs).Clear();
                // Replaces the required com-specs with the given sequence in its order.
                System.Collections.Generic.IEnumerator<IPortPrototypeBlueprint_RequiredComSpec> enumerator = (value as System.Collections.Generic.IEnumerable<IPortPrototypeBlueprint_RequiredComSpec>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPortPrototypeBlueprint_RequiredComSpec tmp = enumerator.Current;
                    ((System.Collections.Generic.ICollection<IPortPrototypeBlueprint_RequiredComSpec>)RequiredComSpecs).Add(tmp);
                }
                return true;
            }
            // False tells the caller that neither the base class nor this class knows the name.
            return false;
        }

        /// <summary>
        /// Deletes a child object of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target is first emptied of its own children, by a recursive
            // DeleteChild(null) on it, and flagged as deleted. Only then does this object look for
            // the slot that holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (((System.Collections.Generic.ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific object, stop at the first holder that contained it, so the later
                // holders are not touched.
                if (objectToBeDeleted != null) return;
            }
            // Single children are matched by reference identity, not by equality, and detached by
            // setting the property to null.
            if (objectToBeDeleted == null || (object.ReferenceEquals(LongName, objectToBeDeleted)))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object.ReferenceEquals(Desc, objectToBeDeleted)))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object.ReferenceEquals(AdminData, objectToBeDeleted)))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object.ReferenceEquals(Introduction, objectToBeDeleted)))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Lists are searched with Contains. The object found there is removed through the
            // list's own DeleteChild, which receives null when every child is being deleted.
            if (objectToBeDeleted == null || (((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object.ReferenceEquals(VariationPoint, objectToBeDeleted)))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (((System.Collections.Generic.ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
            {
                ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (((System.Collections.Generic.ICollection<IPortPrototypeBlueprintInitValue>)InitValues).Contains(objectToBeDeleted as IPortPrototypeBlueprintInitValue)))
            {
                ((IAutosarObjectBase)InitValues).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (((System.Collections.Generic.ICollection<IPortPrototypeBlueprint_ProvidedComSpec>)ProvidedComSpecs).Contains(objectToBeDeleted as IPortPrototypeBlueprint_ProvidedComSpec)))
            {
                ((IAutosarObjectBase)ProvidedComSpecs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (((System.Collections.Generic.ICollection<IPortPrototypeBlueprint_RequiredComSpec>)RequiredComSpecs).Contains(objectToBeDeleted as IPortPrototypeBlueprint_RequiredComSpec)))
            {
                ((IAutosarObjectBase)RequiredComSpecs).DeleteChild(objectToBeDeleted);
                // Last holder: it returns unconditionally, which also ends a delete-all run
                // started with a null argument.
                return;
            }
            // Reached only for a non-null object that no holder contained. By then it has already
            // been emptied and marked deleted by the first step.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the element specific content of this object.
        /// </summary>
        /// <param name="xmlWriter">The xml writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first, so the inherited elements come before these. The
            // sequence below is the one ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // The variation point is written only when set, wrapped in a VARIATION-POINT element
            // whose content the child writes itself.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Count creates the list if it was never read. An empty list produces no
            // BLUEPRINT-POLICYS element at all.
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Each policy is wrapped in an element named after its runtime kind. Each inner
                // loop writes a run of consecutive items of its kind, and the outer loop repeats
                // while an inner loop advanced, so list order is kept. For example, with [single,
                // list], pass one skips the list and not-modifiable checks and writes the single
                // item; pass two writes the list item, MoveNext fails and the loop ends.
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = ((System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
                bool moveToNextObject = enumerator.MoveNext();
                while (moveToNextObject)
                {
                    // Reset at the start of each pass; only a successful MoveNext in some inner
                    // loop sets it again.
                    moveToNextObject = false;
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList tmp = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable tmp = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle tmp = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tested on the field, so null is skipped while any non-null string is written as
            // element text.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (this.InitValues.Count > 0)
            {
                xmlWriter.WriteStartElement("INIT-VALUES", XmlFormatHelpers.ArNamespaceUrl);
                // Every entry must be the concrete PortPrototypeBlueprintInitValue class, because
                // the direct cast throws InvalidCastException for any other implementation of the
                // interface.
                System.Collections.Generic.IEnumerator<IPortPrototypeBlueprintInitValue> enumerator = ((System.Collections.Generic.IEnumerable<IPortPrototypeBlueprintInitValue>)InitValues).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    PortPrototypeBlueprintInitValue tmp = (PortPrototypeBlueprintInitValue)enumerator.Current;
                    xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    tmp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Because the getter always creates a reference, the null test alone would always
            // pass. The TargetPath test is what leaves out a reference with no target.
            if (InterfaceRef != null && !string.IsNullOrEmpty(InterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)InterfaceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ProvidedComSpecs.Count > 0)
            {
                xmlWriter.WriteStartElement("PROVIDED-COM-SPECS", XmlFormatHelpers.ArNamespaceUrl);
                // Same run-by-run dispatch as for the policies, over seven provided kinds. For
                // example, with [queued, nonqueued, queued], pass one reaches the queued check and
                // writes item 1. Pass two writes the nonqueued item 2 and, further down the same
                // pass, the queued item 3; MoveNext then fails, and the original order is kept.
                System.Collections.Generic.IEnumerator<IPortPrototypeBlueprint_ProvidedComSpec> enumerator = ((System.Collections.Generic.IEnumerable<IPortPrototypeBlueprint_ProvidedComSpec>)ProvidedComSpecs).GetEnumerator();
                bool moveToNextObject = enumerator.MoveNext();
                while (moveToNextObject)
                {
                    moveToNextObject = false;
                    while (enumerator.Current is IFieldSenderComSpec)
                    {
                        IFieldSenderComSpec tmp = (IFieldSenderComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("FIELD-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IModeSwitchSenderComSpec)
                    {
                        IModeSwitchSenderComSpec tmp = (IModeSwitchSenderComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("MODE-SWITCH-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INonqueuedSenderComSpec)
                    {
                        INonqueuedSenderComSpec tmp = (INonqueuedSenderComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("NONQUEUED-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INvProvideComSpec)
                    {
                        INvProvideComSpec tmp = (INvProvideComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("NV-PROVIDE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IParameterProvideComSpec)
                    {
                        IParameterProvideComSpec tmp = (IParameterProvideComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("PARAMETER-PROVIDE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IQueuedSenderComSpec)
                    {
                        IQueuedSenderComSpec tmp = (IQueuedSenderComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("QUEUED-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IServerComSpec)
                    {
                        IServerComSpec tmp = (IServerComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("SERVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                }
                // Closes PROVIDED-COM-SPECS after all items have been written.
                xmlWriter.WriteEndElement();
            }
            if (this.RequiredComSpecs.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRED-COM-SPECS", XmlFormatHelpers.ArNamespaceUrl);
                // Required com-specs use the same scheme with eight kinds. They are checked as
                // client, mode-switch receiver, nonqueued receiver, NV, parameter, persistency
                // data, persistency file, then queued receiver.
                System.Collections.Generic.IEnumerator<IPortPrototypeBlueprint_RequiredComSpec> enumerator = ((System.Collections.Generic.IEnumerable<IPortPrototypeBlueprint_RequiredComSpec>)RequiredComSpecs).GetEnumerator();
                bool moveToNextObject = enumerator.MoveNext();
                while (moveToNextObject)
                {
                    moveToNextObject = false;
                    while (enumerator.Current is IClientComSpec)
                    {
                        IClientComSpec tmp = (IClientComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("CLIENT-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IModeSwitchReceiverComSpec)
                    {
                        IModeSwitchReceiverComSpec tmp = (IModeSwitchReceiverComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("MODE-SWITCH-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INonqueuedReceiverComSpec)
                    {
                        INonqueuedReceiverComSpec tmp = (INonqueuedReceiverComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("NONQUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INvRequireComSpec)
                    {
                        INvRequireComSpec tmp = (INvRequireComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("NV-REQUIRE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IParameterRequireComSpec)
                    {
                        IParameterRequireComSpec tmp = (IParameterRequireComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("PARAMETER-REQUIRE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IPersistencyDataRequiredComSpec)
                    {
                        IPersistencyDataRequiredComSpec tmp = (IPersistencyDataRequiredComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("PERSISTENCY-DATA-REQUIRED-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IPersistencyFileRequiredComSpec)
                    {
                        IPersistencyFileRequiredComSpec tmp = (IPersistencyFileRequiredComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("PERSISTENCY-FILE-REQUIRED-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IQueuedReceiverComSpec)
                    {
                        IQueuedReceiverComSpec tmp = (IQueuedReceiverComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("QUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveToNextObject = enumerator.MoveNext();
                    }
                }
                // Closes REQUIRED-COM-SPECS after all items have been written.
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element specific content of this object.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first and leaves the reader on the next node. Each
            // element below is then tested once, in the writer's order. An element that appears
            // out of that order is not consumed here and stays for the caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one before its content is read
                // into it.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader one node on from where the child's ReadFromXml left it.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty BLUEPRINT-POLICYS element has no children and no end tag, so only the
                // final Read below runs for it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Enters the list. The loop then adds one new policy per recognised child
                    // element, of the kind its name gives, and reads the element into it.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The list's end tag ends the loop while the reader is still on it;
                            // the Read after the block moves past it.
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                            {
                                break;
                            }
                            // Any other node is passed to HandleUnexpectedXmlNode, and the loop
                            // continues without a Read of its own. The loop therefore depends on
                            // that call moving the reader forward.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                            continue;
                        }
                    }
                }
                // Moves past the end tag or, for an empty element, past the element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty SHORT-NAME-PATTERN element leaves ShortNamePattern as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text content and stops on the end tag,
                    // which the Read below then skips.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Only one child kind exists here. Each
                        // PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE appends a new entry through AddNew,
                        // so file order becomes list order.
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE")
                        {
                            ((IXmlFormat)InitValues.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "INIT-VALUES")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUES");
                            continue;
                        }
                    }
                }
                xmlReader.Read();
            }
            // Reads into the reference object made by the getter, since the reference itself
            // cannot be replaced.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTERFACE-REF")
            {
                ((IXmlFormat)InterfaceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Each recognised element name picks the matching AddNew method. The list thus gets
            // the kind that WriteElementsAsXml later maps back to the same element name.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-COM-SPECS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FIELD-SENDER-COM-SPEC")
                        {
                            ((IXmlFormat)ProvidedComSpecs.AddNewFieldSenderComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-SENDER-COM-SPEC")
                        {
                            ((IXmlFormat)ProvidedComSpecs.AddNewModeSwitchSenderComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NONQUEUED-SENDER-COM-SPEC")
                        {
                            ((IXmlFormat)ProvidedComSpecs.AddNewNonqueuedSenderComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NV-PROVIDE-COM-SPEC")
                        {
                            ((IXmlFormat)ProvidedComSpecs.AddNewNvProvideComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PROVIDE-COM-SPEC")
                        {
                            ((IXmlFormat)ProvidedComSpecs.AddNewParameterProvideComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "QUEUED-SENDER-COM-SPEC")
                        {
                            ((IXmlFormat)ProvidedComSpecs.AddNewQueuedSenderComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SERVER-COM-SPEC")
                        {
                            ((IXmlFormat)ProvidedComSpecs.AddNewServerComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The end tag of PROVIDED-COM-SPECS ends the loop, and the Read after
                            // the block steps past it.
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PROVIDED-COM-SPECS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-COM-SPECS");
                            continue;
                        }
                    }
                }
                xmlReader.Read();
            }
            // Same pattern for the required com-specs, with their eight element names, each mapped
            // to its own AddNew method.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-COM-SPECS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLIENT-COM-SPEC")
                        {
                            ((IXmlFormat)RequiredComSpecs.AddNewClientComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-RECEIVER-COM-SPEC")
                        {
                            ((IXmlFormat)RequiredComSpecs.AddNewModeSwitchReceiverComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NONQUEUED-RECEIVER-COM-SPEC")
                        {
                            ((IXmlFormat)RequiredComSpecs.AddNewNonqueuedReceiverComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NV-REQUIRE-COM-SPEC")
                        {
                            ((IXmlFormat)RequiredComSpecs.AddNewNvRequireComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-REQUIRE-COM-SPEC")
                        {
                            ((IXmlFormat)RequiredComSpecs.AddNewParameterRequireComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DATA-REQUIRED-COM-SPEC")
                        {
                            ((IXmlFormat)RequiredComSpecs.AddNewPersistencyDataRequiredComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-FILE-REQUIRED-COM-SPEC")
                        {
                            ((IXmlFormat)RequiredComSpecs.AddNewPersistencyFileRequiredComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "QUEUED-RECEIVER-COM-SPEC")
                        {
                            ((IXmlFormat)RequiredComSpecs.AddNewQueuedReceiverComSpec()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-COM-SPECS")
                            {
                                break;
                            }
                            // Other nodes are passed to HandleUnexpectedXmlNode, and the loop
                            // again relies on it to advance the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-COM-SPECS");
                            continue;
                        }
                    }
                }
                // After this Read, the reader rests on the first node this class does not handle,
                // which is left for the caller.
                xmlReader.Read();
            }
        }

        #endregion
    } // End of class PortPrototypeBlueprint
    #endregion

} // End of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
