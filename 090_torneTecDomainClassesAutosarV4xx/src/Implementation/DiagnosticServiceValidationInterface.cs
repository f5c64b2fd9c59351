/*
 * Holds one model element with an optional variation point, a list of blueprint policies, a
 * short-name pattern, an optional IsService child, a list of namespace entries and an optional
 * service kind, and moves them to and from XML. Child objects assigned through properties get this
 * object as their ParentElement, and both collections are created on first access with this object
 * as owner. Name lookup, visitor traversal, property access by name, child deletion and XML
 * writing and reading all handle the inherited members first, then the own members in the same
 * fixed order. ReadElementsFromXml takes child elements only in the order that WriteElementsAsXml
 * emits them, and skips any that are absent.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using IAtpBlueprint_BlueprintPolicy = torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy;
using IBlueprintPolicyList = torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList;
using IBlueprintPolicyNotModifiable = torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable;
using IBlueprintPolicySingle = torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to implement a PortInterface to process requests for service validation 
    /// on the adaptive platform.
    /// </summary>
    public class DiagnosticServiceValidationInterface : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, IDiagnosticServiceValidationInterface, GalroDorPackage_Element
    {
        #region Private fields

        /// <summary>
        /// Optional child. Null means there is none, and then neither the visitor nor the XML
        /// writer touches it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// May stay null until the BlueprintPolicys getter runs, so code reads it through the
        /// property, which creates it on demand.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// Null means the SHORT-NAME-PATTERN element is omitted on write.
        /// </summary>
        private string _shortNamePattern;

        /// <summary>
        /// Optional child, set through the IsService property so that its ParentElement is linked
        /// back to this object.
        /// </summary>
        private IBooleanValueVariationPoint _isService;

        /// <summary>
        /// Like _blueprintPolicys, this is created lazily by the Namespaces getter and may be null
        /// before that.
        /// </summary>
        private ISymbolPropsCollection _namespaces;

        /// <summary>
        /// Meaningful only while _hasServiceKind is true. Otherwise it holds whatever was last
        /// assigned, or the enum's default value.
        /// </summary>
        private ServiceProviderEnum _serviceKind;

        /// <summary>
        /// Presence flag for the optional ServiceKind, because an enum field cannot be null.
        /// </summary>
        private bool _hasServiceKind;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticServiceValidationInterface"/> class. 
        /// </summary>
        public DiagnosticServiceValidationInterface()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticServiceValidationInterface"/> class and 
        /// sets the parent element.
        /// </summary>
        /// <param name="parent">Parent element.</param>
        public DiagnosticServiceValidationInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="DiagnosticServiceValidationInterface"/> class and
        /// sets the short name of the new instance.
        /// </summary>
        /// <param name="shortName">Short name of the new object.</param>
        public DiagnosticServiceValidationInterface(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Public properties

        /// <inheritdoc/>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }

            set
            {
                // The value is stored first. Passing null just clears the child without any
                // further linking.
                _variationPoint = value;

                if (value != null)
                {
                    // Links the new child back to this object so that it knows its owner in the
                    // tree.
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc/>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // The collection is created on the first read with this object as owner, so the
                // property never returns null. Even checking Count, as the visitor and the XML
                // writer do, creates an empty collection.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }

                return _blueprintPolicys;
            }
        }

        /// <inheritdoc/>
        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }

        /// <inheritdoc/>
        public IBooleanValueVariationPoint IsService
        {
            get { return _isService; }

            set
            {
                // Stored the same way as VariationPoint: the new value replaces the old one, and a
                // non-null value is parented to this object.
                _isService = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc/>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (_namespaces == null)
                {
                    // Lazy creation as in BlueprintPolicys, so Namespaces is never null for
                    // callers.
                    _namespaces = new SymbolPropsCollection(this);
                }

                return _namespaces;
            }
        }

        /// <inheritdoc/>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading an unset ServiceKind throws. GetPropertyValue and WriteElementsAsXml
                // check HasServiceKind first to avoid this.
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticServiceValidationInterface." +
                        "ServiceKind' failed. A value must be assigned first.");
                }

                return _serviceKind;
            }

            set
            {
                _serviceKind = value;
                // Assigning a value always marks it present. Setting HasServiceKind to false later
                // hides the stored value without resetting the field.
                HasServiceKind = true;
            }
        }

        /// <inheritdoc/>
        public bool HasServiceKind
        {
            get { return _hasServiceKind; }
            // The setter is public, so setting it to true without assigning a value makes
            // ServiceKind return the enum's default value.
            set { _hasServiceKind = value; }
        }

        /// <summary>
        /// Gets the <see cref="IAutosarObject"/> at the specified position.
        /// </summary>
        /// <value>
        /// Object of the specified child object or <c>null</c> if no object is found.
        /// </value>
        /// <remarks>Namespaces child objects are considered.</remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search order is Namespaces, Desc, AdminData, Introduction, Annotations,
                // VariationPoint, then BlueprintPolicys, and the first non-null hit wins. So if
                // "X" exists both in Namespaces and under AdminData, the Namespaces entry is
                // returned.
                IAutosarReferrableObject obj = Namespaces[shortName];
                if (obj != null)
                {
                    return obj;
                }

                if (Desc != null)
                {
                    // The cast to IAutosarObject gives access to the child's own short-name
                    // indexer, which searches below it.
                    obj = ((IAutosarObject)Desc)[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (AdminData != null)
                {
                    obj = ((IAutosarObject)AdminData)[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (Introduction != null)
                {
                    obj = ((IAutosarObject)Introduction)[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // Annotations is indexed without a null check, while the optional single children
                // above are checked first.
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }

                if (VariationPoint != null)
                {
                    obj = ((IAutosarObject)VariationPoint)[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // Reading BlueprintPolicys here creates the collection if it did not exist yet, so
                // the lookup cannot hit a null collection.
                obj = BlueprintPolicys[shortName];
                if (obj != null)
                {
                    return obj;
                }

                // Reached only when no child container knows the short name.
                return null;
            }
        }

        #endregion

        #region Creator methods

        /// <inheritdoc/>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the factory. Assigning
            // through the property sets the ParentElement, and the method returns the attached
            // instance.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return VariationPoint;
        }

        /// <inheritdoc/>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Same pattern as CreateVariationPoint: the new IsService value replaces the previous
            // child and is parented to this object.
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();

            return IsService;
        }

        #endregion

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped as a whole, so neither it nor its children reach the
            // visitor.
            if (IsDeleted)
            {
                return;
            }

            // The visitor sees this object before any of its children (pre-order), with the role
            // its parent passed in.
            visitor.Visit(this, role);

            // The level is raised before the children are checked, so children are visited only if
            // one level deeper is still within MaxLevel. For example, with CurrentLevel 0 and
            // MaxLevel 0, the level becomes 1 and no child is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not passed to the visitor, so a visitor sees a collection
                // role only when it has entries.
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
                // Reading Count here creates the BlueprintPolicys collection if it was still null.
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
                // Namespaces is likewise created by this check if needed, and it is visited last,
                // matching its position in the XML.
                if (Namespaces.Count > 0)
                {
                    Namespaces.AcceptVisitor(visitor, "Namespaces");
                }
            }

            // Restores the level raised above so that siblings visited after this object start
            // from the same depth. The only early return happens before the increment.
            visitor.CurrentLevel--;
        }

        #region Type descriptor

        /// <summary>
        /// Built on first access of TypeDescriptor and then shared by every instance of this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the <see cref="DiagnosticServiceValidationInterface"/> class.
        /// </summary>
        /// <value>Type descriptor data.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // XsdName is the XML element name for this class. The base descriptor chains
                    // to AutosarIdentifiableObject so that inherited metadata can be reached from
                    // here.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticServiceValidationInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticServiceValidationInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process requests for service validation on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceValidationInterfaceHelper.TypeDescriptor);
                    // One descriptor is added for each realized interface, taken from the matching
                    // helper's static descriptor.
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
                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this object's class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instances return the shared static descriptor, so every instance reports the same
            // metadata.
            return TypeDescriptor;
        }

        #endregion

        #region Property getter and setter

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">A value indicating whether the property was found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names resolve there and the
            // names below are checked only when the base did not find them.
            object referenceObj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return referenceObj;
            }

            // Handle own properties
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
                // For an unset ServiceKind, found is still true but null is returned. This lets
                // callers tell "property exists with no value" apart from an unknown name, which
                // returns found false.
                found = true;
                if (HasServiceKind)
                {
                    return ServiceKind;
                }

                return null;
            }

            // Unknown names report found false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a specific property.
        /// </summary>
        /// <remarks>Throws an exception, if property name is invalid or the value is wrong
        /// for specified property.</remarks>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">Value to be set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class. This method only reaches its own
            // names when the base returns false.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Handle own properties
            if (propertyName == "VariationPoint")
            {
                // Because of the as cast, a value of the wrong type turns into null and clears the
                // child instead of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "BlueprintPolicys")
            {
                // The contents are replaced, not merged: the collection is cleared and then each
                // item is added in enumeration order. A null value, or one that is not an
                // enumerable of policies, makes the foreach throw after the clear.
                BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                {
                    BlueprintPolicys.Add(item);
                }
                return true;
            }

            if (propertyName == "ShortNamePattern")
            {
                // A non-string value becomes null through the as cast, which removes the pattern
                // from the XML output.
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
                // The same clear-then-add replacement as BlueprintPolicys, for the namespace
                // entries.
                Namespaces.Clear();
                foreach (ISymbolProps item in value as IEnumerable<ISymbolProps>)
                {
                    Namespaces.Add(item);
                }
                return true;
            }

            if (propertyName == "ServiceKind")
            {
                // Null clears only the presence flag. Any other value is unboxed as
                // ServiceProviderEnum, so a boxed value of another type throws
                // InvalidCastException.
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }
                else
                {
                    ServiceKind = ((ServiceProviderEnum)value);
                    return true;
                }
            }

            // Returning false signals an unknown property name to the caller.
            return false;
        }

        #endregion

        /// <summary>
        /// With a non-null argument, this finds the slot holding that child, clears it and returns.
        /// With a null argument, every branch runs and all children are cleared.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before the child is detached, its own subtree is cleared by passing null and it
                // is marked deleted, so the visitor later skips it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each check uses an as cast, so an object of an unrelated type does not match this
            // collection and falls through to the next check.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Returns once the matching slot is cleared. With a null argument it continues, so
                // that every slot is cleared.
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
                // This return is unconditional, so the null-argument pass ends here after clearing
                // Namespaces and never reaches the throw.
                return;
            }

            // Reached only for a non-null object that matched none of the child slots. It was
            // already marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The order of the blocks below must match
            // ReadElementsFromXml, which expects the same sequence.
            base.WriteElementsAsXml(xmlWriter);

            // Child element "VariationPoint"
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);

                VariationPoint.WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            // Child element "BlueprintPolicys"
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy> blueprintPoliciesEnumerator =
                    BlueprintPolicys.GetEnumerator();

                // MoveNext must be called before the first element is accessed.
                bool lastValueReached = !blueprintPoliciesEnumerator.MoveNext();

                // Each pass writes a run of list policies, then not-modifiable ones, then single
                // ones, and passes repeat until the end. For [Single, List], the first pass writes
                // Single and the second writes List, so the original order is kept.
                while (!lastValueReached)
                {
                    // Reset to true at the start of each pass. If no inner loop advances the
                    // enumerator, the outer loop ends instead of repeating forever.
                    lastValueReached = true;

                    while (blueprintPoliciesEnumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList blueprintPolicyList =
                            (IBlueprintPolicyList)blueprintPoliciesEnumerator.Current;

                        // The wrapper element name tells the reader which policy kind to create
                        // for this entry.
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);

                        blueprintPolicyList.WriteAsXml(xmlWriter);

                        xmlWriter.WriteEndElement();

                        lastValueReached = !blueprintPoliciesEnumerator.MoveNext();
                    }

                    while (blueprintPoliciesEnumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable =
                            (IBlueprintPolicyNotModifiable)blueprintPoliciesEnumerator.Current;

                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);

                        blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);

                        xmlWriter.WriteEndElement();

                        lastValueReached = !blueprintPoliciesEnumerator.MoveNext();
                    }

                    while (blueprintPoliciesEnumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle blueprintPolicySingle =
                            (IBlueprintPolicySingle)blueprintPoliciesEnumerator.Current;

                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);

                        blueprintPolicySingle.WriteAsXml(xmlWriter);

                        xmlWriter.WriteEndElement();

                        lastValueReached = !blueprintPoliciesEnumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // Child element "ShortNamePattern"
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);

                // WriteString escapes XML special characters in the pattern.
                xmlWriter.WriteString(ShortNamePattern);

                xmlWriter.WriteEndElement();
            }

            // Child element "IsService"
            if (IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);

                IsService.WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            // Child element "Namespaces"
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);

                // Entries are written in collection order, each wrapped in a SYMBOL-PROPS element.
                IEnumerator<ISymbolProps> ienumerator = Namespaces.GetEnumerator();

                while (ienumerator.MoveNext())
                {
                    // Casting to the concrete SymbolProps class throws InvalidCastException for an
                    // entry that is another ISymbolProps implementation.
                    SymbolProps writeObject = (SymbolProps)ienumerator.Current;

                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);

                    writeObject.WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Written only when a value is present, which also keeps the ServiceKind getter from
            // throwing.
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);

                // Enum member names use underscores where XML uses hyphens. A member named X_Y is
                // written as X-Y, and ReadElementsFromXml reverses this mapping.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));

                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below runs only if the current node is its element, so every child is
            // optional. An element out of order is not consumed by its block.
            base.ReadElementsFromXml(xmlReader);

            // Child element "VariationPoint"
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates and attaches a new variation point, which then reads its own content.
                // The Read that follows moves past the node where the child stopped.
                VariationPoint = CreateVariationPoint();

                VariationPoint.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // Child element "BlueprintPolicys"
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // For an empty <BLUEPRINT-POLICYS/>, the loop is skipped and the Read at the end
                // of the block moves past the tag.
                if (!xmlReader.IsEmptyElement)
                {
                    // Read start tag of BLUEPRINT-POLICYS node.
                    xmlReader.Read();

                    // Process all child nodes.
                    while (true)
                    {
                        // Each child element appends a new policy of the matching kind and reads
                        // it, so the collection keeps the document order. The loop exits on the
                        // closing BLUEPRINT-POLICYS tag.
                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);

                            xmlReader.Read();

                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);

                            xmlReader.Read();

                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);

                            xmlReader.Read();

                            continue;
                        }

                        // BlueprintPolicys is done.
                        if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            break;
                        }

                        // Any other node goes to the unexpected-node handler. The loop continues
                        // afterwards, so that call must move the reader on for the loop to
                        // progress.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }

                // Moves past the closing tag, or past the empty element, onto the next sibling.
                xmlReader.Read();
            }

            // Child element "ShortNamePattern"
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag to its text content, which CheckTextNode then
                    // checks.
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(
                        xmlReader, this, "SHORT-NAME-PATTERN");

                    // ReadContentAsString reads the text and stops at the end tag, and the
                    // following Read moves past that tag. An empty element leaves ShortNamePattern
                    // unchanged.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // Child element "IsService"
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "IS-SERVICE")
            {
                // Creates a fresh IsService child, as CreateIsService does, before it reads its
                // content.
                IsService = CreateIsService();

                IsService.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // Child element "Namespaces"
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "NAMESPACES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read start tag of NAMESPACES node.
                    xmlReader.Read();

                    // Process all child nodes.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            // Each SYMBOL-PROPS element adds a new entry that reads its own
                            // content. Entries are appended in document order.
                            Namespaces.AddNew(null).ReadFromXml(xmlReader);

                            xmlReader.Read();
                            continue;
                        }

                        // Namespaces is done.
                        if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }

                        // Non-matching nodes are handled the same way as in the BLUEPRINT-POLICYS
                        // loop.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SERVICE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(
                        xmlReader, this, "SERVICE-KIND");

                    ServiceProviderEnum serviceKindValue;

                    // Hyphens are turned back into underscores to match the enum member names
                    // written by WriteElementsAsXml. If parsing fails, ServiceKind and
                    // HasServiceKind are left unchanged.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                                                        out serviceKindValue, this, "ServiceKind"))
                    {
                        ServiceKind = serviceKindValue;
                    }
                }

                // Moves past the SERVICE-KIND end tag, or past the empty element, ending this
                // object's child elements.
                xmlReader.Read();
            }
        }
    }
}
