/*
 * Models one element type of an object tree that is read from and written to XML. The type has
 * typed properties, lookup by short name, visitor traversal, string-keyed property access and
 * child deletion. Members inherited from AutosarIdentifiableObject (short name fragments, long
 * name, desc, admin data, introduction, annotations) are handled by the base class. Each override
 * here calls the base first and then handles the six properties this type adds. Children assigned
 * through setters get this object as ParentElement, and the lazily created collections are
 * constructed with this object as owner. ServiceKind is optional, and a separate flag records
 * whether it holds a value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class implements the meta-class 'SecurityEventReportInterface'.    
    /// </summary>
    /// <remarks>
    /// This meta-class provides the ability to define a PortInterface for the reporting of security events in the context 
    /// of the intrusion detection system. [LifeCycleStatus = CANDIDATE!!!]
    /// <para>
    /// UML short name: SecurityEventReportInterface
    /// </para>
    /// <para>
    /// Recommended package: SecurityEventReportInterfaces
    /// </para>
    /// <para>
    /// Dynamic cast: AutosarIdentifiableObject
    /// </para>
    /// </remarks>
    public class SecurityEventReportInterface : AutosarIdentifiableObject, ISecurityEventReportInterface
    {
        /// <summary>
        /// Optional single child. The setter makes this object its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// Backing store for the lazily created policy collection. The shown members reach it only
        /// through BlueprintPolicys, so it is not read while still null.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        
        /// <summary>
        /// Null means the pattern is absent. WriteElementsAsXml skips the element only on null, so
        /// an empty string is still written as an empty SHORT-NAME-PATTERN element.
        /// </summary>
        private string _shortNamePattern;
        
        /// <summary>
        /// Optional single child, reparented by its setter in the same way as _variationPoint.
        /// </summary>
        private IBooleanValueVariationPoint _isService;
        
        /// <summary>
        /// Backing store for the lazily created Namespaces collection. It is only touched through
        /// the Namespaces property.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        
        /// <summary>
        /// Holds a meaningful value only while _hasServiceKind is true, so the enum's default value
        /// is not mistaken for an assigned one.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        
        /// <summary>
        /// Presence flag for ServiceKind. Assigning ServiceKind sets it to true; SetPropertyValue
        /// with null clears it but leaves _serviceKind as it was.
        /// </summary>
        private bool _hasServiceKind;
        
        /// <summary>
        /// One descriptor shared by all instances, built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityEventReportInterface"/> class.
        /// </summary>
        public SecurityEventReportInterface()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityEventReportInterface"/> class.
        /// </summary>
        /// <param name="parent">The parent element of the element to be initialized.</param>
        public SecurityEventReportInterface(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityEventReportInterface"/> class.
        /// </summary>
        /// <param name="shortName">The short name of the element to be initialized.</param>
        public SecurityEventReportInterface(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Gets or sets the property 'VariationPoint'.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The value is stored before it is reparented. Assigning null only drops the
                // reference; the previous child's ParentElement is left untouched.
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of Blueprint policies.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Lazy creation means the first read allocates an empty collection, even when it
                // comes from the indexer, the visitor or the serializer. Callers therefore never
                // see null here.
                if ((this._blueprintPolicys == null))
                {
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }
        
        /// <summary>
        /// Gets or sets the property 'ShortNamePattern'.
        /// </summary>
        /// <remarks>
        /// This attribute specifies the generation rule for shortNames that are derived from this Blueprint:
        /// If this attribute is defines, corresponding blueprint derivation instances referring to this blueprint must have
        /// the shortName derived accoording to the defined pattern.
        /// </remarks>
        public string ShortNamePattern
        {
            get
            {
                return this._shortNamePattern;
            }
            set
            {
                // No validation is done; the pattern is stored exactly as given, null included.
                this._shortNamePattern = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the property 'IsService'.
        /// </summary>
        /// <remarks>
        /// Indicator if this port interface applies to a service, or fields or events of a service.
        /// </remarks>
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return this._isService;
            }
            set
            {
                // As with VariationPoint, a non-null child is reparented to this object and null
                // simply clears the reference.
                this._isService = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of namespaces.        
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                // Created on first access with this object as owner, so counting or enumerating an
                // untouched object yields an empty collection rather than null.
                if ((this._namespaces == null))
                {
                    this._namespaces = new SymbolPropsCollection(this);
                }
                return this._namespaces;
            }
        }
        
        /// <summary>
        /// Gets or sets the property 'ServiceKind'.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading before any assignment throws AutosarPropertyValueNotSetException instead
                // of returning the enum default. Callers that cannot be sure a value is set should
                // test HasServiceKind first, as GetPropertyValue does.
                if ((this.HasServiceKind == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'SecurityEventReportInterface.ServiceKind\' failed. A value must be assigned first.");
                }
                return this._serviceKind;
            }
            set
            {
                this._serviceKind = value;
                // Every assignment, including one that passes the enum's default value, marks the
                // property as present.
                this.HasServiceKind = true;
            }
        }
        
        /// <summary>
        /// Setting this to false hides the stored value from the getter, GetPropertyValue and the
        /// serializer without erasing it. Setting it to true without assigning ServiceKind exposes
        /// whatever _serviceKind holds, which at first is the enum default.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return this._hasServiceKind;
            }
            set
            {
                this._hasServiceKind = value;
            }
        }
        
        /// <summary>
        /// Gets a child element specified by its short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches in a fixed order: Namespaces, Desc, AdminData, Introduction,
                // Annotations, VariationPoint, then BlueprintPolicys. The first non-null match
                // wins, so an equal short name in a later container is shadowed. Null is returned
                // when none match.
                IAutosarReferrableObject item;
                
                item = this.Namespaces[shortName];
                if ((item != null))
                {
                    return item;
                }
                // Optional single children are tested for null before they are indexed. The
                // collections are created on demand by their properties and need no such test.
                if ((this.Desc != null))
                {
                    item = this.Desc[shortName];
                    if ((item != null))
                    {
                        return item;
                    }
                }
                if ((this.AdminData != null))
                {
                    item = this.AdminData[shortName];
                    if ((item != null))
                    {
                        return item;
                    }
                }
                if ((this.Introduction != null))
                {
                    item = this.Introduction[shortName];
                    if ((item != null))
                    {
                        return item;
                    }
                }
                item = this.Annotations[shortName];
                if ((item != null))
                {
                    return item;
                }
                if ((this.VariationPoint != null))
                {
                    item = this.VariationPoint[shortName];
                    if ((item != null))
                    {
                        return item;
                    }
                }
                item = this.BlueprintPolicys[shortName];
                if ((item != null))
                {
                    return item;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Creates element <i>VariationPoint</i>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing VariationPoint with a fresh factory instance. The setter
            // reparents it, and the same instance is returned through the property.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Creates element <i>IsService</i>.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Replaces any existing IsService with a new factory-made instance, which the setter
            // reparents to this object.
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }
        
        /// <summary>
        /// Implementation of the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">The role of the element being visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, and so is its whole subtree.
            if (this.IsDeleted)
            {
                return;
            }
            // This object is visited at the current level before any child is. CurrentLevel is
            // then raised so children are visited one level deeper, and each child only while that
            // level is within MaxLevel. For example, starting at CurrentLevel 0 with MaxLevel 0,
            // the level becomes 1 and no child is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                // Empty collections and null single children are skipped. The role string passed
                // down names the property that holds the child.
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.BlueprintPolicys.Count > 0)))
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.IsService != null)))
            {
                this.IsService.AcceptVisitor(visitor, "IsService");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Namespaces.Count > 0)))
            {
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            // Restores the level raised above, so the caller's remaining siblings are visited at
            // the depth they started with.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Gets the type descriptor of the element type.
        /// </summary>
        /// <value>The type descriptor of the element type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field. Later calls return the
                // same instance unchanged.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventReportInterface));
                    // The XML tag name for this element type. The element names written in
                    // WriteElementsAsXml are separate literals.
                    _typeDescriptor.XsdName = "SECURITY-EVENT-REPORT-INTERFACE";
                    _typeDescriptor.QualifiedName = "SecurityEventReportInterface";
                    _typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for the reporting of security events in the context of the intrusion detection system. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "SecurityEventReportInterfaces";
                    // Linking to the base descriptor lets descriptor-based lookups reach the
                    // properties declared further up the hierarchy.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Lists the descriptors of every interface this type is declared to realize,
                    // starting with its own interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventReportInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmAbstractPortInterfaceHelper.TypeDescriptor);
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
                    // Reuses the property descriptors already declared on the interface
                    // descriptors instead of creating new ones. Only the six properties added at
                    // this level are registered here.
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
        /// Gets the type descriptor of the element.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Gives instance-level access to the shared static descriptor, so callers holding only
            // an object reference reach the same instance.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <remarks>
        /// The value is returned as an object which must be cast into the appropriate type.
        /// </remarks>
        /// <seealso cref="M:torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.SetPropertyValue(string,object)"/>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates if the property can be found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it recognizes never reaches the checks
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // Names are compared with ordinary, case-sensitive string equality, so
            // "variationPoint" is not found.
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
                found = true;
                // An unset ServiceKind is reported as null with found set to true, which avoids
                // the getter's exception. A set value comes back as a boxed enum.
                if ((this.HasServiceKind == false))
                {
                    return null;
                }
                return this.ServiceKind;
            }
            // For an unknown name, found is set to false. This separates an unknown name from a
            // known property whose value is null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <seealso cref="M:torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.GetPropertyValue(string)"/>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value for the property.</param>
        /// <returns>
        /// <c>true</c>, if the property could be set from within this method; otherwise <c>false</c>
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance. Returning true there means the name was one of
            // the inherited properties.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // The as-cast turns a value of the wrong type into null, which clears the property
                // while the method still reports true.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                IEnumerable<IAtpBlueprint_BlueprintPolicy> typedValue;
                
                // Replaces the whole collection: existing entries are cleared first, then the
                // given items are added in enumeration order.
                this.BlueprintPolicys.Clear();
                typedValue = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>);
                foreach (IAtpBlueprint_BlueprintPolicy item in typedValue)
                {
                    this.BlueprintPolicys.Add(item);
                }
                return true;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                // A non-string value becomes null through the as-cast and clears the pattern.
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
                IEnumerable<ISymbolProps> typedValue;
                
                this.Namespaces.Clear();
                typedValue = (value as IEnumerable<ISymbolProps>);
                foreach (ISymbolProps item in typedValue)
                {
                    this.Namespaces.Add(item);
                }
                return true;
            }
            if ((propertyName == "ServiceKind"))
            {
                // Null marks ServiceKind as unset through the flag. Any other value is unboxed
                // with an explicit cast, which throws InvalidCastException unless it is a boxed
                // ServiceProviderEnum.
                if ((value == null))
                {
                    this.HasServiceKind = false;
                    return true;
                }
                this.ServiceKind = ((ServiceProviderEnum)(value));
                return true;
            }
            // False tells the caller the name is not a property of this type or its base.
            return false;
        }
        
        /// <summary>
        /// Called by an object's parent when deleting the object.
        /// </summary>
        /// <remarks>
        /// Should not be called by the user.
        /// </remarks>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before detaching a child, its own subtree is deleted through DeleteChild(null) and
            // it is flagged IsDeleted, which makes AcceptVisitor skip it from then on.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                // Collection children are removed through the collection's DeleteChild, while
                // single-valued children below are matched by reference and set to null.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted)))
            {
                // The match is by reference identity. Setting null detaches the long name without
                // touching its ParentElement.
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))))
            {
                // Removal is delegated to the policy collection, as it is for fragments and
                // annotations above.
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.IsService == objectToBeDeleted)))
            {
                this.IsService = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Namespaces.Contains((objectToBeDeleted as ISymbolProps))))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
                // The last branch returns unconditionally, so a null argument ends its delete-all
                // pass here instead of reaching the throw.
                return;
            }
            // Reached only by a non-null object that matched no child. That object has already
            // been flagged IsDeleted by the first step.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Serializes the members of an object derived from <i>AutosarIdentifiableObject</i>.
        /// </summary>
        /// <remarks>
        /// Should not be called by the user.
        /// </remarks>
        /// <param name="xmlWriter">The XML identifiable writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first. This type's elements follow in the
            // same fixed order that ReadElementsFromXml checks them in.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                // A wrapper element is written here, and the child writes its own content inside
                // it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.BlueprintPolicys.Count > 0))
            {
                // The wrapper is written once, then one element per policy. The tag is picked by
                // which policy interface the item implements at run time, and an item that matches
                // none of the three writes nothing.
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAtpBlueprint_BlueprintPolicy item in this.BlueprintPolicys)
                {
                    if (item is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList typedItem;
                        
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        typedItem = ((IBlueprintPolicyList)(item));
                        typedItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable typedItem;
                        
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        typedItem = ((IBlueprintPolicyNotModifiable)(item));
                        typedItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle typedItem;
                        
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        typedItem = ((IBlueprintPolicySingle)(item));
                        typedItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The field is tested against null directly, so an empty string is still written as an
            // empty element.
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
                // Items must be SymbolProps instances: the direct cast throws InvalidCastException
                // for any other ISymbolProps implementation.
                foreach (ISymbolProps item in this.Namespaces)
                {
                    SymbolProps typedItem;
                    
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    typedItem = ((SymbolProps)(item));
                    typedItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written only while the presence flag is set, so an unset ServiceKind leaves no
            // element at all.
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // The enum name is written with underscores turned into hyphens, and reading
                // reverses this. A member named X_Y, for example, is written as X-Y.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Deserializes the members of an object derived from <i>AutosarIdentifiableObject</i>.
        /// </summary>
        /// <remarks>
        /// Should not be called by the user.
        /// </remarks>
        /// <param name="xmlReader">The XML identifiable reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements and leaves the reader on the next node.
            // Each block below acts only if the current node is its expected element, so missing
            // optional elements are simply passed over.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already assigns the new child; the assignment here stores
                // the same instance again before its content is read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances to the next node so the following element check starts on the next
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
            {
                // An empty BLUEPRINT-POLICYS element has no content and no end tag, so the loop is
                // skipped and only the Read after it runs.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Each pass appends a new policy whose kind matches the tag and lets it read
                    // its content. The loop ends on the matching end tag, and any other node goes
                    // to HandleUnexpectedXmlNode.
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            IBlueprintPolicyList typedValue;
                            
                            typedValue = this.BlueprintPolicys.AddNewBlueprintPolicyList();
                            typedValue.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.Element) 
                                        && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                            {
                                IBlueprintPolicyNotModifiable typedValue;
                                
                                typedValue = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                                typedValue.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                if (((xmlReader.NodeType == XmlNodeType.Element) 
                                            && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                                {
                                    IBlueprintPolicySingle typedValue;
                                    
                                    typedValue = this.BlueprintPolicys.AddNewBlueprintPolicySingle();
                                    typedValue.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else
                                {
                                    if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                                && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                                    {
                                        break;
                                    }
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                                }
                            }
                        }
                    }
                }
                // Moves past the end tag, or past the element itself when it was empty.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // The node is checked to be text before its content is read. An empty element
                    // leaves ShortNamePattern as it was.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-SERVICE")))
            {
                // As with VariationPoint, a fresh child is created and assigned before it reads
                // its own content.
                this.IsService = this.CreateIsService();
                this.IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NAMESPACES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SYMBOL-PROPS")))
                        {
                            ISymbolProps typedValue;
                            
                            // Each SYMBOL-PROPS element becomes a new collection entry created
                            // with a null argument, and that entry then reads its content.
                            typedValue = this.Namespaces.AddNew(null);
                            typedValue.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "NAMESPACES")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                // Moves past the NAMESPACES end tag, or past the element itself when it was empty.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-KIND")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    ServiceProviderEnum typedValue;
                    
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    // Hyphens are turned back into underscores before parsing. If TryParseEnum
                    // fails, ServiceKind is not assigned here, so HasServiceKind keeps its
                    // previous state.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out typedValue, this, "ServiceKind"))
                    {
                        this.ServiceKind = typedValue;
                    }
                }
                // Moves past the SERVICE-KIND element so the caller continues on the next sibling.
                xmlReader.Read();
            }
        }
    }
}
