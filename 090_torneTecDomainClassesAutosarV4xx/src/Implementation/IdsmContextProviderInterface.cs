/*
 * Models an intrusion-detection context-provider port interface as an in-memory element that can
 * be looked up by short name, visited, deleted from, read and written by property name, and
 * serialized to and from XML. Its own members are an optional variation point, a blueprint-policy
 * collection created on first use, a short-name pattern string, an optional is-service wrapper, a
 * namespace collection created on first use, and an optional service kind whose presence is
 * tracked by a separate flag. The name-based getter and setter and both XML methods first hand
 * control to the base class for inherited members, then handle these six. The writer and reader
 * walk the elements in one fixed order and must stay aligned. The cached static type descriptor
 * lists the same six property names that the name-based accessors switch on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Members such as ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations
    /// come from the base class chain, yet the visitor, indexer and delete code below handle them
    /// directly alongside this class's own members.
    /// </summary>
    public class IdsmContextProviderInterface : AutosarIdentifiableObject, IIdsmContextProviderInterface, IIdsmAbstractPortInterface, GalroDorPackage_Element
    {
        #region Fields

        /// <summary>
        /// Optional child; null means the visitor and lookup skip it and no VARIATION-POINT element
        /// is written.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until BlueprintPolicys is first read, so the field can be null while the
        /// property never returns null.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        /// <summary>
        /// Optional wrapper object rather than a bare bool; null means no IS-SERVICE element is
        /// written.
        /// </summary>
        private IBooleanValueVariationPoint _isService;
        /// <summary>
        /// Same lazy pattern as _blueprintPolicys: created on the first read of Namespaces.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Holds a meaningful value only while _hasServiceKind is true; otherwise it keeps its
        /// default or the last assigned value.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        /// <summary>
        /// Presence flag for the optional service kind: the ServiceKind setter raises it, and
        /// lowering it is how the value is unset.
        /// </summary>
        private bool _hasServiceKind;

        /// <summary>
        /// Shared by every instance and filled on the first read of TypeDescriptor.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Names originate from the standard")]
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Constructors
        public IdsmContextProviderInterface() : base()
        {
        }
        public IdsmContextProviderInterface(IAutosarObjectBase parent) : base(parent)
        {
        }
        public IdsmContextProviderInterface(string shortName) : base(shortName)
        {
        }
        #endregion
        #region Type specific properties

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A non-null value is reparented to this element; assigning null only drops the
            // reference and leaves the old child's ParentElement as it was.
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
            // The first read creates an empty collection owned by this element, so callers may add
            // items without a null check.
            get
            {
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            // A string needs no parent link, so the setter only stores it.
            set { _shortNamePattern = value; }
        }

        public IBooleanValueVariationPoint IsService
        {
            get { return _isService; }
            // Same reparenting rule as VariationPoint: only a non-null value gets this element as
            // its parent.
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
            // Like BlueprintPolicys, this getter creates the collection on first read; code that
            // only reads it still allocates it.
            get
            {
                if (_namespaces == null)
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }

        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading before any assignment throws; callers that may meet an unset value check
                // HasServiceKind first, as GetPropertyValue and WriteElementsAsXml do.
                if (!HasServiceKind)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'IdsmContextProviderInterface.ServiceKind' failed. A value must be assigned first.");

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
        /// Hidden from property grids; setting it to false unsets ServiceKind, while setting it to
        /// true without an assignment exposes whatever _serviceKind already holds.
        /// </summary>
        [Browsable(false)]
        public bool HasServiceKind
        {

            get { return _hasServiceKind; }
            set { _hasServiceKind = value; }
        }
        #endregion
        #region Overridden properties

        public override IAutosarReferrableObject this[string shortName]
        {
            // Returns the first non-null match in a fixed order (namespaces, description, admin
            // data, introduction, annotations, variation point, blueprint policies) and null when
            // none matches. Optional single children are queried only when present; the two own
            // collections are queried unconditionally because their getters create them on demand.
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result = Namespaces[shortName];
                if (result != null) return result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null) return result;
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null) return result;
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null) return result;
                }
                result = this.Annotations[shortName];
                if (result != null) return result;
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null) return result;
                }
                result = this.BlueprintPolicys[shortName];
                if (result != null) return result;
                return null;
            }
        }
        #endregion
        #region Methods

        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public IBooleanValueVariationPoint CreateIsService()
        {
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }

        /// <summary>
        /// Visits this instance.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is neither reported to the visitor nor descended into.
            if (this.IsDeleted)
                return;
            // Pre-order: the visitor sees this node at the current depth before any of its
            // children.
            visitor.Visit(this, role);
            // Depth is raised once for all children and lowered again at the end. If CurrentLevel
            // equals MaxLevel on entry, say both 2, the increment makes it 3 and every child is
            // skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when non-empty and single members only when
                // non-null; each passes its property name as the role string.
                if (this.ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading BlueprintPolicys and Namespaces here creates their empty collections if
                // they did not exist yet.
                if (this.BlueprintPolicys.Count > 0)
                {
                    ((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.IsService != null)
                {
                    ((IAutosarObjectBase)this.IsService).AcceptVisitor(visitor, "IsService");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Namespaces.Count > 0)
                {
                    ((IAutosarObjectBase)this.Namespaces).AcceptVisitor(visitor, "Namespaces");
                }
            }
            // Restores the depth raised before the children; without it, siblings visited after
            // this node would be treated as one level deeper.
            visitor.CurrentLevel--;
        }

        [Browsable(false)]
        [AutosarElementDescriptorAttribute(XsdName = "IDSM-CONTEXT-PROVIDER-INTERFACE", QualifiedName = "IdsmContextProviderInterface",
            Description = "This meta-class provides the ability to define a PortInterface for providing a Context for security events in the context of the intrusion detection system.")]
        public static ITypeDescriptor TypeDescriptor
        {
            // Built on first access and then cached, so every later call and every instance gets
            // the same descriptor object.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IdsmContextProviderInterface));
                    _typeDescriptor.XsdName = "IDSM-CONTEXT-PROVIDER-INTERFACE";
                    _typeDescriptor.QualifiedName = "IdsmContextProviderInterface";
                    _typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for providing a Context for security events in the context of the intrusion detection system.";
                    _typeDescriptor.RecommendedPackage = "IdsmPortInterfaces";
                    // Inherited properties are described by the base class descriptor linked here;
                    // this descriptor adds only the six own properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Registers the interfaces the element realizes, direct and inherited, each
                    // through its helper's descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmContextProviderInterfaceHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The six own property descriptors are taken from the interface helpers by
                    // name; these names must match the strings that GetPropertyValue and
                    // SetPropertyValue test.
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

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, not a per-instance one.
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are resolved by the base first; found lets callers tell an unknown
            // name apart from a known property whose value is null.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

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
                // Reports found even when the value is unset and returns null instead of calling
                // the throwing getter; a set value is returned boxed.
                found = true;
                if (this.HasServiceKind)
                    return this.ServiceKind;

                return null;
            }

            // Names unknown to both this class and its base leave found false.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true once a name is handled, by the base or here, and false for unknown
            // names.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                // The as cast yields null for a value of another type, which clears the variation
                // point rather than failing.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // Replaces the whole content: the collection is cleared first, then each item of
                // the given sequence is added in order.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy item in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    this.BlueprintPolicys.Add(item);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                // As with VariationPoint, a non-string value becomes null through the as cast.
                this.ShortNamePattern = (value as String);
                return true;
            }
            if (propertyName == "IsService")
            {
                this.IsService = (value as IBooleanValueVariationPoint);
                return true;
            }
            if (propertyName == "Namespaces")
            {
                this.Namespaces.Clear();
                foreach (ISymbolProps item in (value as System.Collections.Generic.IEnumerable<ISymbolProps>))
                {
                    this.Namespaces.Add(item);
                }
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null unsets ServiceKind by lowering the presence flag; any other value is
                // unboxed to ServiceProviderEnum, and a value that cannot be unboxed throws
                // InvalidCastException.
                if (value == null)
                {
                    this.HasServiceKind = false;
                    return true;
                }
                this.ServiceKind = (ServiceProviderEnum)value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own descendants are deleted first and the object is flagged as deleted,
            // so the visitor skips it afterwards.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued members are matched by reference and detached by setting the property
            // to null.
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // Reading BlueprintPolicys and Namespaces here creates their collections if they were
            // still absent.
            if ((objectToBeDeleted == null) || (this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
            {
                ((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.IsService == objectToBeDeleted))
            {
                this.IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
            {
                ((IAutosarObjectBase)this.Namespaces).DeleteChild(objectToBeDeleted);
                // Returns unconditionally, so a null argument never reaches the exception below.
                return;
            }
            // Reached only for a non-null object that none of the members holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Own elements follow the base's in the order VARIATION-POINT, BLUEPRINT-POLICYS,
            // SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES, SERVICE-KIND, which is the order
            // ReadElementsFromXml expects; absent members and empty collections produce no
            // element.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.BlueprintPolicys.Count > 0))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item's element name comes from its runtime type, and the inner loops write
                // runs of the same kind. The outer loop repeats while the last MoveNext found an
                // item. For items list, single, list: the first pass writes the list, skips the
                // not-modifiable loop and writes the single; the second pass writes the last list,
                // and MoveNext then returns false, ending the loop.
                IEnumerator<IAtpBlueprint_BlueprintPolicy> policyEnumerator = this.BlueprintPolicys.GetEnumerator();
                for ( bool hasMore = policyEnumerator.MoveNext();  hasMore; )
                {
                    hasMore = false;
                    while (policyEnumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList item = (IBlueprintPolicyList)policyEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = policyEnumerator.MoveNext();
                    }
                    while (policyEnumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable item2 = (IBlueprintPolicyNotModifiable)policyEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item2).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = policyEnumerator.MoveNext();
                    }
                    while (policyEnumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle item3 = (IBlueprintPolicySingle)policyEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item3).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = policyEnumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly, which holds the same value as the property; null means no
            // element is written.
            if ((_shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.IsService).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Namespaces.Count > 0))
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is written through the concrete SymbolProps type inside its own
                // SYMBOL-PROPS element, all wrapped in one NAMESPACES element.
                IEnumerator<ISymbolProps> namespaceEnumerator = (this.Namespaces).GetEnumerator();
                for ( ;  namespaceEnumerator.MoveNext(); )
                {
                    SymbolProps item = (SymbolProps)namespaceEnumerator.Current;
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so a member
                // spelled A_B is written as A-B; the reader reverses this mapping.
                string serviceKindString = ServiceKind.ToString();
                xmlWriter.WriteString(serviceKindString.Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has consumed the inherited elements, the reader should be on the next
            // sibling. Each block below runs only if the current node has its name, so a missing
            // element is skipped and an element out of the write order is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))))
            {
                // CreateVariationPoint already assigns and returns the new child, which then reads
                // its own content; the following Read advances the reader to the next node.
                this.VariationPoint = (IVariationPoint)CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))))
            {
                // A self-closing element has no children and no end tag, so only the final Read of
                // this block is needed to move past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Loops until the matching end tag. Each recognized child adds a new policy of
                    // that kind to the collection and lets it read itself; any other node is
                    // passed to HandleUnexpectedXmlNode.
                    for ( ;  true; )
                    {
                        if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else 
                        {
                            if ((((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))))
            {
                // An empty SHORT-NAME-PATTERN element leaves ShortNamePattern unchanged; otherwise
                // ReadContentAsString takes the text and the next Read moves past the end tag.
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))))
            {
                // Same pattern as VariationPoint: the factory-made wrapper is assigned, reparented
                // and then fills itself from the reader.
                this.IsService = (IBooleanValueVariationPoint)CreateIsService();
                ((IXmlFormat)this.IsService).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for ( ;  true; )
                    {
                        if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))))
                        {
                            ((IXmlFormat)this.Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else 
                        {
                            if ((((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum enumValue;
                    // Hyphens become underscores to match enum member names, so A-B parses as A_B.
                    // If TryParseEnum fails, ServiceKind is not assigned here and HasServiceKind
                    // keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ServiceKind"))
                    {
                        this.ServiceKind = enumValue;
                    }
                }
                // Moves past the SERVICE-KIND element whether or not it had content, leaving the
                // reader positioned for whatever follows this element's children.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
