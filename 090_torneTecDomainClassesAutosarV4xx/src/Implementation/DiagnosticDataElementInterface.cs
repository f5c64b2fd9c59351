/*
 * Models one diagnostic data-element interface in an AUTOSAR object tree and moves it to and from
 * ARXML. Owned single children (variation point, service flag, read operation) sit in fields whose
 * setters make this object their ParentElement. The namespace and blueprint-policy collections are
 * created lazily with this object as owner, so reading those properties always yields a non-null
 * collection. GetPropertyValue, SetPropertyValue and the two XML methods let the base class handle
 * inherited members first, then handle only the members added here. ReadElementsFromXml expects
 * child elements in exactly the order WriteElementsAsXml emits them, so the two methods must
 * change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Inherited members such as ShortNameFragments, LongName, Desc, AdminData, Introduction and
    /// Annotations come from AutosarIdentifiableObject. The indexer, the visitor walk and
    /// DeleteChild handle them alongside the members declared here.
    /// </summary>
    public class DiagnosticDataElementInterface : AutosarIdentifiableObject, IDiagnosticDataElementInterface
    {
        /// <summary>Default constructor.</summary>
        public DiagnosticDataElementInterface()
        {
        }

        /// <summary>Constructor using the parent object.</summary>
        public DiagnosticDataElementInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>Constructor using a short name.</summary>
        public DiagnosticDataElementInterface(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Null means no variation point is attached; AcceptVisitor, the indexer and the XML writer
        /// then skip it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>Implementation of object property 'VariationPoint'.</summary> 
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only a non-null child is re-parented; assigning null just drops the reference
                // held here.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Stays null until the BlueprintPolicys getter is first read.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>Implementation of collection object property 'BlueprintPolicys'.</summary> 
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Create the collection object on demand (not in the constructor!).
                if (_blueprintPolicys == null)
                {
                    // Built with this object as its owner argument. Any Count check elsewhere, in
                    // AcceptVisitor or the writer, creates the empty collection as a side effect.
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Plain string with no parent link. Null suppresses SHORT-NAME-PATTERN on write, but an
        /// empty string is still written, as an empty element.
        /// </summary>
        private string _shortNamePattern;

        /// <summary>Implementation of string property 'ShortNamePattern'.</summary> 
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Same parenting rule as VariationPoint: a non-null value gets this object as
        /// ParentElement.
        /// </summary>
        private IBooleanValueVariationPoint _isService;

        /// <summary>Implementation of object property 'IsService'.</summary> 
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return _isService;
            }
            set
            {
                _isService = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Lazily created like _blueprintPolicys; the indexer and AcceptVisitor read it
        /// unconditionally.
        /// </summary>
        private ISymbolPropsCollection _namespaces;

        /// <summary>Implementation of collection object property 'Namespaces'.</summary> 
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                // Create the collection object on demand (not in the constructor!).
                if (_namespaces == null)
                {
                    // Constructed with this object as owner, on the first read of Namespaces.
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }

        /// <summary>
        /// An enum cannot be null, so _hasServiceKind below records whether this value has been
        /// set.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;

        /// <summary>Implementation of optional enum property 'ServiceKind'.</summary> 
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum's default, so
                // callers should test HasServiceKind first.
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDataElementInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                // Any assignment marks the property present, including the enum's default member.
                HasServiceKind = true;
            }
        }

        /// <summary>Implementation of optional enum property 'ServiceKind'.</summary> 
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            set
            {
                // Setting false clears the property without resetting _serviceKind. Setting true
                // directly exposes whatever _serviceKind last held, which starts as the enum's
                // default.
                _hasServiceKind = value;
            }
        }

        /// <summary>
        /// Owned operation; its setter re-parents a non-null value to this object.
        /// </summary>
        private IClientServerOperation _read;

        /// <summary>Implementation of object property 'Read'.</summary> 
        public IClientServerOperation Read
        {
            get
            {
                return _read;
            }
            set
            {
                _read = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Looks for an object with the specified name in objects owned by the context object.</summary> 
        /// <param name="shortName">The name of the object to be found.</param>
        /// <returns>The first object of the specified name that was found, or null if no such object was found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search order is fixed: Namespaces, Read, Desc, AdminData, Introduction,
                // Annotations, VariationPoint, BlueprintPolicys. The first non-null hit wins, so a
                // duplicate short name in a later place is never returned.
                IAutosarReferrableObject obj;

                // Search in namespaces owned by this object.
                obj = Namespaces[shortName];
                if (obj != null)
                {
                    return obj;
                }

                // Search in objects owned by properties of this object.
                if ((Read != null) && (Read.ShortName == shortName))
                    return Read;
                // Read is matched only on its own ShortName. Desc, AdminData, Introduction and
                // VariationPoint are searched through their own indexers, so they can match
                // objects nested inside them.
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                // No null check is needed because the getter creates the collection, which means a
                // lookup here can allocate it.
                obj = BlueprintPolicys[shortName];
                if (obj != null)
                {
                    return obj;
                }
                // Reached only when no owned object or collection produced a match.
                return null;
            }
        }

        /// <summary>Factory method for property 'VariationPoint'.</summary> 
        /// <returns>The created object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigned through the setter, so the new object is parented here and replaces any
            // previous variation point. The getter then returns that same instance.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>Factory method for property 'IsService'.</summary> 
        /// <returns>The created object.</returns>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Same pattern as CreateVariationPoint: any existing IsService object is replaced and
            // the new one is parented to this object.
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        /// <summary>Factory method for property 'Read'.</summary> 
        /// <returns>The created object.</returns>
        /// <param name="shortName">The short name of the object to create.</param>
        public IClientServerOperation CreateRead(string shortName = null)
        {
            // The shortName argument defaults to null and goes straight to the factory.
            // ReadElementsFromXml calls this without an argument and lets the READ content supply
            // the name.
            Read = V4xxMain.Factory.CreateClientServerOperation(shortName);
            return Read;
        }

        /// <summary>Implementation of the accept visitor method.</summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the visited object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not reported to the visitor, and none of its children are
            // visited.
            if (IsDeleted)
            {
                return;
            }

            // This object is visited at the visitor's current level; the increment that follows
            // places all children one level deeper.
            visitor.Visit(this, role);
            // Example: with CurrentLevel 2 on entry and MaxLevel 2, this object is visited at 2.
            // The level then becomes 3, so every child check below fails and no child is visited.
            visitor.CurrentLevel++;

            // Visit the child objects.
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            { 
                // Collections are visited only when non-empty and single children only when
                // non-null, always in this order: inherited members first, then VariationPoint,
                // BlueprintPolicys, IsService, Namespaces and Read.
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
                if (VariationPoint != null) 
                { 
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint"); 
                } 
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            { 
                // Reading Count here creates an empty BlueprintPolicys collection if none exists
                // yet.
                if (BlueprintPolicys.Count > 0) 
                { 
                    BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys"); 
                } 
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            { 
                if (IsService != null) 
                { 
                    IsService.AcceptVisitor(visitor, "IsService"); 
                } 
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            { 
                if (Namespaces.Count > 0) 
                { 
                    Namespaces.AcceptVisitor(visitor, "Namespaces"); 
                } 
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) 
            { 
                if (Read != null) 
                { 
                    Read.AcceptVisitor(visitor, "Read"); 
                } 
            }

            // Undoes the increment above, so the caller's later siblings are compared against the
            // same level as this object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// One descriptor per class, shared by all instances and built on first use.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the type descriptor for this class.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and returned from the cache afterwards.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataElementInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DATA-ELEMENT-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticDataElementInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a element-of-DID-focused PortInterface for diagnostics on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this class realizes, directly or through inheritance,
                    // each via the TypeDescriptor of its helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataElementInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractDataIdentifierInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only properties held by this class are added here; inherited ones are
                    // reached through BaseTypeDescriptor. Each descriptor is looked up by name in
                    // the helper of the interface that declares it.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataElementInterfaceHelper.TypeDescriptor.PropertyDescriptors["Read"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Returns the type descriptor for this type.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }

        /// <summary>Gets the value of the specified property.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True, if a property with that name exists.</param>
        /// <returns>The property value, or null, if no property with that name exists.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited names first; a name it recognizes never reaches
            // the checks below.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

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

            if (propertyName == "IsService")
            {
                found = true;
                return IsService;
            }

            if (propertyName == "Namespaces")
            {
                found = true;
                return Namespaces;
            }

            if (propertyName == "ServiceKind")
            {
                found = true;
                // Unlike the ServiceKind getter, an unset value yields null here instead of an
                // exception; a set value is returned boxed.
                return HasServiceKind ? (object)ServiceKind : null;
            }

            if (propertyName == "Read")
            {
                found = true;
                return Read;
            }

            // Setting found to false lets callers tell an unknown name apart from a known property
            // whose value is null.
            found = false;
            return null;
        }

        /// <summary>Sets the given value to the specified property.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>True, if a property with that name exists.</returns> 
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited property names are handled by the base class, and true from it ends the
            // call here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The `as` cast turns a value of the wrong type into null, which clears the
                // property while still returning true.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "BlueprintPolicys")
            {
                // The collection is replaced wholesale: it is cleared first, then refilled in
                // enumeration order. If value is null or not an enumerable of policies, `as`
                // yields null and the foreach throws NullReferenceException after the clear.
                BlueprintPolicys.Clear();
                foreach (var element in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                {
                    BlueprintPolicys.Add(element);
                }
                return true;
            }

            if (propertyName == "ShortNamePattern")
            {
                ShortNamePattern = value as string;
                return true;
            }

            if (propertyName == "IsService")
            {
                IsService = value as IBooleanValueVariationPoint;
                return true;
            }

            if (propertyName == "Namespaces")
            {
                // Same clear-then-refill rule as BlueprintPolicys, with the same behavior for a
                // null or mistyped value.
                Namespaces.Clear();
                foreach (var element in value as IEnumerable<ISymbolProps>)
                {
                    Namespaces.Add(element);
                }
                return true;
            }

            if (propertyName == "ServiceKind")
            {
                // Null means unset and only clears the presence flag. Any other value is unboxed,
                // and a boxed value that cannot be unboxed to ServiceProviderEnum makes the cast
                // throw InvalidCastException.
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }
                ServiceKind = (ServiceProviderEnum)value;
                return true;
            }

            if (propertyName == "Read")
            {
                Read = value as IClientServerOperation;
                return true;
            }

            // False tells the caller that neither this class nor its base knows the property name.
            return false;
        }

        /// <summary>Deletes the specified child object.</summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target is emptied first: DeleteChild(null) is called on it so it clears all its
            // own children, and it is flagged IsDeleted, which also makes AcceptVisitor skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are removed through the collection's own DeleteChild, which
                // receives null when every child is being cleared.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are compared by reference and detached by setting the
            // property to null.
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
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || IsService == objectToBeDeleted)
            {
                IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                Namespaces.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Read is checked last, so the else branch is reached only by a non-null argument that
            // matched nothing. When it throws, that target has already been emptied and flagged
            // above.
            if (objectToBeDeleted == null || Read == objectToBeDeleted)
            {
                Read = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>Writes all elements of this object as children into an element [ARXML].</summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. This class's elements follow in a fixed order:
            // VARIATION-POINT, BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES,
            // SERVICE-KIND, READ.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Policies are written in collection order, with the element name chosen by
                // runtime type. The inner loops take runs of the same kind, and the outer loop
                // repeats while MoveNext last reported another item. For items List, Single, List,
                // the first pass writes List and Single, and the second pass writes the last List.
                var enumerator = BlueprintPolicys.GetEnumerator();
                var hasNext = enumerator.MoveNext();
                while (hasNext)
                {
                    hasNext = false;
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        var current = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        var current = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        var current = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // Checks the backing field directly; null skips the element, while any non-null
            // string, even an empty one, is written.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var current in Namespaces)
                {
                    // Each item is cast to the concrete SymbolProps type, so another ISymbolProps
                    // implementation in the collection throws InvalidCastException here.
                    var typedCurrent = (SymbolProps)current;
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    typedCurrent.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // The presence flag decides, so the enum's default member is still written when it was
            // set explicitly.
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens, so a member named X_Y is
                // written as X-Y; the reader reverses this.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if(Read != null)
            {
                xmlWriter.WriteStartElement("READ", XmlFormatHelpers.ArNamespaceUrl);
                Read.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads all child elements of this object from an ARXML element.</summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its own elements and leaves the reader on the next node.
            // Each block below acts only if the reader sits on its expected start element, so
            // absent elements are skipped, and an element out of this order is not read here.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same new object, which then reads its own content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader once more so the next check sees the node after this
                // element.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
            {
                // An empty BLUEPRINT-POLICYS element has no separate end tag, so only the single
                // Read at the end of the block is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each start element is dispatched by name to the matching AddNew method, and
                    // the loop stops at the closing BLUEPRINT-POLICYS tag. Any other node is
                    // passed to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                        {
                            var item = BlueprintPolicys.AddNewBlueprintPolicyList();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            var item = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                        {
                            var item = BlueprintPolicys.AddNewBlueprintPolicySingle();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                // Moves past the closing tag, or past the empty element itself.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the text node, which CheckTextNode then inspects.
                    // ReadContentAsString consumes the text and stops on the end tag, and the Read
                    // after this block moves past that tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
            {
                IsService = CreateIsService();
                IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
                        {
                            // A new item is added with a null short name, and its ReadFromXml then
                            // reads its content.
                            var item = Namespaces.AddNew(null);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum value;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // ServiceKind and HasServiceKind keep their previous state.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ServiceKind"))
                    {
                        ServiceKind = value;
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "READ"))
            {
                // CreateRead already stores the new operation in Read; it is then filled from the
                // READ element.
                Read = CreateRead();
                Read.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
