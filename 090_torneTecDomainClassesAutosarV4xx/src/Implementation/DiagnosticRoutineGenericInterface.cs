/*
 * Holds one diagnostic routine generic port interface in an in-memory model and moves it to and
 * from XML. Single-valued children get this object as their ParentElement through the property
 * setters, and both collections are created lazily with this object as their owner. Several
 * members walk the children in much the same fixed order: the shortName indexer, the depth-limited
 * visitor walk, the delete routine and the name-keyed property accessors. WriteElementsAsXml and
 * ReadElementsFromXml share one element order. The reader tests for each optional element only
 * once, in sequence, after the base class has handled the inherited elements.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds the port-interface and blueprint members to the inherited identifiable object. The
    /// inherited members are ShortNameFragments, LongName, Desc, AdminData, Introduction and
    /// Annotations.
    /// </summary>
    public class DiagnosticRoutineGenericInterface: AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, IDiagnosticAbstractRoutineInterface, IDiagnosticRoutineGenericInterface, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional child. The setter links a non-null value back to this object.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until BlueprintPolicys is first read. Code inside this class should use the
        /// property, not the field, so that it never sees a null collection.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Plain string with no parent link. WriteElementsAsXml tests this field for null to decide
        /// whether the element is written.
        /// </summary>
        private string _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        /// <summary>
        /// Created on first access to Namespaces, like the blueprint policy collection.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Only meaningful while _hasServiceKind is true. The field keeps its last value after the
        /// flag is cleared.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        /// <summary>
        /// Presence flag for the optional enum. An enum value cannot be null, so absence has to be
        /// tracked separately.
        /// </summary>
        private bool _hasServiceKind;

        public DiagnosticRoutineGenericInterface()
        {
        }

        /// <summary>
        /// Passes the owning object to the base class, which records it as this object's parent.
        /// </summary>
        public DiagnosticRoutineGenericInterface(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name straight to the base class.
        /// </summary>
        public DiagnosticRoutineGenericInterface(string shortName) : base(shortName)
        { }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Assigning null detaches the current variation point from this object but leaves that
            // object's own ParentElement unchanged.
            set
            {                
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Lazy creation means that even read-only callers, such as the indexer or
                // AcceptVisitor, leave an empty collection behind.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection((IAutosarObjectBase)this);
                }
                return _blueprintPolicys;
            }
        }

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

        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return _isService;
            }
            // Same parent wiring as VariationPoint: a non-null value gets this object as its
            // ParentElement.
            set
            {                
                _isService = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (_namespaces == null)
                {
                    _namespaces = new SymbolPropsCollection((IAutosarObjectBase)this);
                }
                return _namespaces;
            }
        }

        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading before any assignment throws instead of returning the enum's default
                // value. Callers should test HasServiceKind first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRoutineGenericInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind;
            }
            // Any assignment, including the enum's default value, marks the property as present.
            set
            {
                _serviceKind = value;
                HasServiceKind = true;
            }
        }

        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            // Setting this to false is how the property is cleared, as SetPropertyValue does for a
            // null value. Setting it to true without a prior assignment exposes whatever
            // _serviceKind holds.
            set
            {
                _hasServiceKind = value;
            }
        }

        /// <summary>
        /// Resolves a short name among this object's children and returns the first non-null match.
        /// The search order is Namespaces, Desc, AdminData, Introduction, Annotations,
        /// VariationPoint, then BlueprintPolicys. If nothing matches, the result is null.
        /// ShortNameFragments, LongName and IsService are not searched here.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result = null;

                // Namespaces is searched first without a null test because its getter creates the
                // collection when needed.
                result = Namespaces[shortName];
                if (result != null)
                {
                    return result;
                }
                               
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
                
                // Annotations is used without a null test, unlike Desc, AdminData and
                // Introduction.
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
                
                // Last candidate. Its result, null or not, is what the indexer returns.
                result = this.BlueprintPolicys[shortName];
                if (result != null)
                {
                    return result;
                }              
                return result;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory-made one. Going through the
        /// property setter links the new object to this parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Same pattern as CreateVariationPoint, for the IsService child. ReadElementsFromXml uses
        /// both methods before parsing the element's content.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }

        /// <summary>
        /// A deleted object is skipped entirely, so neither it nor its children reach the visitor.
        /// Otherwise this object is visited first, then each present child is visited with a role
        /// string naming the property. Empty collections and null members are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // Raises the depth for the children and lowers it again at the end, so sibling objects
            // visited after this one start at the same level. For example, with MaxLevel 0 the
            // level becomes 1 here, every check below fails, and only this object itself is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }            
            // The depth test is repeated before each child, each time against the current value of
            // visitor.CurrentLevel.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.BlueprintPolicys.Count > 0)
                {
                    this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
                }
            }            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.IsService != null)
                {
                    this.IsService.AcceptVisitor(visitor, "IsService");
                }
            }            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Namespaces.Count > 0)
                {
                    this.Namespaces.AcceptVisitor(visitor, "Namespaces");
                }
            }
            // Restores the level raised above. Every path that increments must reach this line, or
            // later siblings would be visited one level too deep.
            visitor.CurrentLevel--;                    
        }

        /// <summary>
        /// Shared by all instances and built on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and then cached. It records the XML tag, the base
                // type's descriptor, every realized interface descriptor and this class's six own
                // property descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRoutineGenericInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticRoutineGenericInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a generic Routine-focused PortInterface for diagnostics on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineGenericInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractRoutineInterfaceHelper.TypeDescriptor);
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
                    // Property descriptors are not created here. Each is taken by name from the
                    // helper of the interface that declares the property, so these names must
                    // match the helpers' entries.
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
        /// Lets code holding only a base-class reference reach this class's static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Reads a property by name. The base class is asked first, so inherited names never reach
        /// the checks below. The found flag tells a present null value apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            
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
            // An unset ServiceKind is reported as found with a null value rather than letting the
            // getter throw. A set value comes back boxed as ServiceProviderEnum.
            if (propertyName == "ServiceKind")
            {
                found = true;
                if (this.HasServiceKind)
                {
                    return this.ServiceKind;
                }
                else
                {
                    return null;
                }
            }
            // Unknown names leave found false and return null, so callers can try another source.
            found = false;
            return null;
        }

        /// <summary>
        /// Writes a property by name and returns true only when the name is handled here or by the
        /// base class. Inherited names are routed to the base class first.
        /// </summary>
        public override bool SetPropertyValue(string propertyName , object value)
        {           
            if (base.SetPropertyValue(propertyName,value))
            {
                return true;
            }
            
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            // The existing policies are cleared before the given items are copied in, so the call
            // replaces the collection rather than appending to it. The value is expected to
            // enumerate IAtpBlueprint_BlueprintPolicy items.
            if (propertyName == "BlueprintPolicys")
            {
                this.BlueprintPolicys.Clear();
                IEnumerable<IAtpBlueprint_BlueprintPolicy> collection = value as IEnumerable<IAtpBlueprint_BlueprintPolicy>;
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = collection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy item = (IAtpBlueprint_BlueprintPolicy)enumerator.Current; 
                    this.BlueprintPolicys.Add(item);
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
            // Replace semantics as for BlueprintPolicys. The value should enumerate ISymbolProps
            // items.
            if (propertyName == "Namespaces")
            {
                this.Namespaces.Clear();
                IEnumerable<ISymbolProps> collection = value as IEnumerable<ISymbolProps>;
                IEnumerator<ISymbolProps> enumerator = collection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISymbolProps item = (ISymbolProps)enumerator.Current; 
                    this.Namespaces.Add(item);
                }
                return true;
            }

            // Null means absent and clears HasServiceKind. Any other value must be a boxed
            // ServiceProviderEnum, because the unboxing cast accepts nothing else.
            if (propertyName == "ServiceKind")
            {
                if(value == null)
                {
                    this.HasServiceKind = false;
                    return true;
                }
                else
                {
                    this.ServiceKind = (ServiceProviderEnum)value;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {            
            // The target first has all of its own children deleted and is then flagged. This
            // happens before its holder is searched for.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // For a non-null target, the first member that holds it is cleared and the method
            // returns. For a null target, no branch returns early, so every member is cleared in
            // turn until the Namespaces branch ends the call.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
            {
                this.IsService = null;
                if (objectToBeDeleted != null) return;
            }

            // Last branch. It returns for both null and a matching target, so only a non-null
            // object held by no member reaches the exception below.
            if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
                return;
            }
            // Signals that the given object was not found among this object's children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base class writes the inherited elements first. Then this class's elements follow in
        /// a fixed order: VARIATION-POINT, BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, IS-SERVICE,
        /// NAMESPACES, SERVICE-KIND. ReadElementsFromXml expects the same order. Null members and
        /// empty collections produce no element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Each policy is written under a tag chosen by its runtime type, and the items keep
            // their collection order. The inner loops write runs of one kind, and the outer loop
            // starts another round while items remain. For example, [list, single, list] writes a
            // BLUEPRINT-POLICY-LIST, then a BLUEPRINT-POLICY-SINGLE in the first round, then the
            // second BLUEPRINT-POLICY-LIST in a second round.
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                bool hasItems = enumerator.MoveNext();
                while (hasItems)
                {
                    // Reset so that the outer loop stops unless one of the inner loops advances
                    // the enumerator to another item.
                    hasItems = false;
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasItems = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasItems = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasItems = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (this.IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                this.IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISymbolProps> enumerator = this.Namespaces.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each namespace entry is cast to the concrete SymbolProps class, so every
                    // item in Namespaces must be an instance of that class.
                    SymbolProps item = (SymbolProps)enumerator.Current;
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Written only while the presence flag is set, so the throwing getter is never reached
            // here.
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written with underscores turned into hyphens. For
                // example, a member named X_Y is written as X-Y, and ReadElementsFromXml reverses
                // this.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be on the first child element left after the base class has read
        /// its part. Each optional element is tested once, in the same order WriteElementsAsXml
        /// uses. An element found out of that order is not consumed here and stays for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The child reads its own content. The following Read moves the reader on toward
                // the next sibling element.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // A self-closing element adds no policies. The final Read below steps past it
                // either way.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // Dispatches on the tag name until the matching end tag. Each known tag adds a
                    // new policy of the matching kind to the collection and lets it read itself.
                    // Any other node goes to HandleUnexpectedXmlNode, which this loop relies on to
                    // move the reader forward.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Steps past the BLUEPRINT-POLICYS end tag, or past the self-closing element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty element leaves ShortNamePattern unchanged. Otherwise the text is read
                // with ReadContentAsString, which stops on the end tag, and the Read below then
                // steps past that tag.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // CreateIsService already assigns the property through its setter, so the new
                // object is linked to this parent before it parses its content.
                this.IsService = CreateIsService();
                this.IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each SYMBOL-PROPS element adds a new entry to Namespaces, which is then
                        // populated from the XML through its IXmlFormat interface.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }

            // Optional element read with the same empty-element handling as SHORT-NAME-PATTERN.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum parsedEnum;
                    // Hyphens are turned back into underscores before parsing, mirroring the
                    // writer. If parsing fails, ServiceKind is not assigned and HasServiceKind
                    // keeps its earlier value.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "ServiceKind"))
                    {
                        this.ServiceKind = parsedEnum;
                    }
                }
                // Steps past the SERVICE-KIND end tag, or past the self-closing element. This
                // leaves the reader on whatever follows for the caller.
                xmlReader.Read();
            }
        }
    }
} 
