/*
 * Holds one diagnostic download port-interface element of the model: its own optional parts (a
 * variation point, blueprint policies, a short-name pattern, an is-service flag, symbol-prop
 * namespaces and a service kind) on top of what AutosarIdentifiableObject already carries. Single
 * child objects are attached with their ParentElement set to this object, and the two collections
 * are created on first access, so reading them never gives null. The short-name indexer, the
 * visitor, delete handling and XML writing each walk the same children in a fixed order.
 * GetPropertyValue and SetPropertyValue give name-based access that first defers to the base
 * class. XML reading expects this class's elements in the order they are written, after the base
 * class has consumed its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    #region Interfaces

    #endregion

    #region Classes

    #region DiagnosticDownloadInterface

    /// <summary>
    /// This meta-class represents the ability to implement a PortInterface to process requests for downloading data using diagnostic channels on the adaptive platform.
    /// </summary>
    /// <remarks>
    /// Package: DiagnosticPortInterfaces::DiagnosticDownloadInterface<br/>
    /// Recommended package is: DiagnosticPortInterfaces.
    /// </remarks>
    public class DiagnosticDownloadInterface : AutosarIdentifiableObject, IDiagnosticDownloadInterface
    {
        /// <summary>
        /// Set through the VariationPoint property, which also makes this object the parent of a
        /// non-null value.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Left null until the BlueprintPolicys getter first runs and creates the collection with
        /// this object as owner.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Null means no pattern; WriteElementsAsXml tests this field directly to decide whether to
        /// write an element.
        /// </summary>
        private String _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        /// <summary>
        /// Left null until the Namespaces getter first runs and creates the collection with this
        /// object as owner.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Meaningful only while _hasServiceKind is true, because an enum has no null to mark an
        /// unset optional value.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;
        #region Constructors

        public DiagnosticDownloadInterface() : base() { }

        /// <summary>
        /// Passes the parent to the base class; the parts declared here start unset and the
        /// collections are created only when first read.
        /// </summary>
        public DiagnosticDownloadInterface(IAutosarObjectBase parent) : base(parent) { }
        
        public DiagnosticDownloadInterface(String shortName) : base(shortName) { }

        #endregion
        
        #region Associations

        // source: HasVariationPoint
            
        
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;

                // Only a non-null value gets its parent set; assigning null just clears the field.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        // source: BlueprintPolicys
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get 
            {
                // Building the collection on first read lets the indexer, the visitor, delete
                // handling and XML writing use Count, Contains or indexing without a null check.
                if (_blueprintPolicys == null)
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                return _blueprintPolicys;
            }
        }
        
        /// <summary>
        /// Plain string with no checks; null means absent and is not written to XML.
        /// </summary>
        public String ShortNamePattern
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

        // source: IsService
            
        
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return _isService;
            }
            set
            {
                // Same rule as VariationPoint: the field is replaced and a non-null value gets
                // this object as its parent.
                _isService = value;

                if (value != null)
                    value.ParentElement = this;
            }
        }

        // source: Namespaces
        public ISymbolPropsCollection Namespaces
        {
            get 
            {
                // Created on first read, like BlueprintPolicys, so lookups and Count are always
                // available.
                if (_namespaces == null)
                    _namespaces = new SymbolPropsCollection(this);
                return _namespaces;
            }
        }
        
        /// <summary>
        /// Optional enum value guarded by HasServiceKind, so an unset value can be told apart from
        /// the enum's default.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading before a value is assigned throws rather than returning the enum's
                // default; check HasServiceKind first, as GetPropertyValue and WriteElementsAsXml
                // do.
                if (HasServiceKind == false)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDownloadInterface.ServiceKind' failed. A value must be assigned first.");
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                // Any assignment, including the enum's default member, marks the property as set.
                HasServiceKind = true;
            }
        }
        
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            // Setting false makes the value count as absent without clearing _serviceKind; setting
            // true directly makes the getter return whatever _serviceKind holds, the enum default
            // if nothing was ever assigned.
            set
            {
                _hasServiceKind = value;
            }
        }
        
        /// <summary>
        /// Looks a short name up among the child parts in a fixed order, Namespaces, Desc,
        /// AdminData, Introduction, Annotations, VariationPoint, then BlueprintPolicys, and returns
        /// the first non-null hit, or null if none matches. When two parts hold the same short
        /// name, the one searched earlier wins; a match in Namespaces, for example, hides one in
        /// Annotations.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                // Reading Namespaces creates the empty collection if needed, so this first lookup
                // always runs.
                IAutosarReferrableObject iAutosarReferrableObjectOfNamespaces = Namespaces[shortName];    // Call of the 'Get Item' method of the collection.
                if (iAutosarReferrableObjectOfNamespaces != null)
                    return iAutosarReferrableObjectOfNamespaces;
                // Single-valued parts are optional and are skipped while null; the collections are
                // always present and are queried directly.
                if (Desc != null)
                {
                    iAutosarReferrableObjectOfNamespaces = Desc[shortName];
                    if (iAutosarReferrableObjectOfNamespaces != null)
                        return iAutosarReferrableObjectOfNamespaces;
                }
                if (AdminData != null)
                {
                    iAutosarReferrableObjectOfNamespaces = AdminData[shortName];
                    if (iAutosarReferrableObjectOfNamespaces != null)
                        return iAutosarReferrableObjectOfNamespaces;
                }
                if (Introduction != null)
                {
                    iAutosarReferrableObjectOfNamespaces = Introduction[shortName];
                    if (iAutosarReferrableObjectOfNamespaces != null)
                        return iAutosarReferrableObjectOfNamespaces;
                }
                iAutosarReferrableObjectOfNamespaces = Annotations[shortName];    // Call of the 'Get Item' method of the collection.
                if (iAutosarReferrableObjectOfNamespaces != null)
                    return iAutosarReferrableObjectOfNamespaces;
                if (VariationPoint != null)
                {
                    iAutosarReferrableObjectOfNamespaces = VariationPoint[shortName];
                    if (iAutosarReferrableObjectOfNamespaces != null)
                        return iAutosarReferrableObjectOfNamespaces;
                }
                iAutosarReferrableObjectOfNamespaces = BlueprintPolicys[shortName];    // Call of the 'Get Item' method of the collection.
                if (iAutosarReferrableObjectOfNamespaces != null)
                    return iAutosarReferrableObjectOfNamespaces;
                return null;
            }
        }
        
        /// <summary>
        /// Creates a new object of type 'VariationPoint' and assigns it to the property "VariationPoint". 
        /// Here, the upper multiplicity of the association must be equal to '0..1'.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory object goes through the VariationPoint setter, which makes this object
            // its parent and replaces any earlier variation point.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Creates a new object of type 'BooleanValueVariationPoint' and assigns it to the property "IsService". 
        /// Here, the upper multiplicity of the association must be equal to '0..1'.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Goes through the IsService setter, so the new flag object gets this object as parent
            // and replaces any earlier one.
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }
        #endregion
        
        #region class DiagnosticDownloadInterface
        
        
        /// <summary>
        /// Deleted objects are skipped together with their whole subtree. The level is raised
        /// before the children and lowered afterwards, so MaxLevel bounds the depth: with
        /// CurrentLevel 0 on entry and MaxLevel 0 only this object is visited, because every child
        /// check sees level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Visit children for composite associations.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
                LongName.AcceptVisitor(visitor, "LongName"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
                Desc.AcceptVisitor(visitor, "Desc"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
                AdminData.AcceptVisitor(visitor, "AdminData"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
                Introduction.AcceptVisitor(visitor, "Introduction"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor, "Annotations"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
                VariationPoint.AcceptVisitor(visitor, "VariationPoint"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0))
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IsService != null))
                IsService.AcceptVisitor(visitor, "IsService"); 
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Namespaces.Count > 0))
                Namespaces.AcceptVisitor(visitor, "Namespaces"); 

            // Restoring the level lets siblings visited after this object be checked at their own
            // depth instead of one level too deep.
            visitor.CurrentLevel--;
        }
    
        /// <summary>
        /// Static, so the descriptor is shared by every instance; it is built on the first read of
        /// TypeDescriptor and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Hides the base class's static descriptor with one for this class. Inherited properties
        /// are reached through BaseTypeDescriptor, so only the six properties declared here are
        /// added.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDownloadInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DOWNLOAD-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticDownloadInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process requests for downloading data using diagnostic channels on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                
                    // Records the interfaces the class realizes, from the most specific down to
                    // the foundation object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDownloadInterfaceHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // Each entry is reused from the helper of the interface that declares the
                    // property, keyed by the same name that GetPropertyValue and SetPropertyValue
                    // accept.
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
        /// Instance access to the static descriptor, so a caller holding a base-class reference
        /// still gets this class's descriptor through the override.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()   
        {                                                                  
            return TypeDescriptor;                                         
        }                                                                  
        #endregion
        #region Get and Set of properties
    
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first and take precedence; only after that are
            // this class's six names compared with exact, case-sensitive string equality.
            object iValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return iValue;
            // Setting found to true separates a known property that holds null from an unknown
            // name, which also returns null but leaves found false.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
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
            // Unlike the ServiceKind property, an unset value gives null here instead of throwing;
            // a set value comes back boxed as ServiceProviderEnum.
            if (propertyName == "ServiceKind")
            {
                found = true;
                if (HasServiceKind)
                    return ServiceKind;
                return null;
            }
            found = false;
            return null;
        }
    
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true when the base class or this class handles the name and false for an
            // unknown name, so callers can tell a rejected name from a stored null.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "VariationPoint")
            {
                // The as-cast stores null for a value of the wrong type instead of throwing, which
                // also clears the current variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            // This branch, and the Namespaces branch, replace the whole collection. A value that is
            // not the expected enumerable makes the "as" cast give null, and the enumeration then
            // throws NullReferenceException.
            if (propertyName == "BlueprintPolicys")
            {
                // Items are added in the order the value enumerates them, so an empty sequence
                // leaves the collection empty.
                BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> e = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (e.MoveNext())
                    BlueprintPolicys.Add(e.Current);
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                // A non-string value becomes null through the as-cast and so clears the pattern.
                ShortNamePattern = value as string;
                return true;
            }
            if (propertyName == "IsService")
            {
                // As with VariationPoint, a value of the wrong type stores null and detaches the
                // current flag object.
                IsService = value as IBooleanValueVariationPoint;
                return true;
            }
            if (propertyName == "Namespaces")
            {
                Namespaces.Clear();
                IEnumerator<ISymbolProps> e = (value as IEnumerable<ISymbolProps>).GetEnumerator();
                while (e.MoveNext())
                    Namespaces.Add(e.Current);
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null clears the set flag but leaves the stored enum value in place; any other
                // value is unboxed by a direct cast, which throws InvalidCastException if it is
                // not a ServiceProviderEnum.
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }
                else
                {
                    ServiceKind = (ServiceProviderEnum) value;
                    return true;
                }
            }
            return false;
        }
    
        #endregion
        #region Methods for DeleteCommand processing

        /// <summary>
        /// Helper method for the DeleteCommand. All available associations and compositions that may contain 
        /// an object to be deleted are checked for the child object.
        /// </summary>        
        /// <param name="objectToBeDeleted">The child to be deleted.</param>       
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null) 
            {
                // Calling the child's own DeleteChild with null empties its whole subtree before
                // the child itself is detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains (objectToBeDeleted as IShortNameFragment)) 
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
            if (objectToBeDeleted == null || Annotations.Contains (objectToBeDeleted as IAnnotation)) 
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) 
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains (objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) 
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || IsService == objectToBeDeleted) 
            {
                IsService = null;
                if (objectToBeDeleted != null) return;
            }
            // The else runs only for a non-null object that none of the parts held.
            if (objectToBeDeleted == null || Namespaces.Contains (objectToBeDeleted as ISymbolProps)) 
            {
                Namespaces.DeleteChild(objectToBeDeleted);
            }
            else 
            {
                // The object has already been emptied and marked deleted by the first step, so it
                // stays in that state when this exception is thrown.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion
        #region XML Reading and Writing

        /// <summary>
        /// Writes XML representations of child elements.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then this class's properties in the order
            // ReadElementsFromXml expects: VARIATION-POINT, BLUEPRINT-POLICYS, SHORT-NAME-PATTERN,
            // IS-SERVICE, NAMESPACES, SERVICE-KIND. Unset properties and empty collections produce
            // no element.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // end of property

            }
            // Each policy is wrapped in an element named after its concrete type, inside one
            // collection element.
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> en = BlueprintPolicys.GetEnumerator();
                // Each pass of the outer loop writes a run of list policies, then not-modifiable
                // ones, then single ones, and another pass starts only if the last MoveNext found
                // an item, so mixed orders are kept: for Single then List, the first pass writes
                // Single and the second writes List.
                bool bMoveNext = en.MoveNext();
                while (bMoveNext)
                {
                    bMoveNext = false;
                    while (en.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList current = (IBlueprintPolicyList)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement(); // end of element
                        bMoveNext = en.MoveNext();
                    }
                    while (en.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable current = (IBlueprintPolicyNotModifiable)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement(); // end of element
                        bMoveNext = en.MoveNext();
                    }
                    while (en.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle current = (IBlueprintPolicySingle)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement(); // end of element
                        bMoveNext = en.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement(); // end of collection
            }
            // Only null is omitted; an empty string still produces a SHORT-NAME-PATTERN element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement(); // end of attribute or reference property
            }
            // The flag object writes its own content inside the IS-SERVICE wrapper element.
            if (IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // end of property

            }
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISymbolProps> en = Namespaces.GetEnumerator();
                while (en.MoveNext())
                {
                    // The cast needs every item to be the concrete SymbolProps class; any other
                    // ISymbolProps implementation throws InvalidCastException here.
                    SymbolProps current = (SymbolProps)en.Current;
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // end of element
                }
                xmlWriter.WriteEndElement(); // end of collection
            }
            // Written only when set, because the ServiceKind getter would throw otherwise.
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names are written with each underscore turned into a hyphen; reading
                // reverses this before parsing, so both methods must keep the same mapping.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement(); // end of attribute or reference property
            }
        }

        /// <summary>
        /// Reads elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below consumes one optional element only if the reader is on it, then
            // moves past it. A missing element is simply skipped, and an element that comes out of
            // the written order is not matched here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object and sets its parent; the
                // object then reads its own content from the current element.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // go beyond end property or reference tag
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty BLUEPRINT-POLICYS element has no end tag, so the loop is skipped and
                // the single Read below steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Dispatches on the child element name, adds a policy of the matching type to
                    // the collection and lets it read itself, until the closing BLUEPRINT-POLICYS
                    // tag; any other node goes to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                            break;
                        xmlReader.HandleUnexpectedXmlNode(this, "BLUEPRINT-POLICYS");
                    }
                }
                xmlReader.Read(); // go beyond end of collection
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty element leaves ShortNamePattern unchanged, null on a freshly created
                // object.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "SHORT-NAME-PATTERN");
                    ShortNamePattern = xmlReader.ReadContentAsString(); // reading attribute or reference property value
                }
                xmlReader.Read(); // go beyond end of attribute or reference tag
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // CreateIsService stores and parents the new flag object before it reads its own
                // content.
                IsService = CreateIsService();
                IsService.ReadFromXml(xmlReader);
                xmlReader.Read(); // go beyond end property or reference tag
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
                            // Each SYMBOL-PROPS element becomes a new collection item, created by
                            // AddNew with a null argument, that reads its own content.
                            Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                            break;
                        xmlReader.HandleUnexpectedXmlNode(this, "NAMESPACES");
                    }
                }
                xmlReader.Read(); // go beyond end of collection
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "SERVICE-KIND");
                    // Hyphens become underscores again before parsing; if TryParseEnum reports
                    // failure, ServiceKind is not assigned and HasServiceKind keeps its earlier
                    // value.
                    if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum<ServiceProviderEnum>(out var tmpServiceKind, this, "ServiceKind")) // reading enumeration value got from XML
                        ServiceKind = tmpServiceKind;
                }
                xmlReader.Read(); // go beyond end of enumeration tag
            }
        }

        #endregion
    }

    #endregion

    #endregion
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
