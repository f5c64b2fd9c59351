/*
 * Models an AUTOSAR V4xx meta-class for a DoIP group identification port interface. It is an
 * identifiable object that holds a variation point, blueprint policies, a short-name pattern, an
 * is-service flag, namespace symbol props and an optional service kind. Children assigned through
 * the setters or held in lazily created collections get this object as parent. The same children
 * are reached by the short-name indexer, the visitor walk, DeleteChild and generic by-name
 * property access. XML output and input first let the base class handle the inherited elements,
 * then handle this class's elements in one fixed order; the reader expects exactly the order the
 * writer emits.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Implementation of the DiagnosticDoIpGroupIdentificationInterface meta-class.
    /// </summary>
    public class DiagnosticDoIpGroupIdentificationInterface : AutosarIdentifiableObject, IDiagnosticDoIpGroupIdentificationInterface
    {
        /// <summary>
        /// Optional variation point child; null means absent, and the setter makes this object its
        /// parent.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing store for BlueprintPolicys; stays null until the getter first reads it, then
        /// holds a collection owned by this object.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// Null means no SHORT-NAME-PATTERN element is written; an empty string still writes an
        /// empty element.
        /// </summary>
        private string _shortNamePattern;

        /// <summary>
        /// Optional is-service child; like the variation point, it is re-parented to this object
        /// when assigned.
        /// </summary>
        private IBooleanValueVariationPoint _isService;

        /// <summary>
        /// Backing store for Namespaces, created on first access just like the blueprint policy
        /// collection.
        /// </summary>
        private ISymbolPropsCollection _namespaces;

        /// <summary>
        /// Holds the service kind, but it is meaningful only while _hasServiceKind is true;
        /// clearing the flag leaves the old value here, unreadable through the getter.
        /// </summary>
        private ServiceProviderEnum _serviceKind;

        /// <summary>
        /// Presence flag for the optional ServiceKind property, since an enum field has no null to
        /// mark "not set".
        /// </summary>
        private bool _hasServiceKind;

        /// <summary>
        /// Shared by all instances; built once by the static TypeDescriptor getter and then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DiagnosticDoIpGroupIdentificationInterface()
            : base() 
        {
        }

        /// <summary>
        /// Constructor taking the parent object.
        /// </summary>
        public DiagnosticDoIpGroupIdentificationInterface(IAutosarObjectBase parent)
            : base(parent) 
        {
        }

        /// <summary>
        /// Constructor taking the short name.
        /// </summary>
        public DiagnosticDoIpGroupIdentificationInterface(String shortName)
            : base(shortName) 
        {
        }

        /// <summary>
        /// Gets or sets the IVariationPoint VariationPoint property value.
        /// </summary>
        public IVariationPoint VariationPoint 
        { 
            get
            { 
                return _variationPoint; 
            }
            set 
            { 
                // The field is replaced first; when a non-null value arrives it is then
                // re-parented, which requires it to implement IAutosarObjectBase or the cast
                // throws. Assigning null drops the reference without touching the former child's
                // parent link.
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;    
                }
            } 
        }

        /// <summary>
        /// Gets the IAtpBlueprint_BlueprintPolicys BlueprintPolicys property value.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get 
            {
                // Lazy creation means reading this property never returns null, and merely reading
                // it (from the indexer, visitor, XML writer or DeleteChild) creates the empty
                // collection.
                if (_blueprintPolicys == null) 
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys; 
            }
        }

        /// <summary>
        /// Gets or sets the String ShortNamePattern property value.
        /// </summary>
        public String ShortNamePattern 
        { 
            get
            { 
                return _shortNamePattern; 
            }
            set 
            { 
                this._shortNamePattern = value;
            } 
        }

        /// <summary>
        /// Gets or sets the IBooleanValueVariationPoint IsService property value.
        /// </summary>
        public IBooleanValueVariationPoint IsService 
        { 
            get
            { 
                return _isService; 
            }
            set 
            { 
                this._isService = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;    
                }
            } 
        }

        /// <summary>
        /// Gets the ISymbolProps Namespaces property value.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get 
            {
                // Same lazy pattern as BlueprintPolicys: callers can add to Namespaces without
                // ever assigning it.
                if (_namespaces == null) 
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces; 
            }
        }

        /// <summary>
        /// Gets or sets the ServiceProviderEnum ServiceKind property value.
        /// </summary>
        public ServiceProviderEnum ServiceKind 
        { 
            get
            { 
                // Reading an unset optional value is an error rather than returning the enum
                // default; callers should test HasServiceKind first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!this.HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDoIpGroupIdentificationInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind; 
            }
            set 
            { 
                // Storing a value always marks it present, so a later read succeeds.
                this._serviceKind = value;
                this.HasServiceKind = true;
            } 
        }

        /// <summary>
        /// Optional property.
        /// If true, the ServiceKind property has an assigned value.
        /// </summary>
        public bool HasServiceKind 
        { 
            get 
            { 
                return _hasServiceKind; 
            }
            // Setting this to false is the only way to unset ServiceKind; setting it to true
            // without assigning a value makes the getter return whatever _serviceKind last held.
            set 
            { 
                _hasServiceKind = value; 
            } 
        }

        /// <summary>
        /// Indexer for getting child objects by short name.
        /// </summary>
        /// <remarks>
        /// The implicit member representations of constraints have the short name as index.
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order and the first non-null hit wins, so a
                // name used in both Namespaces and BlueprintPolicys resolves to the Namespaces
                // entry. Only Namespaces, Desc, AdminData, Introduction, Annotations,
                // VariationPoint and BlueprintPolicys are searched here.
                IAutosarReferrableObject result = this.Namespaces[shortName];
                    if (result != null)
                    {
                        return result;
                    }

                // The inherited single-valued parts may be null and are skipped then; Annotations
                // below is indexed without a null check.
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];

                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];

                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];

                    if (result != null)
                    {
                        return result;
                    }
                }

                result = this.Annotations[shortName];

                if (result != null)
                {
                    return result;
                }

                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];

                    if (result != null)
                    {
                        return result;
                    }
                }

                // Goes through the lazy getter, so a lookup that reaches this point creates an
                // empty blueprint policy collection if none existed.
                result = this.BlueprintPolicys[shortName];

                if (result != null)
                {
                    return result;
                }

                // Null signals that no searched child matched the short name; it is not an
                // exception.
                return null;
            }
        }

        /// <summary>
        /// Method for creating the VariationPoint property (optional).
        /// </summary>
        /// <returns>IVariationPoint</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The property setter does the assignment, so the new object is parented to this one,
            // and the property is read back to return it. Any previous variation point is
            // replaced.
            this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Method for creating the IsService property (optional).
        /// </summary>
        /// <returns>IBooleanValueVariationPoint</returns>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Same pattern as CreateVariationPoint: the factory object goes through the IsService
            // setter, which sets its parent before it is returned.
            this.IsService = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        /// <summary>
        /// Accepts a <see cref="IVisitor">visitor</see>.
        /// </summary>
        ///
        /// <param name="visitor">
        /// Visitor to be accepted.
        /// </param>
        ///
        /// <param name="role">
        /// Optional. Role this object is visited in. Default value is null.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: the visitor is not called for it and none of
            // its children are walked.
            if (this.IsDeleted)
            {
                return;
            }

            // The visitor sees this object before any of its children, at the caller's current
            // level.
            visitor.Visit<DiagnosticDoIpGroupIdentificationInterface>(this, role);

            // The level is raised for the children and lowered again at the end, so sibling
            // objects visited afterwards see the caller's level. Example: with MaxLevel 0 the
            // level becomes 1 here, every child check fails, and only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                // Each child is visited with its property name as the role string, and empty
                // collections are not visited at all.
                if (this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                // Reading BlueprintPolicys here creates the empty collection if needed; the Count
                // check keeps it from being visited.
                if (this.BlueprintPolicys.Count > 0) this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (this.IsService != null) this.IsService.AcceptVisitor(visitor, "IsService");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            {
                if (this.Namespaces.Count > 0) this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            // Restores the level raised above so that depth stays balanced across the whole walk.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor">type descriptor</see> for this meta-class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // First access builds the descriptor and stores it; later calls return the same
                // instance.
                if (_typeDescriptor == null)
                {
                    // The XSD name is the element tag used for this class in ARXML, while
                    // BaseTypeDescriptor links the descriptor chain to the base class descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDoIpGroupIdentificationInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticDoIPGroupIdentificationInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to implement the DoIP Group Identification on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    // The concatenation yields the plain string "valid".
                    _typeDescriptor.LifeCycleStatus = ""+"valid";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDiagnosticDoIpGroupIdentificationInterfaceHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IPortInterfaceHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpTypeHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(GalroDorElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpBlueprintHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IPackageableElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpBlueprintableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ICollectableElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpClassifierHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                }
                // Property descriptors added above are looked up by name in the interface helper
                // descriptors, so those names must match the property names used in
                // GetPropertyValue and SetPropertyValue.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the meta-class of this object.
        /// </summary>
        /// <returns>ITypeDescriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, which lets base-class code reach
            // the subclass descriptor polymorphically.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with name <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">true, if the property could be found (setter only).</param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first; only when it reports not
            // found are this class's own names tried.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Names are matched case-sensitively against the property names, and each hit sets
            // found to true before returning, even when the value itself is null.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return this.BlueprintPolicys;
            }
            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return this.ShortNamePattern;
            }
            if (propertyName == "IsService")
            {
                found = true;
                return this.IsService;
            }
            if (propertyName == "Namespaces")
            {
                found = true;
                return this.Namespaces;
            }
            if (propertyName == "ServiceKind")
            {
                found = true;
                // An unset optional enum is reported as null instead of throwing, so generic
                // callers can read every property safely; when set, the enum is returned boxed.
                if (this.HasServiceKind)
                {
                    return this.ServiceKind;
                }
                else
                {
                    return null;
                }
            }
            // Explicitly reports failure so callers can tell an unknown name from a property whose
            // value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property with name <paramref name="propertyName"/> to <paramref name="value"/>.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>Returns false, if no property with name <paramref name="propertyName"/> can be found.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; a name it handles never reaches the cases
            // below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The "as" cast turns a value of the wrong type into null, which clears the
                // property rather than failing.
                this.VariationPoint = value as IVariationPoint; 
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // The collection is emptied and then refilled, so the new sequence replaces the
                // old contents. The value must be a non-null sequence of
                // IAtpBlueprint_BlueprintPolicy, because foreach over a failed "as" cast (null)
                // throws.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy p0 in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                {
                    this.BlueprintPolicys.Add(p0);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                this.ShortNamePattern = value as string; 
                return true;
            }
            if (propertyName == "IsService")
            {
                this.IsService = value as IBooleanValueVariationPoint; 
                return true;
            }
            if (propertyName == "Namespaces")
            {
                this.Namespaces.Clear();
                // Same replace-by-copy rule as BlueprintPolicys; the value must be a non-null
                // sequence of ISymbolProps.
                foreach (ISymbolProps p1 in value as IEnumerable<ISymbolProps>)
                {
                    this.Namespaces.Add(p1);
                }
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null is the generic way to unset the optional value, mirroring GetPropertyValue,
                // which returns null when it is unset.
                if (value == null)
                {
                    this.HasServiceKind = false;
                    return true;
                }
                // Unboxing needs a boxed ServiceProviderEnum (or its exact underlying type); any
                // other object throws InvalidCastException.
                this.ServiceKind = (ServiceProviderEnum)value;
                return true;
            }
            // Returning false lets a caller, or a subclass override, know the name was not
            // handled.
            return false;
        }

        /// <summary>
        /// Deletes Child
        /// </summary>
        /// <param name="objectToBeDeleted"></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the target is detached, its own subtree is cleared by the null-argument path
            // of its DeleteChild, and the target is flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The collection receives the same argument, so a null here clears its whole
                // contents while a specific fragment removes just that one.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A matched specific child ends the search here, so later branches are not checked
                // against it.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || objectToBeDeleted == LongName)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || objectToBeDeleted == Desc)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || objectToBeDeleted == AdminData)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || objectToBeDeleted == Introduction)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || objectToBeDeleted == VariationPoint)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // This Contains call goes through the lazy getter, so the collection may be created
            // during a delete.
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || objectToBeDeleted == IsService)
            {
                IsService = null;
                if (objectToBeDeleted != null) return;
            }
            // This branch is last, so it both handles the null-argument case without returning
            // early and decides the error case for a specific object.
            if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                Namespaces.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object that matched none of the slots above; by then
                // that object has already had its children deleted and been flagged deleted.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes child elements of this object as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter object</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, so they precede this class's elements inside the enclosing
            // element; the order below matches the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // Each element below is written only when it has content: null singles and empty
            // collections produce no element.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAtpBlueprint_BlueprintPolicy n2 in this.BlueprintPolicys)
                {
                    // The subtype is tested in the order list, not-modifiable, single, and the
                    // first match picks the tag; an item matching none of the three writes nothing
                    // inside the wrapper.
                    if (n2 is IBlueprintPolicyList c0)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)c0).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (n2 is IBlueprintPolicyNotModifiable c1)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)c1).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (n2 is IBlueprintPolicySingle c2)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)c2).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly so a null pattern writes nothing, while an empty string
            // still writes an empty SHORT-NAME-PATTERN element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (this.IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.IsService).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete SymbolProps class, so every entry
                // in Namespaces must be a SymbolProps instance or the write throws
                // InvalidCastException.
                foreach (SymbolProps n3 in this.Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    n3.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The presence flag, not the stored value, decides whether SERVICE-KIND appears, so an
            // unset kind is omitted instead of written as the enum default.
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names use underscores where the XML text uses hyphens; for example, a
                // member named A_B is written as "A-B". ReadElementsFromXml reverses this
                // replacement.
                xmlWriter.WriteString((this.ServiceKind).ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this object from XML.
        /// </summary>
        /// <param name="xmlReader">XmlReader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the leading inherited elements and leaves the reader on the
            // next node, which the checks below then inspect in sequence.
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is read only if it is the current node; an element that
            // appears out of this fixed order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new object, so this
                // assignment stores the same instance again. The child then reads its own content,
                // and the following Read moves past the node it stops on.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty wrapper element has no end tag, so the loop is skipped and only the
                // final Read below steps over it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop consumes child elements until it reaches the matching end tag; any
                    // other node is passed to HandleUnexpectedXmlNode, whose handling decides how
                    // reading continues.
                    while (true)
                    {
                        // Each recognized tag creates the matching concrete policy in the
                        // collection, and that new item then reads its own content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            // Reading non abstract complex object model
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }

                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            // Reading non abstract complex object model
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }

                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            // Reading non abstract complex object model
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }

                        else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,
                                "BLUEPRINT-POLICYS");
                        }
                    }

                }
                // Moves past either the wrapper's end tag or the empty element itself.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty SHORT-NAME-PATTERN leaves ShortNamePattern unchanged, so on a fresh
                // object it stays null rather than becoming an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The content is read only after CheckTextNode has checked that the reader
                    // sits on the element's text.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // Same pattern as VARIATION-POINT: a fresh child is created and parented through
                // the setter, then it reads its own content.
                this.IsService = CreateIsService();
                ((IXmlFormat)this.IsService).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                // Same wrapper-and-loop scheme as BLUEPRINT-POLICYS; here only SYMBOL-PROPS is a
                // known child tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew(null) appends a new entry to the Namespaces collection, and that
                        // entry then reads its own content from the SYMBOL-PROPS element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            ((IXmlFormat)this.Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }

                        else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,
                                "NAMESPACES");
                        }
                    }

                }
                // Step past the NAMESPACES end tag, or past the element itself when it is empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                // An empty SERVICE-KIND sets nothing, so HasServiceKind keeps its prior value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum valueServiceKind;
                    // Hyphens are turned back into underscores before parsing, undoing the
                    // writer's mapping; for example, "A-B" is parsed as A_B. If TryParseEnum
                    // returns false, ServiceKind is not assigned.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueServiceKind, this, "ServiceKind"))
                    {
                        this.ServiceKind = valueServiceKind;
                    }
                }
                // Advance past the end of SERVICE-KIND, the last element this class reads, and
                // leave the reader on the next node for the caller.
                xmlReader.Read();
            }

        }
    }
}
