/*
 * Holds one diagnostic indicator port interface element: its variation point, blueprint policies,
 * short name pattern, is-service flag, extra namespaces and an optional service kind, on top of
 * the members it inherits. Single child objects are re-parented to this element when assigned, and
 * the two collections are created on first access with this element as owner, so their getters
 * never return null. Short-name lookup, visitor traversal, child deletion and XML writing each
 * walk the members in a fixed order. ReadElementsFromXml checks each optional element once, in the
 * order WriteElementsAsXml emits them. GetPropertyValue and SetPropertyValue give name-based
 * access, asking the base class first and then handling the six own properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to implement a PortInterface to implement indicator functionality on the adaptive platform.
    /// </summary>
    public class DiagnosticIndicatorInterface : AutosarIdentifiableObject,
                                                 IDiagnosticIndicatorInterface
    {
        #region members
        /// <summary>
        /// Null means no variation point is set; the VariationPoint setter links a non-null value
        /// back to this element.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first creates the collection.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        /// <summary>
        /// Stays null until the Namespaces getter first creates the collection.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Holds a meaningful value only while _hasServiceKind is true; otherwise it keeps the enum
        /// default or a stale value.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        /// <summary>
        /// Presence flag for the optional ServiceKind, which a value type cannot express with null.
        /// </summary>
        private bool _hasServiceKind;
        #endregion

        #region constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DiagnosticIndicatorInterface()
        {
        }

        /// <summary>
        /// The constructor with parent element.
        /// </summary>
        public DiagnosticIndicatorInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The constructor that sets the short name.
        /// </summary>
        public DiagnosticIndicatorInterface(string /*Identifier*/ shortName)
            : base(shortName)
        {
        }
        #endregion

        #region IHasVariationPoint implementation
        /// <summary>
        /// This meta-class represents the variation point meta-information between the variable and variant information. The variable and the variant information are introduced in &lt;?Pagebreak-able&gt;MultipleConfigurationContainer.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Only a non-null value is re-parented; assigning null just drops the reference.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion // IHasVariationPoint implementation
        #region IAtpBlueprint implementation
        /// <summary>
        /// This meta-class represents the ability to attach policies to a blueprint. These policies describe whether the property is allowed to be modified when an Identifiable element is derived from a blueprint.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Creating the collection here guarantees a non-null result, which the indexer,
                // visitor, deletion and XML code rely on when they call Count, Contains or the
                // indexer without a null check.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// This attribute is used to specify how the a shortName of derived instances, derived from the parent AtpBlueprint, are created.
        /// In the case that all derived instances are identical to the parents, the patter is equal to the (parent) shortName.
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }

            set
            {
                // Stored as given, with no format check; WriteElementsAsXml emits it whenever it
                // is non-null, an empty string included.
                _shortNamePattern = value;
            }
        }
        #endregion // IAtpBlueprint implementation

        #region IPortInterface implementation
        /// <summary>
        /// This attribute specifies whether the port interface is used by service instances (&quot;isService = true&quot;) or regular software component instances (&quot;isService = false&quot;).
        /// </summary>
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return _isService;
            }
            set
            {
                _isService = value;
                // As with VariationPoint, the assigned object gets this element as its
                // ParentElement, and null just clears the reference.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Additional namespaces contained in this port interface definition.
        /// 
        /// A port interface always has the symbol of its short name as first symbol of the namespace. Additional namespaces may be specified through this relation. If for example we have a port interface FooPort_Int containing the namespaces FooPort_Int::BarC and Cs, the namespaces array shall contain one SymbolProps element with one "symbol"-attribute "Cs". FooPort_Int and BarC are not allowed in the namespaces array.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (_namespaces == null)
                {
                    // Lazy creation with this element as owner, so the getter never returns null.
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }

        /// <summary>
        /// This attribute describes whether the service instance is provided by the Execution Management it self or by an application software component. This attribute is not available, if the "isService" attribute is unset.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading an unset value throws instead of returning a default; callers test
                // HasServiceKind first, as GetPropertyValue and WriteElementsAsXml do.
                if (!this.HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException($"Getter for optional property 'DiagnosticIndicatorInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                // Any assignment, the enum's default value included, marks the property as
                // present.
                this.HasServiceKind = true;
            }
        }
        /// <summary>
        /// Indicates whether the optional property 'DiagnosticIndicatorInterface.ServiceKind' has a value.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            set
            {
                // Setting false hides the stored value without resetting it; setting true exposes
                // whatever _serviceKind holds, the enum default if nothing was ever assigned.
                _hasServiceKind = value;
            }
        }
        #endregion // IPortInterface implementation
        #region GalroDorPackageElement members
        /// <summary>
        /// Gets the child object with the specified short name.
        /// </summary>
        /// <value>The child with the given short name or null.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                //
                // Checks whether the short name is used for a namespace object.
                //
                IAutosarReferrableObject child = Namespaces[shortName];
                // Members are searched in a fixed order and the first non-null match wins. If a
                // namespace and an annotation share a short name, the namespace is returned.
                // ShortNameFragments, LongName and IsService are not searched, and the base
                // indexer is not called.
                if (child != null)
                {
                    return child;
                }
                //
                // Checks Desc child object.
                //
                if (Desc != null)
                {
                    // Desc, AdminData, Introduction and VariationPoint may be null, so each is
                    // checked before it is indexed. Namespaces, Annotations and BlueprintPolicys
                    // are indexed directly.
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                //
                // Checks AdminData child object.
                //
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                //
                // Checks Introduction child object.
                //
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                //
                // Checks Annotations child object.
                //
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }
                //
                // Checks VariationPoint child object.
                //
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                //
                // Checks BlueprintPolicys child object.
                //
                child = BlueprintPolicys[shortName];
                if (child != null)
                {
                    return child;
                }
                // Null tells the caller that no child of this element carries the given short
                // name.
                return null;
            }
        }
        #endregion // GalroDorPackageElement members
        #region child element creation methods
        /// <summary>
        /// Creates an instance of VariationPoint (VARIATION-POINT) and assigns it to the VariationPoint property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point. Going through the property setter makes the
            // new object's parent this element.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an instance of BooleanValueVariationPoint (IS-SERVICE) and assigns it to the IsService property.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Replaces any existing IsService value. The property setter sets this element as the
            // new object's parent.
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }
        #endregion // child element creation methods

        #region Acceptance of visitors
        /// <summary>
        /// Depth-limited visitor traversal: a deleted element and its whole subtree are skipped,
        /// this element is visited at the current level, and children are visited one level deeper.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // The element itself is always visited when not deleted, even if CurrentLevel already
            // exceeds MaxLevel; only the children are gated.
            visitor.Visit(this, role);
            // Example: starting at CurrentLevel 0 with MaxLevel 1, the level becomes 1, so direct
            // children are visited. Each child raises the level to 2, which blocks the
            // grandchildren.
            visitor.CurrentLevel++;
            // Every child check repeats the level test and skips empty collections and null single
            // members. The role string names the member the child was reached through.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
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

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // Calling BlueprintPolicys here creates the empty collection if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
            {
                ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
            {
                ((IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
            {
                ((IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");
            }

            // Restores the level so that the caller's next sibling is visited at the same depth;
            // each increment must be matched by this decrement.
            visitor.CurrentLevel--;
        }
        #endregion // Acceptance of visitors
        #region Element property
        /// <summary>
        /// Built on the first TypeDescriptor access and reused for all later calls.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor of the AutoSAR DiagnosticIndicatorInterface class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The base descriptor links this type's metadata to the inherited type's
                    // metadata; XsdName matches the element name used in XML.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIndicatorInterface))
                    {
                        XsdName = "DIAGNOSTIC-INDICATOR-INTERFACE",
                        QualifiedName = "DiagnosticIndicatorInterface",
                        Description = "This meta-class represents the ability to implement a PortInterface to implement indicator functionality on the adaptive platform.",
                        RecommendedPackage = "DiagnosticPortInterfaces",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid",
                    };

                    // The list of realized interface descriptors covers the whole interface
                    // hierarchy this class implements, not just the direct interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIndicatorInterfaceHelper.TypeDescriptor);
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

                    // Own property descriptors are borrowed by key from the interface helpers'
                    // descriptors, so each key must exist in that helper's PropertyDescriptors.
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
        /// Returns the shared static descriptor, so every instance reports the same metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Element property
        #region Settable properties
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so a name the base class knows never reaches the
            // checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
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
                // An unset ServiceKind is reported as null rather than letting the getter throw; a
                // set value is boxed.
                return HasServiceKind ? (object)ServiceKind : null;
            }
            // Resets found so the caller can tell an unknown name from a property whose value is
            // null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited property names first; true from it ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The 'as' cast yields null for a value of another type, which clears the property
                // while still reporting success.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // Assignment replaces the whole collection: existing items are cleared before the
                // new sequence is enumerated and added one by one.
                BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy item in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                {
                    BlueprintPolicys.Add(item);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                // A non-string value becomes null through the 'as' cast.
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
                // Same replace-all behaviour as BlueprintPolicys: clear, then add each
                // ISymbolProps from the given sequence.
                Namespaces.Clear();
                foreach (ISymbolProps item in value as System.Collections.Generic.IEnumerable<ISymbolProps>)
                {
                    Namespaces.Add(item);
                }
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null marks ServiceKind as absent. Any other value is unboxed, so it must be a
                // boxed ServiceProviderEnum; a boxed int, for example, fails the cast.
                if (value is null)
                {
                    HasServiceKind = false;
                }
                else
                {
                    ServiceKind = (ServiceProviderEnum)value;
                }
                return true;
            }
            // False tells the caller that neither the base class nor this class knows the property
            // name.
            return false;
        }
        #endregion

        #region Delete Child
        /// <summary>
        /// With a non-null argument, this removes that one child. With null, it clears every child
        /// member in turn. The argument's own subtree is finalized first through DeleteChild(null)
        /// and then flagged IsDeleted, so a later AcceptVisitor skips it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // first finalize the deleted element and all possible children
            if (objectToBeDeleted is not null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // second delete the element from the lists or reset the single valued reference

            if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // After a match for a specific object, the method returns. In null mode execution
                // falls through, so every later branch also runs and clears its member.
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || LongName == objectToBeDeleted)
            {
                // Single-valued children are removed by resetting the property; collection
                // children are removed by the collection's own DeleteChild.
                LongName = null;
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted is not null) return;
            }
            // The 'as' cast passes null to Contains when the object is not an annotation, so the
            // test fails and the search moves on.
            if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted is not null) return;
            }
            if (objectToBeDeleted is null || IsService == objectToBeDeleted)
            {
                IsService = null;
                if (objectToBeDeleted is not null) return;
            }
            // The last branch: null mode always ends here, while a specific object that matched no
            // member causes the exception below. By that point the object has already been flagged
            // IsDeleted.
            if (objectToBeDeleted is null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                ((IAutosarObjectBase)Namespaces).DeleteChild(objectToBeDeleted);
            }
            else throw new System.ArgumentOutOfRangeException($"The object to be deleted is not a child of the given parent.");
        }
        #endregion // Delete Child

        #region Xml format conversion
        /// <summary>
        /// Writes the properties of the current element as child elements into the
        /// given xmlWriter (called from WriteAsXml()).
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // write base elements
            base.WriteElementsAsXml(xmlWriter);

            // Base elements come first, then the own elements in a fixed order that
            // ReadElementsFromXml expects; absent or empty members produce no element at all.
            if (VariationPoint is not null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Policies are written in their collection order, each wrapped in an element named
                // after its concrete type.
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = ((System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
                bool more = enumerator.MoveNext();
                while (more)
                {
                    // Each pass of the outer loop writes consecutive runs of the three policy
                    // types. Example with the sequence List, Single, List: the first pass writes
                    // List, skips the NotModifiable loop and writes Single; the second pass writes
                    // the last List, MoveNext returns false, and the loop ends.
                    more = false;
                    while (enumerator.Current is IBlueprintPolicyList item)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable item1)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item1).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle item2)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item2).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field, which is equivalent to testing the property because the
            // getter has no logic.
            if (_shortNamePattern is not null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (IsService is not null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)IsService).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete SymbolProps class, so the collection
                // is expected to hold only that implementation.
                foreach (SymbolProps item in ((System.Collections.Generic.IEnumerable<ISymbolProps>)Namespaces))
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                } // foreach
                xmlWriter.WriteEndElement();
            }
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in XML; for example, a member
                // named A_B is written as "A-B". The reader reverses this mapping.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // read base elements
            base.ReadElementsFromXml(xmlReader);

            // The base reader leaves the reader on the next unread node. Each own element is
            // matched only if it appears in write order; an element that appears out of order is
            // not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats it
                // with the same object.
                VariationPoint = CreateVariationPoint() as IVariationPoint;
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the node where the child's ReadFromXml stopped, onto the next
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // A self-closing BLUEPRINT-POLICYS has no end tag, so the inner loop is skipped
                // and the Read below moves past the empty element itself.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Dispatches on each child's name: each AddNew call creates a policy of that
                    // type in the collection before its content is read. The matching end tag
                    // breaks the loop, and any other node goes to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Moves past either the BLUEPRINT-POLICYS end tag or the self-closing element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the content is a text node before its text is read as the
                    // pattern.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and stops at the end tag, which the
                    // Read below steps over.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // CreateIsService assigns the new object through the setter, so it already belongs
                // to this element when it reads its content.
                IsService = CreateIsService();
                ((IXmlFormat)IsService).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    } // while (true)
                } // if (!xmlReader.IsEmptyElement)
                // Steps over the NAMESPACES end tag or the self-closing element, as for
                // BLUEPRINT-POLICYS.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    // Hyphens are turned back into underscores before parsing. If TryParseEnum
                    // fails, ServiceKind stays unset and HasServiceKind keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out ServiceProviderEnum _ServiceKind, this, "ServiceKind"))
                    {
                        ServiceKind = _ServiceKind;
                    }
                }
                // Steps past the SERVICE-KIND end tag, or past the element itself when it is empty
                // and so leaves ServiceKind unset.
                xmlReader.Read();
            }
        }
        #endregion // Xml format conversion
    }
}
