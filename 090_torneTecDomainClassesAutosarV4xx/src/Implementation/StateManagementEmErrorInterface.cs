/*
 * Holds one STATE-MANAGEMENT-EM-ERROR-INTERFACE element of an AUTOSAR model in memory and moves it
 * between objects and XML. Scalar and single-child properties live in private fields. List
 * properties live in collections created on first read. Every non-null child assigned through a
 * setter gets this object as its ParentElement. Generic code reaches the same data by name through
 * GetPropertyValue, SetPropertyValue and the static TypeDescriptor, finds named children with the
 * string indexer, walks the tree with AcceptVisitor and detaches children with DeleteChild.
 * WriteElementsAsXml and ReadElementsFromXml let the base class handle the inherited elements
 * first, then handle this class's own elements in one fixed order that both methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xml = System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Model element whose own members come from the blueprint, variation-point and port-interface
    /// descriptors. Inherited members such as Desc, AdminData, Introduction, Annotations and
    /// ShortNameFragments belong to AutosarIdentifiableObject and are handled alongside them in the
    /// indexer, visitor and delete logic.
    /// </summary>
    public class StateManagementEmErrorInterface : AutosarIdentifiableObject, IStateManagementEmErrorInterface, GalroDorPackage_Element
    {
        #region Fields
        // properties by datatypes
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs, either directly or through the
        /// indexer, visitor, writer or reader that call it.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        /// <summary>
        /// Holds a child object rather than a plain bool; assigning it through IsService makes this
        /// object its ParentElement.
        /// </summary>
        private IBooleanValueVariationPoint _isService;
        /// <summary>
        /// Created lazily by the Namespaces getter, in the same way as _blueprintPolicys.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Meaningful only while _hasServiceKind is true. The value left here after construction,
        /// or after HasServiceKind is set to false, is never returned by ServiceKind.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        // properties for optional fields
        private bool _hasServiceKind = false;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Leaves parent and short name at the base class defaults; no field of this class is set.
        /// </summary>
        public StateManagementEmErrorInterface()
        {
        }

        /// <summary>
        /// Hands the owning object to the base constructor; the fields of this class keep their
        /// defaults.
        /// </summary>
        public StateManagementEmErrorInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hands the short name to the base constructor; the fields of this class keep their
        /// defaults.
        /// </summary>
        public StateManagementEmErrorInterface(string shortName)
            : base(shortName)
        {
        }
        #endregion Constructors
        #region Properties
        /// <summary>
        /// A non-null point assigned here gets this object as its ParentElement. Assigning null
        /// only clears the field.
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
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Never returns null. The first read creates an empty collection owned by this object, so
        /// callers may add to it directly. A Count check in AcceptVisitor or WriteElementsAsXml
        /// also allocates it.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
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
                    _namespaces = new SymbolPropsCollection(this);
                return _namespaces;
            }
        }
        /// <summary>
        /// Reading before any value was assigned throws AutosarPropertyValueNotSetException.
        /// Assigning any value, including the enum's default, marks it as set. Check HasServiceKind
        /// first, or use GetPropertyValue, which returns null instead of throwing.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if (!HasServiceKind)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'StateManagementEmErrorInterface.ServiceKind' failed. A value must be assigned first.");
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                HasServiceKind = true;
            }
        }
        /// <summary>
        /// Setting this to false hides the stored value without erasing it, and WriteElementsAsXml
        /// then omits SERVICE-KIND. Setting it to true by hand exposes whatever _serviceKind
        /// currently holds.
        /// </summary>
        public bool HasServiceKind
        {
            get { return _hasServiceKind; }
            set { _hasServiceKind = value; }
        }
        #endregion Properties

        /// <summary>
        /// Searches the direct children for a short name and returns the first hit, in the order
        /// Namespaces, Desc, AdminData, Introduction, Annotations, VariationPoint,
        /// BlueprintPolicys. When two children share a name, the earlier one wins; null means no
        /// match here. Optional single children are checked for null before being asked, while the
        /// collections are always asked because their getters never return null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // for each direct aggregation: search for element with given shortName 
                IAutosarReferrableObject result;

                result = Namespaces[shortName];
                if (result != null) return result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null) return result;
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null) return result;
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null) return result;
                }

                result = Annotations[shortName];
                if (result != null) return result;

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }

                result = BlueprintPolicys[shortName];
                if (result != null) return result;

                return null;
            }
        }

        #region CreateMethods

        /// <summary>
        /// Replaces any existing point with a fresh one from the shared factory. The setter makes
        /// this object its parent, and the returned instance is the stored one.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Replaces any existing IsService child with a fresh one from the factory, parented to
        /// this object through the setter, and returns the stored instance.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }
        #endregion CreateMethods

        /// <summary>
        /// Skips the whole subtree of a deleted object. Otherwise it reports this object first,
        /// raises CurrentLevel by one for its children and lowers it again at the end, so the level
        /// seen by siblings is unchanged. Each child gets its property name as role, and null
        /// children and empty collections are not visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // omit deleted objects
            if (IsDeleted)
                return;

            // notify visitor...
            visitor.Visit(this, role);

            // ...and proceed with content
            visitor.CurrentLevel++;
            // Checked again before every child, so a change to CurrentLevel or MaxLevel made while
            // one child is visited takes effect for the next. Example: with CurrentLevel 0 and
            // MaxLevel 0 on entry, the level becomes 1 and only this object is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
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
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once, on first access to TypeDescriptor, and then shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Builds the descriptor on first read and returns the cached one afterwards. It records
        /// the XML tag, qualified name, base type descriptor and lifecycle status, lists the
        /// realized interface descriptors, and then takes this class's own property descriptors out
        /// of those interfaces.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementEmErrorInterface));
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-EM-ERROR-INTERFACE";
                    _typeDescriptor.QualifiedName = "StateManagementEmErrorInterface";
                    _typeDescriptor.Description = "This meta-class indicates that the PortPrototype that references this class is used for accepting a error submissions from the execution management. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.RecommendedPackage = "StateManagementPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // === realized interface descriptors (direct) ===
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementEmErrorInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementErrorInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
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
                    // === owned property descriptors (direct) ===
                    _typeDescriptor.PropertyDescriptors.Add(_typeDescriptor.RealizedInterfaceDescriptors[11].PropertyDescriptors["VariationPoint"]);
                    // These lookups, like the VariationPoint one above that uses index 11
                    // (IHasVariationPointHelper), fetch interfaces by position in
                    // RealizedInterfaceDescriptors: 7 is IAtpBlueprintHelper and 4 is
                    // IPortInterfaceHelper. Inserting or reordering interface entries shifts these
                    // indices, and each lookup would then read another interface's property table.
                    _typeDescriptor.PropertyDescriptors.Add(_typeDescriptor.RealizedInterfaceDescriptors[7].PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(_typeDescriptor.RealizedInterfaceDescriptors[7].PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(_typeDescriptor.RealizedInterfaceDescriptors[4].PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(_typeDescriptor.RealizedInterfaceDescriptors[4].PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(_typeDescriptor.RealizedInterfaceDescriptors[4].PropertyDescriptors["ServiceKind"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance access to the static descriptor, so code holding only a base-class
        /// reference still gets this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region GetPropertyValue
        /// <summary>
        /// The base class is asked first, and its answer wins when it sets found. Only then are
        /// this class's names compared, case-sensitively. An unknown name leaves found false and
        /// returns null, so only found tells an unknown name apart from a known but empty property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);

            if (found)
                return result;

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
                // An unset value comes back as null with found set to true, not as an exception as
                // in the getter. A set value comes back boxed as ServiceProviderEnum.
                if (!HasServiceKind)
                    return null;
                return ServiceKind;
            }
            found = false;
            return null;
        }
        #endregion GetPropertyValue

        #region Set Property Value
        /// <summary>
        /// Returns true when the base class or this class owns the name, and false otherwise.
        /// Single-valued children are taken with an 'as' cast, so a value of another type is stored
        /// as null rather than rejected.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // Replaces the list rather than merging into it: the collection is cleared, then
                // refilled through Add in the order of the given sequence.
                BlueprintPolicys.Clear();
                var list = value as IEnumerable<IAtpBlueprint_BlueprintPolicy>;
                foreach (var item in list)            
                    BlueprintPolicys.Add(item);    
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
                Namespaces.Clear();
                var list = value as IEnumerable<ISymbolProps>;
                foreach (var item in list)            
                    Namespaces.Add(item);    
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null unsets the optional value. It clears HasServiceKind but leaves the old
                // value stored in the field.
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }
                // Unboxing cast, so the value must be a boxed ServiceProviderEnum, or the cast
                // throws InvalidCastException. The setter then marks the value as set.
                ServiceKind = (ServiceProviderEnum)value;
                return true;
            }
            return false;
        }
        #endregion SetPropertyValue

        #region DeleteChild
        /// <summary>
        /// Detaches one direct child, or all of them when given null. A non-null child first has
        /// its own subtree cleared through DeleteChild(null) and is flagged IsDeleted, which makes
        /// AcceptVisitor skip it. It is then removed from the first slot below that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (IsService == objectToBeDeleted))
            {
                IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                Namespaces.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that none of the slots above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion DeleteChild

        #region Xml serialization
        /// <summary>
        /// Writes this class's elements after the base class's, in the order VARIATION-POINT,
        /// BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES, SERVICE-KIND, which is
        /// the order ReadElementsFromXml expects. Null children, empty lists and an unset
        /// ServiceKind produce no element. Every element is written in the AUTOSAR namespace from
        /// XmlFormatHelpers.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // VariationPoint: IVariationPoint
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // BlueprintPolicys: List<IAtpBlueprint_BlueprintPolicy>
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                {
                    var enumerator0 = BlueprintPolicys.GetEnumerator();
                    var moreElements0 = enumerator0.MoveNext();
                    // Each pass writes a run of consecutive List entries, then NotModifiable, then
                    // Single. The outer loop repeats while the last MoveNext succeeded, which
                    // keeps the list order. Example: List, Single, List is written as List and
                    // Single in the first pass and the second List in the next pass.
                    while (moreElements0)
                    {
                        moreElements0 = false;
                        while (enumerator0.Current is IBlueprintPolicyList)
                        {
                            IBlueprintPolicyList entry = (IBlueprintPolicyList)enumerator0.Current;
                            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)entry).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moreElements0 = enumerator0.MoveNext();
                        }
                        while (enumerator0.Current is IBlueprintPolicyNotModifiable)
                        {
                            IBlueprintPolicyNotModifiable entry = (IBlueprintPolicyNotModifiable)enumerator0.Current;
                            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)entry).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moreElements0 = enumerator0.MoveNext();
                        }
                        while (enumerator0.Current is IBlueprintPolicySingle)
                        {
                            IBlueprintPolicySingle entry = (IBlueprintPolicySingle)enumerator0.Current;
                            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)entry).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moreElements0 = enumerator0.MoveNext();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // ShortNamePattern: string
            if (_shortNamePattern != null)
            {
                // An empty string still produces an empty SHORT-NAME-PATTERN element; only null
                // leaves it out.
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern.ToString());
                xmlWriter.WriteEndElement();
            }
            // IsService: IBooleanValueVariationPoint
            if (IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)IsService).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Namespaces: List<ISymbolProps>
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                {
                    var enumerator0 = Namespaces.GetEnumerator();
                    while (enumerator0.MoveNext())
                    {
                        // Each entry must be the concrete SymbolProps class; the cast throws
                        // InvalidCastException for any other ISymbolProps implementation.
                        SymbolProps entry = (SymbolProps)enumerator0.Current;
                        xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        entry.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // ServiceKind: ServiceProviderEnum
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names carry underscores where the XML text has hyphens, so a member
                // spelled X_Y is written as X-Y. ReadElementsFromXml reverses this mapping.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the first node after the base class's elements. Each optional
        /// element of this class is checked once, in the writer's order, and consumed when present.
        /// An element that appears out of this order is not read here and is left for the caller.
        /// After each handled element, the reader sits on the node that follows it.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The child's ReadFromXml reads up to its end tag, and the Read that follows steps
            // past it to the next sibling.
            if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // VariationPoint: IVariationPoint
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
            {
                // BlueprintPolicys: List<IAtpBlueprint_BlueprintPolicy>
                if (!xmlReader.IsEmptyElement)
                {
                    // Each child is dispatched by tag to the matching AddNew method, which creates
                    // the entry inside the collection before ReadFromXml fills it. New entries are
                    // appended to anything the collection already holds.
                    xmlReader.Read();			// Move to a child node of BLUEPRINT-POLICYS
                    for (; ; )
                    {
                        if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();			// Move to next child or next end tag
                        }
                        else if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();			// Move to next child or next end tag
                        }
                        else if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();			// Move to next child or next end tag
                        }
                        else
                        {
                            // The loop ends only on the closing BLUEPRINT-POLICYS tag, so progress
                            // past any other node rests on HandleUnexpectedXmlNode.
                            if ((xmlReader.NodeType == Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    } // for
                }

                // Steps past the end tag, or past the element itself when it is an empty tag, in
                // which case no entry is added.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                // ShortNamePattern: string
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node and checks it. ReadContentAsString then consumes
                    // the text and leaves the reader on the end tag, which the Read below skips.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    ShortNamePattern = xmlReader.ReadContentAsString();

                }

                // An empty SHORT-NAME-PATTERN tag is skipped here and leaves ShortNamePattern
                // unchanged.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
            {
                // IsService: IBooleanValueVariationPoint
                IsService = CreateIsService();
                ((IXmlFormat)IsService).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
            {
                // Namespaces: List<ISymbolProps>
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();			// Move to a child node of NAMESPACES
                    for (; ; )
                    {
                        if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
                        {
                            ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();			// Move to next child or next end tag
                        }
                        else
                        {
                            if ((xmlReader.NodeType == Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    } // for
                }

                xmlReader.Read();
            }
            if ((xmlReader.NodeType == Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
            {
                // ServiceKind: ServiceProviderEnum
                if (!xmlReader.IsEmptyElement)
                {
                    // An empty SERVICE-KIND tag skips this block and leaves the property as it
                    // was.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum serviceKind;
                    // Hyphens in the text become underscores before parsing. If TryParseEnum
                    // fails, neither ServiceKind nor HasServiceKind is changed.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKind, this, "ServiceKind"))
                        ServiceKind = serviceKind;
                }

                // Steps past the SERVICE-KIND end tag, or past the empty tag, to the node that
                // follows.
                xmlReader.Read();
            }
        }
        #endregion Xml serialization
    }
}
