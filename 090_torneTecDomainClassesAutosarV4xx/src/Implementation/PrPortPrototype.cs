/*
 * Models an AUTOSAR port prototype that can act as both a provided and a required port. On top of
 * the inherited identifiable data, it holds annotations, provided and required com specs, optional
 * props, a variation point and a port interface reference. Collection children are created lazily
 * by their getters, with this port as owner, while single children are stored through setters that
 * link them back via ParentElement. Nearly the same fixed sequence of children is handled by the
 * short-name indexer, the visitor, property access by name, deletion, XML writing and XML reading.
 * Writing and reading must agree on that sequence, because the reader tests each element name
 * once, in order, after the base class has consumed the inherited elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provided-side and required-side com specs sit side by side in this one object. In every
    /// method below, the members inherited from AutosarIdentifiableObject (short name, long name,
    /// description, admin data, introduction, annotations) are handled before the ones declared
    /// here, either through the base call or through explicit checks placed first.
    /// </summary>
    public class PrPortPrototype : AutosarIdentifiableObject, IPrPortPrototype, ISwComponentType_Port
    {
        /// <summary>
        /// Backing field for a child collection that stays null until its getter first runs; the
        /// getter then creates it with this port as owner. The same holds for every collection
        /// field here and for the interface reference field. Only the delegated port annotation,
        /// props and variation point fields are plain settable slots that may stay null.
        /// </summary>
        private IClientServerAnnotationCollection _clientServerAnnotations;
        private IDelegatedPortAnnotation _delegatedPortAnnotation;
        private IIoHwAbstractionServerAnnotationCollection _ioHwAbstractionServerAnnotations;
        private IModePortAnnotationCollection _modePortAnnotations;
        private INvDataPortAnnotationCollection _nvDataPortAnnotations;
        private IParameterPortAnnotationCollection _parameterPortAnnotations;
        private IPortPrototype_PortPrototypeProps _portPrototypeProps;
        private IPortPrototype_SenderReceiverAnnotationsCollection _senderReceiverAnnotations;
        private ITriggerPortAnnotationCollection _triggerPortAnnotations;
        private IVariationPoint _variationPoint;
        private IAbstractProvidedPortPrototype_ProvidedComSpecsCollection _providedComSpecs;
        private IAbstractRequiredPortPrototype_RequiredComSpecsCollection _requiredComSpecs;
        /// <summary>
        /// Created lazily like the collections, so the property never returns null. Whether a
        /// target is actually set shows only in the reference's TargetPath, which is what the XML
        /// writer tests.
        /// </summary>
        private IPortInterfaceObjectRef _providedRequiredInterfaceTref;

        /// <summary>
        /// All three constructor forms defer entirely to the base class and create no children,
        /// since every collection appears on first access.
        /// </summary>
        public PrPortPrototype()
            : base()
        {
        }

        public PrPortPrototype(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public PrPortPrototype(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Reading this property, even just for Count, allocates the empty collection on first use.
        /// The XML writer checks Count on every collection, so after a write every collection field
        /// is non-null.
        /// </summary>
        public IClientServerAnnotationCollection ClientServerAnnotations
        {
            get
            {
                if (_clientServerAnnotations == null)
                    _clientServerAnnotations = new ClientServerAnnotationCollection(this);
                return _clientServerAnnotations;
            }
        }

        /// <summary>
        /// Assigning a non-null annotation makes this port its ParentElement, while assigning null
        /// just empties the slot. CreateDelegatedPortAnnotation, SetPropertyValue, DeleteChild and
        /// the XML reader all go through this setter rather than the field, so the parent link is
        /// set on every path in this class that stores an annotation.
        /// </summary>
        public IDelegatedPortAnnotation DelegatedPortAnnotation
        {
            get
            {
                return _delegatedPortAnnotation;
            }
            set
            {
                _delegatedPortAnnotation = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public IIoHwAbstractionServerAnnotationCollection IoHwAbstractionServerAnnotations
        {
            get
            {
                if (_ioHwAbstractionServerAnnotations == null)
                    _ioHwAbstractionServerAnnotations = new IoHwAbstractionServerAnnotationCollection(this);
                return _ioHwAbstractionServerAnnotations;
            }
        }

        public IModePortAnnotationCollection ModePortAnnotations
        {
            get
            {
                if (_modePortAnnotations == null)
                    _modePortAnnotations = new ModePortAnnotationCollection(this);
                return _modePortAnnotations;
            }
        }

        public INvDataPortAnnotationCollection NvDataPortAnnotations
        {
            get
            {
                if (_nvDataPortAnnotations == null)
                    _nvDataPortAnnotations = new NvDataPortAnnotationCollection(this);
                return _nvDataPortAnnotations;
            }
        }

        public IParameterPortAnnotationCollection ParameterPortAnnotations
        {
            get
            {
                if (_parameterPortAnnotations == null)
                    _parameterPortAnnotations = new ParameterPortAnnotationCollection(this);
                return _parameterPortAnnotations;
            }
        }

        /// <summary>
        /// Uses the same parent-linking setter as DelegatedPortAnnotation. Null is allowed and
        /// means the props are skipped by the visitor and left out of the XML; unlike the variation
        /// point, the props are not searched by the indexer.
        /// </summary>
        public IPortPrototype_PortPrototypeProps PortPrototypeProps
        {
            get
            {
                return _portPrototypeProps;
            }
            set
            {
                _portPrototypeProps = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Unlike the other annotation collections, this one holds two element kinds, receiver and
        /// sender annotations. The reader adds them through separate AddNew methods, and the writer
        /// emits them under separate element names while keeping their stored order.
        /// </summary>
        public IPortPrototype_SenderReceiverAnnotationsCollection SenderReceiverAnnotations
        {
            get
            {
                if (_senderReceiverAnnotations == null)
                    _senderReceiverAnnotations = new PortPrototype_SenderReceiverAnnotationsCollection(this);
                return _senderReceiverAnnotations;
            }
        }

        public ITriggerPortAnnotationCollection TriggerPortAnnotations
        {
            get
            {
                if (_triggerPortAnnotations == null)
                    _triggerPortAnnotations = new TriggerPortAnnotationCollection(this);
                return _triggerPortAnnotations;
            }
        }

        /// <summary>
        /// Same parent-linking setter as the other single children. A set variation point is
        /// searched by the indexer, visited, and written as VARIATION-POINT.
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
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Holds seven com spec kinds: field sender, mode switch sender, nonqueued sender, NV
        /// provide, parameter provide, queued sender and server. Each kind has its own XML element
        /// name in the writer and a matching AddNew method used by the reader.
        /// </summary>
        public IAbstractProvidedPortPrototype_ProvidedComSpecsCollection ProvidedComSpecs
        {
            get
            {
                if (_providedComSpecs == null)
                    _providedComSpecs = new AbstractProvidedPortPrototype_ProvidedComSpecsCollection(this);
                return _providedComSpecs;
            }
        }

        /// <summary>
        /// Holds eight com spec kinds: client, mode switch receiver, nonqueued receiver, NV
        /// require, parameter require, persistency data required, persistency file required and
        /// queued receiver. Each kind keeps its own element name and AddNew method, like the
        /// provided side.
        /// </summary>
        public IAbstractRequiredPortPrototype_RequiredComSpecsCollection RequiredComSpecs
        {
            get
            {
                if (_requiredComSpecs == null)
                    _requiredComSpecs = new AbstractRequiredPortPrototype_RequiredComSpecsCollection(this);
                return _requiredComSpecs;
            }
        }

        /// <summary>
        /// The first read creates an empty PortInterfaceObjectRef owned by this port, so this
        /// property never returns null and an unset reference shows up only as an empty TargetPath.
        /// There is no setter, and SetPropertyValue refuses this name, so the target is changed
        /// through the returned object itself, as ReadElementsFromXml does.
        /// </summary>
        public IPortInterfaceObjectRef ProvidedRequiredInterfaceTref
        {
            get
            {
                if (_providedRequiredInterfaceTref == null)
                    _providedRequiredInterfaceTref = new PortInterfaceObjectRef(this);
                return _providedRequiredInterfaceTref;
            }
        }

        /// <summary>
        /// Finds a referrable descendant by short name. It asks each child holder in turn and
        /// returns the first non-null hit, so when two children answer to the same name the earlier
        /// holder in this sequence wins. LongName, ShortNameFragments, PortPrototypeProps and the
        /// interface reference are not consulted. Returns null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject object_ = null;
                if (Desc != null)
                {
                    object_ = Desc[shortName];
                    if (object_ != null)
                        return object_;
                }
                if (AdminData != null)
                {
                    object_ = AdminData[shortName];
                    if (object_ != null)
                        return object_;
                }
                if (Introduction != null)
                {
                    object_ = Introduction[shortName];
                    if (object_ != null)
                        return object_;
                }
                object_ = Annotations[shortName];
                if (object_ != null)
                    return object_;
                object_ = ClientServerAnnotations[shortName];
                if (object_ != null)
                    return object_;
                // Single-valued children are null-checked before being asked, while collections
                // are queried directly: their getters never return null, but each query allocates
                // any collection not yet created.
                if (DelegatedPortAnnotation != null)
                {
                    object_ = DelegatedPortAnnotation[shortName];
                    if (object_ != null)
                        return object_;
                }
                object_ = IoHwAbstractionServerAnnotations[shortName];
                if (object_ != null)
                    return object_;
                object_ = ModePortAnnotations[shortName];
                if (object_ != null)
                    return object_;
                object_ = NvDataPortAnnotations[shortName];
                if (object_ != null)
                    return object_;
                object_ = ParameterPortAnnotations[shortName];
                if (object_ != null)
                    return object_;
                object_ = SenderReceiverAnnotations[shortName];
                if (object_ != null)
                    return object_;
                object_ = TriggerPortAnnotations[shortName];
                if (object_ != null)
                    return object_;
                if (VariationPoint != null)
                {
                    object_ = VariationPoint[shortName];
                    if (object_ != null)
                        return object_;
                }
                object_ = ProvidedComSpecs[shortName];
                if (object_ != null)
                    return object_;
                object_ = RequiredComSpecs[shortName];
                if (object_ != null)
                    return object_;
                return null;
            }
        }

        /// <summary>
        /// Builds a fresh annotation with the shared V4xx factory and stores it through the setter,
        /// so any existing annotation is replaced and the new one is linked to this port. The
        /// return value is read back from the property and is therefore the stored object.
        /// </summary>
        public IDelegatedPortAnnotation CreateDelegatedPortAnnotation()
        {
            DelegatedPortAnnotation = V4xxMain.Factory.CreateDelegatedPortAnnotation();
            return DelegatedPortAnnotation;
        }

        /// <summary>
        /// Same replace-and-link pattern as CreateDelegatedPortAnnotation, for the props; the XML
        /// reader calls this for each PORT-PROTOTYPE-PROPS element it meets.
        /// </summary>
        public IPortPrototype_PortPrototypeProps CreatePortPrototypeProps()
        {
            PortPrototypeProps = V4xxMain.Factory.CreatePortPrototype_PortPrototypeProps();
            return PortPrototypeProps;
        }

        /// <summary>
        /// Same replace-and-link pattern, for the variation point; any variation point held before
        /// is dropped from this port.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Depth-limited traversal. A deleted port is skipped entirely, including its own Visit
        /// call. Otherwise the port is visited at the visitor's current level, the level is raised
        /// by one, and each non-empty child is visited with a role string naming its property, in
        /// the fixed order below. For example, with MaxLevel 0 and CurrentLevel starting at 0, the
        /// level becomes 1 after Visit, every limit test fails, and no child is reached.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The limit test is repeated before every child. Provided each child's AcceptVisitor
            // restores CurrentLevel the way this method does, every test here gives the same
            // answer.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when non-empty and single children only when set,
                // so a visitor never receives an empty holder. Reading Count here allocates a
                // collection that did not yet exist, but only when the level test has passed.
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ClientServerAnnotations.Count > 0)
                    ClientServerAnnotations.AcceptVisitor(visitor, "ClientServerAnnotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DelegatedPortAnnotation != null)
                    DelegatedPortAnnotation.AcceptVisitor(visitor, "DelegatedPortAnnotation");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (IoHwAbstractionServerAnnotations.Count > 0)
                    IoHwAbstractionServerAnnotations.AcceptVisitor(visitor, "IoHwAbstractionServerAnnotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ModePortAnnotations.Count > 0)
                    ModePortAnnotations.AcceptVisitor(visitor, "ModePortAnnotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (NvDataPortAnnotations.Count > 0)
                    NvDataPortAnnotations.AcceptVisitor(visitor, "NvDataPortAnnotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ParameterPortAnnotations.Count > 0)
                    ParameterPortAnnotations.AcceptVisitor(visitor, "ParameterPortAnnotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PortPrototypeProps != null)
                    PortPrototypeProps.AcceptVisitor(visitor, "PortPrototypeProps");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SenderReceiverAnnotations.Count > 0)
                    SenderReceiverAnnotations.AcceptVisitor(visitor, "SenderReceiverAnnotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TriggerPortAnnotations.Count > 0)
                    TriggerPortAnnotations.AcceptVisitor(visitor, "TriggerPortAnnotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ProvidedComSpecs.Count > 0)
                    ProvidedComSpecs.AcceptVisitor(visitor, "ProvidedComSpecs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequiredComSpecs.Count > 0)
                    RequiredComSpecs.AcceptVisitor(visitor, "RequiredComSpecs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The reference is visited whenever the level allows, even with an empty
                // TargetPath, because the getter always yields an object. The XML writer, by
                // contrast, leaves it out when TargetPath is empty.
                if (ProvidedRequiredInterfaceTref != null)
                    ProvidedRequiredInterfaceTref.AcceptVisitor(visitor, "ProvidedRequiredInterfaceTref");
            }
            // Undoes the increment above. Without it, the caller's later siblings would start one
            // level deeper and could be cut off early by MaxLevel.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Cache for the descriptor built by the TypeDescriptor getter. Being static, it is shared
        /// by every PrPortPrototype instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Builds the metadata descriptor on first access and caches it. It records the XSD element
        /// name, qualified name, description and life cycle status, chains to the base descriptor,
        /// lists the descriptor of each realized interface, and reuses the property descriptors
        /// those interfaces declare, looked up by property name. 'new' hides the base class's
        /// static TypeDescriptor rather than overriding it.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PrPortPrototype));
                    _typeDescriptor.XsdName = "PR-PORT-PROTOTYPE";
                    _typeDescriptor.QualifiedName = "PRPortPrototype";
                    _typeDescriptor.Description = @"This kind of PortPrototype can take the role of both a required and a provided PortPrototype.";
                    // Only the thirteen properties declared in this class are added below;
                    // inherited ones are left to the base descriptor linked here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrPortPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractProvidedPortPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRequiredPortPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each name string must match a property declared in that helper's descriptor.
                    // Most come from IPortPrototypeHelper, but VariationPoint, ProvidedComSpecs,
                    // RequiredComSpecs and ProvidedRequiredInterfaceTref come from the helpers of
                    // IHasVariationPoint, IAbstractProvidedPortPrototype,
                    // IAbstractRequiredPortPrototype and IPrPortPrototype.
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ClientServerAnnotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["DelegatedPortAnnotation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["IoHwAbstractionServerAnnotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ModePortAnnotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["NvDataPortAnnotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ParameterPortAnnotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["SenderReceiverAnnotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["TriggerPortAnnotations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractProvidedPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ProvidedComSpecs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractRequiredPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["RequiredComSpecs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPrPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ProvidedRequiredInterfaceTref"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance access to the static descriptor. Because the static property hides rather
        /// than overrides, code holding a base-typed reference needs this virtual call to get the
        /// PR port descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Name-based getter for generic access. The base class is asked first, and only names it
        /// does not know reach the comparisons below, which are exact, case-sensitive string
        /// matches. found is set to true for every name this class declares, even when the value is
        /// null (an unset DelegatedPortAnnotation, PortPrototypeProps or VariationPoint). Callers
        /// must therefore use found, not the return value, to tell an unknown name from an empty
        /// slot. Collection names always return a collection, creating it if needed.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value  = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if (propertyName == "ClientServerAnnotations")
            {
                found = true;
                return ClientServerAnnotations;
            }
            if (propertyName == "DelegatedPortAnnotation")
            {
                found = true;
                return DelegatedPortAnnotation;
            }
            if (propertyName == "IoHwAbstractionServerAnnotations")
            {
                found = true;
                return IoHwAbstractionServerAnnotations;
            }
            if (propertyName == "ModePortAnnotations")
            {
                found = true;
                return ModePortAnnotations;
            }
            if (propertyName == "NvDataPortAnnotations")
            {
                found = true;
                return NvDataPortAnnotations;
            }
            if (propertyName == "ParameterPortAnnotations")
            {
                found = true;
                return ParameterPortAnnotations;
            }
            if (propertyName == "PortPrototypeProps")
            {
                found = true;
                return PortPrototypeProps;
            }
            if (propertyName == "SenderReceiverAnnotations")
            {
                found = true;
                return SenderReceiverAnnotations;
            }
            if (propertyName == "TriggerPortAnnotations")
            {
                found = true;
                return TriggerPortAnnotations;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ProvidedComSpecs")
            {
                found = true;
                return ProvidedComSpecs;
            }
            if (propertyName == "RequiredComSpecs")
            {
                found = true;
                return RequiredComSpecs;
            }
            if (propertyName == "ProvidedRequiredInterfaceTref")
            {
                found = true;
                return ProvidedRequiredInterfaceTref;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Name-based setter that returns true when the name was handled and false when neither the
        /// base class nor this class knows it. Collection properties are replaced wholesale: the
        /// existing collection is cleared and each supplied element is added, so the collection
        /// object stays the same and only its contents change. value must be enumerable as the
        /// matching element interface; otherwise the as cast gives null and the foreach throws
        /// NullReferenceException after the collection has already been cleared.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "ClientServerAnnotations")
            {
                ClientServerAnnotations.Clear();
                foreach (var childItem in value as IEnumerable<IClientServerAnnotation>)
                    ClientServerAnnotations.Add(childItem);
                return true;
            }
            // Single-valued properties go through their setters, so a new child gets this port as
            // its parent. A value of another type becomes null through the as cast, which empties
            // the slot, and the call still returns true.
            if (propertyName == "DelegatedPortAnnotation")
            {
                DelegatedPortAnnotation = value as IDelegatedPortAnnotation;
                return true;
            }
            if (propertyName == "IoHwAbstractionServerAnnotations")
            {
                IoHwAbstractionServerAnnotations.Clear();
                foreach (var childItem in value as IEnumerable<IIoHwAbstractionServerAnnotation>)
                    IoHwAbstractionServerAnnotations.Add(childItem);
                return true;
            }
            if (propertyName == "ModePortAnnotations")
            {
                ModePortAnnotations.Clear();
                foreach (var childItem in value as IEnumerable<IModePortAnnotation>)
                    ModePortAnnotations.Add(childItem);
                return true;
            }
            if (propertyName == "NvDataPortAnnotations")
            {
                NvDataPortAnnotations.Clear();
                foreach (var childItem in value as IEnumerable<INvDataPortAnnotation>)
                    NvDataPortAnnotations.Add(childItem);
                return true;
            }
            if (propertyName == "ParameterPortAnnotations")
            {
                ParameterPortAnnotations.Clear();
                foreach (var childItem in value as IEnumerable<IParameterPortAnnotation>)
                    ParameterPortAnnotations.Add(childItem);
                return true;
            }
            if (propertyName == "PortPrototypeProps")
            {
                PortPrototypeProps = value as IPortPrototype_PortPrototypeProps;
                return true;
            }
            if (propertyName == "SenderReceiverAnnotations")
            {
                SenderReceiverAnnotations.Clear();
                foreach (var childItem in value as IEnumerable<IPortPrototype_SenderReceiverAnnotation>)
                    SenderReceiverAnnotations.Add(childItem);
                return true;
            }
            if (propertyName == "TriggerPortAnnotations")
            {
                TriggerPortAnnotations.Clear();
                foreach (var childItem in value as IEnumerable<ITriggerPortAnnotation>)
                    TriggerPortAnnotations.Add(childItem);
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProvidedComSpecs")
            {
                ProvidedComSpecs.Clear();
                foreach (var childItem in value as IEnumerable<IAbstractProvidedPortPrototype_ProvidedComSpec>)
                    ProvidedComSpecs.Add(childItem);
                return true;
            }
            if (propertyName == "RequiredComSpecs")
            {
                RequiredComSpecs.Clear();
                foreach (var childItem in value as IEnumerable<IAbstractRequiredPortPrototype_RequiredComSpec>)
                    RequiredComSpecs.Add(childItem);
                return true;
            }
            // The interface reference has no setter, so this name throws instead of returning
            // false. A caller can thus tell a known read-only property from an unknown one.
            if (propertyName == "ProvidedRequiredInterfaceTref")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PrPortPrototype.ProvidedRequiredInterfaceTref' is readonly.");
            return false;
        }

        /// <summary>
        /// Detaches one child, or every child when given null. For a non-null argument, the object
        /// is first emptied and flagged IsDeleted, and only then is its slot searched for.
        /// Single-valued slots are compared by reference, and collections are asked whether they
        /// contain the object cast to their element type. The first slot that holds it is cleared
        /// and the method returns; if none does, ArgumentOutOfRangeException is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to drop all of its own children, using the same
                // null-means-all convention this method follows.
                objectToBeDeleted.DeleteChild(null);
                // The flag is set before the parent slot is found, so it stays set even when the
                // search ends in the exception below.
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // An object of another type becomes null through the as cast, and it is that null
            // which Contains is asked about.
            if (objectToBeDeleted == null || ClientServerAnnotations.Contains(objectToBeDeleted as IClientServerAnnotation))
            {
                ClientServerAnnotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Both sides are interface-typed, so == compares object identity; an equal but
            // distinct annotation does not match.
            if (objectToBeDeleted == null || DelegatedPortAnnotation == objectToBeDeleted)
            {
                DelegatedPortAnnotation = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || IoHwAbstractionServerAnnotations.Contains(objectToBeDeleted as IIoHwAbstractionServerAnnotation))
            {
                IoHwAbstractionServerAnnotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ModePortAnnotations.Contains(objectToBeDeleted as IModePortAnnotation))
            {
                ModePortAnnotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || NvDataPortAnnotations.Contains(objectToBeDeleted as INvDataPortAnnotation))
            {
                NvDataPortAnnotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ParameterPortAnnotations.Contains(objectToBeDeleted as IParameterPortAnnotation))
            {
                ParameterPortAnnotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || PortPrototypeProps == objectToBeDeleted)
            {
                PortPrototypeProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SenderReceiverAnnotations.Contains(objectToBeDeleted as IPortPrototype_SenderReceiverAnnotation))
            {
                SenderReceiverAnnotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TriggerPortAnnotations.Contains(objectToBeDeleted as ITriggerPortAnnotation))
            {
                TriggerPortAnnotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ProvidedComSpecs.Contains(objectToBeDeleted as IAbstractProvidedPortPrototype_ProvidedComSpec))
            {
                ProvidedComSpecs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || RequiredComSpecs.Contains(objectToBeDeleted as IAbstractRequiredPortPrototype_RequiredComSpec))
            {
                RequiredComSpecs.DeleteChild(objectToBeDeleted);
                // As the last slot checked, it returns in both modes, so a null argument never
                // reaches the throw.
                return;
            }
            // Reached only for a non-null object held in none of the slots above. The interface
            // reference is not among them, so passing ProvidedRequiredInterfaceTref also ends
            // here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the content of this port's element. The surrounding start and end tags are
        /// written outside this method, just as this method wraps each child's WriteAsXml call in
        /// tags named after the child's role. Empty collections and unset single children produce
        /// no element at all, not an empty wrapper. Every element goes into the namespace given by
        /// XmlFormatHelpers.ArNamespaceUrl.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The order of everything after it
            // must match ReadElementsFromXml, which tests element names once each, in this same
            // sequence.
            base.WriteElementsAsXml(xmlWriter);
            if (ClientServerAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach variable has the concrete class type, so each item is cast on the
                // way, and an item implementing the interface through another class raises
                // InvalidCastException. The same holds for the other single-kind collections
                // below.
                foreach (ClientServerAnnotation elem in ClientServerAnnotations)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (DelegatedPortAnnotation != null)
            {
                xmlWriter.WriteStartElement("DELEGATED-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                // The child writes only its content; the element name comes from the role it has
                // in this port.
                DelegatedPortAnnotation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (IoHwAbstractionServerAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IoHwAbstractionServerAnnotation elem in IoHwAbstractionServerAnnotations)
                {
                    xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ModePortAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("MODE-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ModePortAnnotation elem in ModePortAnnotations)
                {
                    xmlWriter.WriteStartElement("MODE-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (NvDataPortAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (NvDataPortAnnotation elem in NvDataPortAnnotations)
                {
                    xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ParameterPortAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ParameterPortAnnotation elem in ParameterPortAnnotations)
                {
                    xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PortPrototypeProps != null)
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                PortPrototypeProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SenderReceiverAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Receiver and sender annotations use different element names, so items are
                // written by kind while keeping their stored order. Each pass of the outer loop
                // writes a run of receivers and then a run of senders. nextHasBeenRead is reset at
                // the start of each pass and updated by every MoveNext, so another pass happens
                // only when the last MoveNext found an item. Example: stored R1, S1, R2 is written
                // as R1 and S1 in the first pass and R2 in the second.
                var enumerator = SenderReceiverAnnotations.GetEnumerator();
                var nextHasBeenRead = enumerator.MoveNext();
                while (nextHasBeenRead)
                {
                    nextHasBeenRead = false;
                    while (enumerator.Current is IReceiverAnnotation)
                    {
                        IReceiverAnnotation receiverAnnotation = (IReceiverAnnotation)enumerator.Current;
                        xmlWriter.WriteStartElement("RECEIVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                        receiverAnnotation.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ISenderAnnotation)
                    {
                        ISenderAnnotation senderAnnotation = (ISenderAnnotation)enumerator.Current;
                        xmlWriter.WriteStartElement("SENDER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                        senderAnnotation.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (TriggerPortAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (TriggerPortAnnotation elem in TriggerPortAnnotations)
                {
                    xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ProvidedComSpecs.Count > 0)
            {
                xmlWriter.WriteStartElement("PROVIDED-COM-SPECS", XmlFormatHelpers.ArNamespaceUrl);
                // Uses the same run-by-kind scheme with seven kinds, tried in the order below
                // within each pass. An item is written under the name of the first interface here
                // that it implements. Example: stored Server then Queued takes two passes, because
                // the queued test comes before the server test in each pass; the first pass writes
                // Server and the second writes Queued.
                var enumerator = ProvidedComSpecs.GetEnumerator();
                var nextHasBeenRead = enumerator.MoveNext();
                while (nextHasBeenRead)
                {
                    nextHasBeenRead = false;
                    while (enumerator.Current is IFieldSenderComSpec)
                    {
                        IFieldSenderComSpec fieldSenderComSpec = (IFieldSenderComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("FIELD-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        fieldSenderComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IModeSwitchSenderComSpec)
                    {
                        IModeSwitchSenderComSpec modeSwitchSenderComSpec = (IModeSwitchSenderComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("MODE-SWITCH-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        modeSwitchSenderComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INonqueuedSenderComSpec)
                    {
                        INonqueuedSenderComSpec nonqueuedSenderComSpec = (INonqueuedSenderComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("NONQUEUED-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        nonqueuedSenderComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INvProvideComSpec)
                    {
                        INvProvideComSpec nvProvideComSpec = (INvProvideComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("NV-PROVIDE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        nvProvideComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IParameterProvideComSpec)
                    {
                        IParameterProvideComSpec parameterProvideComSpec = (IParameterProvideComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("PARAMETER-PROVIDE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        parameterProvideComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IQueuedSenderComSpec)
                    {
                        IQueuedSenderComSpec queuedSenderComSpec = (IQueuedSenderComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("QUEUED-SENDER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        queuedSenderComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IServerComSpec)
                    {
                        IServerComSpec serverComSpec = (IServerComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("SERVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        serverComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (RequiredComSpecs.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRED-COM-SPECS", XmlFormatHelpers.ArNamespaceUrl);
                // Same run-by-kind scheme for the eight required kinds. Each pass tries them in
                // the order below, so the stored order is kept at the cost of extra passes
                // whenever a kind appears after one tested later.
                var enumerator = RequiredComSpecs.GetEnumerator();
                var nextHasBeenRead = enumerator.MoveNext();
                while (nextHasBeenRead)
                {
                    nextHasBeenRead = false;
                    while (enumerator.Current is IClientComSpec)
                    {
                        IClientComSpec clientComSpec = (IClientComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("CLIENT-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        clientComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IModeSwitchReceiverComSpec)
                    {
                        IModeSwitchReceiverComSpec modeSwitchReceiverComSpec = (IModeSwitchReceiverComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("MODE-SWITCH-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        modeSwitchReceiverComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INonqueuedReceiverComSpec)
                    {
                        INonqueuedReceiverComSpec nonqueuedReceiverComSpec = (INonqueuedReceiverComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("NONQUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        nonqueuedReceiverComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INvRequireComSpec)
                    {
                        INvRequireComSpec nvRequireComSpec = (INvRequireComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("NV-REQUIRE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        nvRequireComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IParameterRequireComSpec)
                    {
                        IParameterRequireComSpec parameterRequireComSpec = (IParameterRequireComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("PARAMETER-REQUIRE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        parameterRequireComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IPersistencyDataRequiredComSpec)
                    {
                        IPersistencyDataRequiredComSpec persistencyDataRequiredComSpec = (IPersistencyDataRequiredComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("PERSISTENCY-DATA-REQUIRED-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        persistencyDataRequiredComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IPersistencyFileRequiredComSpec)
                    {
                        IPersistencyFileRequiredComSpec persistencyFileRequiredComSpec = (IPersistencyFileRequiredComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("PERSISTENCY-FILE-REQUIRED-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        persistencyFileRequiredComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IQueuedReceiverComSpec)
                    {
                        IQueuedReceiverComSpec queuedReceiverComSpec = (IQueuedReceiverComSpec)enumerator.Current;
                        xmlWriter.WriteStartElement("QUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
                        queuedReceiverComSpec.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        nextHasBeenRead = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The reference is written only when it names a target, so a port whose reference was
            // never set produces no PROVIDED-REQUIRED-INTERFACE-TREF element.
            if (ProvidedRequiredInterfaceTref != null && !string.IsNullOrEmpty(ProvidedRequiredInterfaceTref.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDED-REQUIRED-INTERFACE-TREF", XmlFormatHelpers.ArNamespaceUrl);
                ProvidedRequiredInterfaceTref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Mirrors WriteElementsAsXml. After the base class consumes the inherited elements, each
        /// block below tests the current node once, in writing order, and consumes the element if
        /// its name matches. An element that arrives after its block has passed is not read here
        /// and is left for whatever runs after this method. Missing elements leave their property
        /// as it was, and collections are appended to, not cleared, so reading into a port that
        /// already holds items adds to them.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATIONS")
            {
                // This is the wrapper pattern used for every collection. Read steps onto the first
                // child, and each matching item is created with AddNew, fills itself from the
                // reader, and is then stepped past with Read. The wrapper's end tag ends the loop,
                // and any other node goes to HandleUnexpectedXmlNode with the wrapper name.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATION"))
                        {
                            ClientServerAnnotations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATIONS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLIENT-SERVER-ANNOTATIONS");
                    }
                }
                // Steps past the end tag, or for a self-closing wrapper such as an empty
                // MODE-PORT-ANNOTATIONS element, past the element itself, since IsEmptyElement
                // means there is no separate end tag. Either way the next block sees the following
                // node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELEGATED-PORT-ANNOTATION")
            {
                // Any earlier annotation is replaced by a new one from the factory, linked to this
                // port, which then reads its own content; Read afterwards moves on to the next
                // node.
                DelegatedPortAnnotation = CreateDelegatedPortAnnotation();
                DelegatedPortAnnotation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATION"))
                        {
                            IoHwAbstractionServerAnnotations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-PORT-ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-PORT-ANNOTATION"))
                        {
                            ModePortAnnotations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODE-PORT-ANNOTATIONS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-PORT-ANNOTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-DATA-PORT-ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-DATA-PORT-ANNOTATION"))
                        {
                            NvDataPortAnnotations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NV-DATA-PORT-ANNOTATIONS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NV-DATA-PORT-ANNOTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PORT-ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PORT-ANNOTATION"))
                        {
                            ParameterPortAnnotations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PARAMETER-PORT-ANNOTATIONS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETER-PORT-ANNOTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-PROPS")
            {
                // Same create, fill, then Read sequence as the delegated port annotation; earlier
                // props are replaced.
                PortPrototypeProps = CreatePortPrototypeProps();
                PortPrototypeProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Items are told apart by element name and added through the kind-specific
                        // AddNew methods, so the collection holds them in document order with the
                        // matching concrete kind, which the writer's run-by-kind loop reproduces.
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-ANNOTATION"))
                        {
                            SenderReceiverAnnotations.AddNewReceiverAnnotation().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-ANNOTATION"))
                        {
                            SenderReceiverAnnotations.AddNewSenderAnnotation().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SENDER-RECEIVER-ANNOTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-PORT-ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-PORT-ANNOTATION"))
                        {
                            TriggerPortAnnotations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRIGGER-PORT-ANNOTATIONS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGER-PORT-ANNOTATIONS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Same create, fill, then Read sequence; a variation point held before reading is
                // replaced.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-COM-SPECS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each of the seven provided com spec element names maps to its own AddNew
                        // method, and items are appended in document order.
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-SENDER-COM-SPEC"))
                        {
                            ProvidedComSpecs.AddNewFieldSenderComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-SENDER-COM-SPEC"))
                        {
                            ProvidedComSpecs.AddNewModeSwitchSenderComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NONQUEUED-SENDER-COM-SPEC"))
                        {
                            ProvidedComSpecs.AddNewNonqueuedSenderComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-PROVIDE-COM-SPEC"))
                        {
                            ProvidedComSpecs.AddNewNvProvideComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PROVIDE-COM-SPEC"))
                        {
                            ProvidedComSpecs.AddNewParameterProvideComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUED-SENDER-COM-SPEC"))
                        {
                            ProvidedComSpecs.AddNewQueuedSenderComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVER-COM-SPEC"))
                        {
                            ProvidedComSpecs.AddNewServerComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PROVIDED-COM-SPECS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-COM-SPECS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-COM-SPECS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each of the eight required com spec element names maps to its own AddNew
                        // method, mirroring the kinds the writer handles.
                        if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-COM-SPEC"))
                        {
                            RequiredComSpecs.AddNewClientComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-RECEIVER-COM-SPEC"))
                        {
                            RequiredComSpecs.AddNewModeSwitchReceiverComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NONQUEUED-RECEIVER-COM-SPEC"))
                        {
                            RequiredComSpecs.AddNewNonqueuedReceiverComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-REQUIRE-COM-SPEC"))
                        {
                            RequiredComSpecs.AddNewNvRequireComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-REQUIRE-COM-SPEC"))
                        {
                            RequiredComSpecs.AddNewParameterRequireComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DATA-REQUIRED-COM-SPEC"))
                        {
                            RequiredComSpecs.AddNewPersistencyDataRequiredComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-FILE-REQUIRED-COM-SPEC"))
                        {
                            RequiredComSpecs.AddNewPersistencyFileRequiredComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUED-RECEIVER-COM-SPEC"))
                        {
                            RequiredComSpecs.AddNewQueuedReceiverComSpec().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-COM-SPECS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-COM-SPECS");
                    }
                }
                xmlReader.Read();
            }
            // The reference object already exists through the lazy getter, so it is filled in
            // place rather than replaced. This is the only path in this class that sets its
            // target.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-REQUIRED-INTERFACE-TREF")
            {
                ProvidedRequiredInterfaceTref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
