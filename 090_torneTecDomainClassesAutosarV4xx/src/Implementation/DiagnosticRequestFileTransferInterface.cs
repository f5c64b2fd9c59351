/*
 * Models one AUTOSAR diagnostic request file-transfer interface element, with optional children on
 * top of the identifiable data kept by the base class. These children are a variation point,
 * blueprint policies, a short-name pattern, an is-service flag, namespace symbol props and a
 * service kind. The fields are reached through typed properties, through lookup by short name or
 * property name, through a depth-limited visitor, through recursive deletion, and through XML
 * writing and reading. The two collections are created on first access. The enum service kind is
 * guarded by a separate presence flag. Every override calls the base class first. The XML writer
 * and reader handle this type's elements in the same fixed order, so the two must change together.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Xml;
    
    
    /// <summary>
    /// Extends AutosarIdentifiableObject with six properties of its own. Child objects assigned
    /// through the VariationPoint and IsService setters get this instance as their ParentElement.
    /// The blueprint policy and namespace collections are constructed with this instance as their
    /// owner.
    /// </summary>
    public class DiagnosticRequestFileTransferInterface : AutosarIdentifiableObject, IDiagnosticRequestFileTransferInterface
    {
        
        /// <summary>
        /// Optional child. While it is null, the indexer, the visitor and the XML writer all skip
        /// it.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs. That getter replaces the null
        /// with an empty collection owned by this instance.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        
        /// <summary>
        /// Plain text with no child object. A null value means no SHORT-NAME-PATTERN element is
        /// written.
        /// </summary>
        private string _shortNamePattern;
        
        private IBooleanValueVariationPoint _isService;
        
        private ISymbolPropsCollection _namespaces;
        
        /// <summary>
        /// Meaningful only while _hasServiceKind is true. The enum's default value is never taken
        /// as "set" by itself.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        
        /// <summary>
        /// Presence flag for _serviceKind. The ServiceKind setter sets it to true, and a null
        /// passed to SetPropertyValue("ServiceKind") sets it to false.
        /// </summary>
        private bool _hasServiceKind;
        
        /// <summary>
        /// Static cache shared by all instances. The TypeDescriptor getter fills it on first
        /// access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates a new instance of <see cref="DiagnosticRequestFileTransferInterface"/> class.
        /// </summary>
        public DiagnosticRequestFileTransferInterface()
        {
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="DiagnosticRequestFileTransferInterface"/> class associated with given parent element.
        /// </summary>
        public DiagnosticRequestFileTransferInterface(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="DiagnosticRequestFileTransferInterface"/> class initialized with given <paramref name="shortName"/>.
        /// </summary>
        public DiagnosticRequestFileTransferInterface(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Gets or sets value for property VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning a non-null object makes this instance its ParentElement. Assigning
                // null only clears the field.
                _variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets collection of child elements in the BlueprintPolicys role.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Lazy creation means that anything reading BlueprintPolicys gets the collection
                // created as a side effect, even an empty one. This includes the indexer,
                // AcceptVisitor, DeleteChild, GetPropertyValue and WriteElementsAsXml.
                if ((_blueprintPolicys == null))
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }
        
        /// <summary>
        /// Gets or sets value for property ShortNamePattern.
        /// </summary>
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
        /// Gets or sets value for property IsService.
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
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets list of child elements in the Namespaces role.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                // Same lazy pattern as BlueprintPolicys. Any reader of Namespaces gets an empty
                // SymbolPropsCollection owned by this instance.
                if ((_namespaces == null))
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }
        
        /// <summary>
        /// Gets or sets value for property ServiceKind.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // The getter throws instead of returning the enum default, so an unset value
                // cannot be mistaken for a real one. GetPropertyValue and WriteElementsAsXml check
                // HasServiceKind first for this reason.
                if ((HasServiceKind == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticRequestFileTransferInterface.ServiceKind" +
                            "\' failed. A value must be assigned first.");
                }
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                // Any assignment, including the enum's default value, marks the property as
                // present.
                HasServiceKind = true;
            }
        }
        
        /// <summary>
        /// Helper flag to check for availability of property ServiceKind. Returns true, if property value is set or false, otherwise.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            set
            {
                // Setting false hides the value without resetting _serviceKind. Setting true
                // directly makes the getter return whatever _serviceKind holds, which is the enum
                // default if nothing was ever assigned.
                _hasServiceKind = value;
            }
        }
        
        /// <summary>
        /// Looks a short name up in child roles in a fixed order and returns the first non-null
        /// hit. The order is Namespaces, Desc, AdminData, Introduction, Annotations, VariationPoint
        /// and then BlueprintPolicys. If a namespace entry and an annotation both answer to the
        /// same name, the namespace entry wins. ShortNameFragments, LongName and IsService are not
        /// searched. Null means no searched role matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                result = this.Namespaces[shortName];
                if ((result != null))
                {
                    return result;
                }
                if ((this.Desc != null))
                {
                    result = this.Desc[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.AdminData != null))
                {
                    result = this.AdminData[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.Introduction != null))
                {
                    result = this.Introduction[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                // Annotations is indexed without a null check, unlike Desc, AdminData and
                // Introduction.
                result = this.Annotations[shortName];
                if ((result != null))
                {
                    return result;
                }
                if ((this.VariationPoint != null))
                {
                    result = this.VariationPoint[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                // Reading BlueprintPolicys here creates the empty collection if it did not exist
                // yet.
                result = this.BlueprintPolicys[shortName];
                if ((result != null))
                {
                    return result;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Returns (default) instance for the optional element VariationPoint. Does not automatically set the value &lt;code&gt;IsVariationPoint&lt;/code&gt; (applicable for Boolean information).
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh factory instance. Going through
            // the property setter makes this instance its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Returns (default) instance for the optional element IsService. Does not automatically set the value &lt;code&gt;HasIsService&lt;/code&gt; (applicable for Boolean information).
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Replaces any existing IsService value with a fresh factory instance, parented
            // through the setter. It is used by ReadElementsFromXml before filling the value from
            // XML.
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, and the visitor never sees
            // them.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised after visiting this element, so the children are compared
            // against MaxLevel one level deeper. Example: entering with CurrentLevel 2 and
            // MaxLevel 2 visits this element, raises the level to 3 and visits no child.
            visitor.CurrentLevel++;
            // Children are visited in the same order as their roles appear in the model. Inherited
            // roles come first, then VariationPoint, BlueprintPolicys, IsService and Namespaces.
            // ShortNamePattern and ServiceKind are plain values and are not visited.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
            {
                this.IsService.AcceptVisitor(visitor, "IsService");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Namespaces.Count > 0)
            {
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            // Restores the level on entry so the caller's later siblings are checked at the
            // correct depth.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first access only and returned from the cache
                // afterwards. Every instance therefore shares one descriptor object.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestFileTransferInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-FILE-TRANSFER-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransferInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process reque" +
                        "sts for file transfer using diagnostic channels on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    // Links to the base type's descriptor, so the property descriptors declared
                    // for AutosarIdentifiableObject are reachable from this one.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Registers each interface this type is described as realizing, from the most
                    // specific interface down to the foundation object helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestFileTransferInterfaceHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Reuses the property descriptors already defined on the interface helpers,
                    // looked up by name. The six names here are exactly the properties this class
                    // adds.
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
        /// Gets the type descriptor for this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Returns value of a property given by its name in the parameter &lt;i&gt;propertyName&lt;/i&gt;. Sets the parameter &lt;i&gt;found&lt;/i&gt; to &lt;code&gt;true&lt;/code&gt; if such property exists.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited property names first. This type's names are
            // checked only when the base reports found as false.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                found = true;
                return this.BlueprintPolicys;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                found = true;
                return this.ShortNamePattern;
            }
            if ((propertyName == "IsService"))
            {
                found = true;
                return this.IsService;
            }
            if ((propertyName == "Namespaces"))
            {
                found = true;
                return this.Namespaces;
            }
            if ((propertyName == "ServiceKind"))
            {
                // Returns null instead of calling the throwing getter when no value is set. When a
                // value is set, the enum is returned boxed.
                found = true;
                if (HasServiceKind)
                {
                    return this.ServiceKind;
                }
                else
                {
                    return null;
                }
            }
            // Reset explicitly, so found is false on return for any name that neither the base nor
            // this type knows.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets value of a property given by its name in the parameter &lt;i&gt;propertyName&lt;/i&gt;. Returns &lt;code&gt;false&lt;/code&gt; if no such property exists.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited names are handled by the base class. The checks below run only when it
            // returns false.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // The "as" cast turns a value of another type into null, so passing an object of
                // the wrong type clears VariationPoint.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                // Empties the collection and then adds every item from value. The value must be an
                // enumerable of IAtpBlueprint_BlueprintPolicy, since its items are added one by
                // one.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy currentItem in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    this.BlueprintPolicys.Add(currentItem);
                }
                return true;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                this.ShortNamePattern = (value as string);
                return true;
            }
            if ((propertyName == "IsService"))
            {
                this.IsService = (value as IBooleanValueVariationPoint);
                return true;
            }
            if ((propertyName == "Namespaces"))
            {
                // Same replace-all behaviour as BlueprintPolicys. The value must be an enumerable
                // of ISymbolProps.
                this.Namespaces.Clear();
                foreach (ISymbolProps currentItem2 in (value as System.Collections.Generic.IEnumerable<ISymbolProps>))
                {
                    this.Namespaces.Add(currentItem2);
                }
                return true;
            }
            if ((propertyName == "ServiceKind"))
            {
                // Null removes the value by clearing the presence flag only. Any other value is
                // unboxed to ServiceProviderEnum, so a non-enum object such as a string throws
                // InvalidCastException.
                if ((value == null))
                {
                    this.HasServiceKind = false;
                    return true;
                }
                this.ServiceKind = ((ServiceProviderEnum)(value));
                return true;
            }
            // A false result tells the caller that neither this type nor its base knows the
            // property name.
            return false;
        }
        
        /// <summary>
        /// Deletes given child.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // if there is an object to be deleted mark it as deleted
            if (objectToBeDeleted != null)
            {
                // Passing null to the child's own DeleteChild clears all of that child's roles
                // recursively. The child is then flagged deleted, so AcceptVisitor skips it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)) == true))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific object, the first role that holds it ends the search. The object
                // is therefore removed from one role only.
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                // Single-valued roles are emptied by assigning null through their properties. For
                // VariationPoint and IsService the setter then skips the reparenting step.
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation)) == true))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) == true))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.IsService == objectToBeDeleted)))
            {
                this.IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Namespaces.Contains((objectToBeDeleted as ISymbolProps)) == true))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
                // This return does not depend on the argument, so a null argument never reaches
                // the throw. ShortNamePattern and ServiceKind are plain values and keep their
                // contents after a null delete.
                return;
            }
            // Reached only for a non-null object found in no role. The object has already been
            // flagged deleted and emptied by the steps at the top of the method.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its elements first. The order of the elements below must match the
            // order in which ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection produces no BLUEPRINT-POLICYS wrapper at all, and the reader
            // treats the role as absent.
            if ((this.BlueprintPolicys.Count > 0))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> itor = ((System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)(this.BlueprintPolicys)).GetEnumerator();
                // Each inner loop writes a run of consecutive items of one kind and advances the
                // enumerator. The outer loop repeats only while the last MoveNext succeeded, so
                // interleaved kinds keep their stored order. Example: for Single, List, the first
                // pass writes Single and moves to List. The second pass writes List, and MoveNext
                // fails.
                bool isNextAvailable = itor.MoveNext();
                while (isNextAvailable)
                {
                    // Cleared on every pass. If no inner loop advances, the outer loop ends
                    // instead of spinning on the same item.
                    isNextAvailable = false;
                    while ((itor.Current is IBlueprintPolicyList))
                    {
                        IBlueprintPolicyList aBlueprintPolicyList = ((IBlueprintPolicyList)(itor.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        aBlueprintPolicyList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isNextAvailable = itor.MoveNext();
                    }
                    while ((itor.Current is IBlueprintPolicyNotModifiable))
                    {
                        IBlueprintPolicyNotModifiable aBlueprintPolicyNotModifiable = ((IBlueprintPolicyNotModifiable)(itor.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        aBlueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isNextAvailable = itor.MoveNext();
                    }
                    while ((itor.Current is IBlueprintPolicySingle))
                    {
                        IBlueprintPolicySingle aBlueprintPolicySingle = ((IBlueprintPolicySingle)(itor.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        aBlueprintPolicySingle.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isNextAvailable = itor.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The field is tested directly. An empty string still writes an empty element, while
            // null writes nothing.
            if ((this._shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.IsService != null))
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                this.IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Namespaces.Count > 0))
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISymbolProps> itor2 = ((System.Collections.Generic.IEnumerable<ISymbolProps>)(this.Namespaces)).GetEnumerator();
                while (itor2.MoveNext())
                {
                    // Each item is cast to the concrete SymbolProps class, so an item of another
                    // ISymbolProps implementation throws InvalidCastException here.
                    SymbolProps currentItem = ((SymbolProps)(itor2.Current));
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    currentItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.HasServiceKind == true))
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name has its underscores turned into hyphens. For example, a
                // member named FOO_BAR is written as FOO-BAR. ReadElementsFromXml reverses this
                // before parsing.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read its elements, the reader is on the first node that follows
            // them.
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is checked exactly once, in the same order the writer uses. An
            // element that appears out of this order is not consumed by this method.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already stores and parents the new instance. The following
                // Read steps past the element once ReadFromXml has filled the instance.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
            {
                // An empty BLUEPRINT-POLICYS element has no children and no end tag, so the loop
                // is skipped. The Read after the block then moves past the element either way.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Steps onto the first child. Each recognised child is read and then stepped
                    // past, and the loop stops on the closing BLUEPRINT-POLICYS tag.
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                        && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                            {
                                this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                            && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                                {
                                    this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else
                                {
                                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                                && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                                    {
                                        break;
                                    }
                                    // Any other node inside the wrapper, whether an unknown
                                    // element, text or similar, is passed to this helper along
                                    // with this instance and the wrapper name.
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                                }
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                // For an empty element, ShortNamePattern keeps whatever value it had before.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text content and stops on the end tag. The
                    // following Read steps past that tag.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-SERVICE")))
            {
                // Mirrors the VariationPoint case: a fresh parented instance is created and then
                // filled from the IS-SERVICE element.
                this.IsService = this.CreateIsService();
                this.IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NAMESPACES")))
            {
                // Same structure as the BLUEPRINT-POLICYS loop, but with only SYMBOL-PROPS
                // accepted as children.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SYMBOL-PROPS")))
                        {
                            // Appends a new entry to Namespaces and fills it from the SYMBOL-PROPS
                            // element. The entries therefore keep the document order.
                            this.Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "NAMESPACES")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-KIND")))
            {
                // For an empty SERVICE-KIND element, no value is assigned and HasServiceKind keeps
                // its previous state.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum serviceKindValue;
                    // Hyphens are turned back into underscores, reversing the writer. If parsing
                    // fails, ServiceKind and HasServiceKind stay as they were, and this instance
                    // and the property name are passed to the helper.
                    if ((XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKindValue, this, "ServiceKind") == true))
                    {
                        this.ServiceKind = serviceKindValue;
                    }
                }
                // Steps past the SERVICE-KIND end tag, or past the empty element, so the reader is
                // left on the next node for the caller.
                xmlReader.Read();
            }
        }
    }
}
