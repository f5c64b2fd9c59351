/*
 * Models a port interface for a time synchronization provider as a node in an object tree that can
 * be searched by short name, visited, edited by property name, pruned and round-tripped through
 * XML. Child objects assigned through the VariationPoint and IsService setters get this object as
 * their parent element, and the two lists are created on first access, so their getters never
 * return null. ServiceKind and TimeBaseKind are optional values, each paired with a Has flag that
 * records whether a value is set. GetPropertyValue, SetPropertyValue and both XML methods let the
 * base class handle inherited members first, then handle this class's members in one fixed order
 * that the writer and the reader share.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SynchronizedTimeBaseProviderInterface : AutosarIdentifiableObject, ISynchronizedTimeBaseProviderInterface
    {
        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Left null until the BlueprintPolicys getter first runs; code inside the class reads the
        /// property, not this field, so it always sees a list.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
        /// <summary>
        /// Plain string with no parent link; WriteElementsAsXml tests this field directly for null
        /// before writing.
        /// </summary>
        private string _shortNamePattern = null;
        private IBooleanValueVariationPoint _isService = null;
        /// <summary>
        /// Created lazily by the Namespaces getter, like the blueprint policy list.
        /// </summary>
        private ISymbolPropsCollection _namespaces = null;
        /// <summary>
        /// Holds the value only; _hasServiceKind says whether it counts, so a default value here
        /// does not mean "set".
        /// </summary>
        private ServiceProviderEnum _serviceKind = default(ServiceProviderEnum);
        /// <summary>
        /// Set to true by the ServiceKind setter and cleared by SetPropertyValue when it gets null;
        /// the stored enum is kept when this goes false.
        /// </summary>
        private bool _hasServiceKind = false;
        /// <summary>
        /// Same pairing as the service kind: meaningful only while _hasTimeBaseKind is true.
        /// </summary>
        private TimeSynchronizationKindEnum _timeBaseKind = default(TimeSynchronizationKindEnum);
        private bool _hasTimeBaseKind = false;
        #region Constructors
        public SynchronizedTimeBaseProviderInterface()
            : base()
        {
        }

        public SynchronizedTimeBaseProviderInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public SynchronizedTimeBaseProviderInterface(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Optional single child; null means the element is absent and is skipped when writing XML
        /// and visiting.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is assigned before the parent link, and a null value simply clears the
                // member without touching the previous child's parent.
                _variationPoint = value;
                if (value != null)
                {
                    // Makes the new child point back at this object, so the object tree stays
                    // consistent in both directions.
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Never null: the first read creates an empty collection owned by this object, so callers
        /// may add to it directly.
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
        /// <summary>
        /// Works like VariationPoint: assigning a non-null value makes this object its parent
        /// element.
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
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Lazily created like BlueprintPolicys; reading it, even only to count, allocates the
        /// empty collection once.
        /// </summary>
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
        /// Reading before any value is assigned throws instead of returning the enum's default, so
        /// callers should test HasServiceKind first.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if (!HasServiceKind)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SynchronizedTimeBaseProviderInterface.ServiceKind' failed. A value must be assigned first.");
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                // Any assignment, including the enum's default value, marks the property as set.
                HasServiceKind = true;
            }
        }
        /// <summary>
        /// Setting this to false makes the value read as unset again; setting it to true without
        /// assigning a value exposes whatever _serviceKind last held, the enum default at first.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            set
            {
                if (_hasServiceKind != value)
                {
                    _hasServiceKind = value;
                }
            }
        }
        /// <summary>
        /// Same contract as ServiceKind: the getter throws until a value is assigned or
        /// HasTimeBaseKind is set.
        /// </summary>
        public TimeSynchronizationKindEnum TimeBaseKind
        {
            get
            {
                if (!HasTimeBaseKind)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SynchronizedTimeBaseProviderInterface.TimeBaseKind' failed. A value must be assigned first.");
                return _timeBaseKind;
            }
            set
            {
                _timeBaseKind = value;
                HasTimeBaseKind = true;
            }
        }
        public bool HasTimeBaseKind
        {
            get
            {
                return _hasTimeBaseKind;
            }
            set
            {
                if (_hasTimeBaseKind != value)
                {
                    _hasTimeBaseKind = value;
                }
            }
        }

        /// <summary>
        /// Looks up a referrable object by short name by asking each member in a fixed order and
        /// returning the first non-null hit; LongName, ShortNameFragments and IsService are not
        /// searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result = null;
                // Namespaces is searched first, so a match there wins over a match with the same
                // short name deeper in Desc, AdminData or the other members.
                result = Namespaces[shortName];
                if (result != null)
                    return result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }
                // Annotations is used without a null test, so the base class must always provide a
                // collection here.
                result = Annotations[shortName];
                if (result != null)
                    return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                        return result;
                }
                // The last place searched; reading BlueprintPolicys creates the list if it did not
                // exist yet.
                result = BlueprintPolicys[shortName];
                if (result != null)
                    return result;
                // Null means no member knows the short name.
                return null;
            }
        }
        #endregion
        #region Create functions
        /// <summary>
        /// Builds a fresh variation point through the shared factory and stores it through the
        /// property, so the parent link is set and any previous value is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Same pattern as CreateVariationPoint for the IsService child; ReadElementsFromXml relies
        /// on both to attach what it parses.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }
        #endregion
        #region Visitor functions
        /// <summary>
        /// Visits this node, then each non-empty child under a role name, one level deeper; objects
        /// marked deleted are skipped together with their whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (base.IsDeleted == true)
                return;
            // The node itself is reported before its level is raised, so it is seen at the
            // caller's depth.
            visitor.Visit(this, role);
            // With CurrentLevel 0 and MaxLevel 0, this node is visited, the level becomes 1, every
            // child test fails, and the final decrement restores 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not visited, so a visitor never gets an element for a list
                // that has no entries.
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
                // Counting the lazily created lists here may allocate them during a visit.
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
            // Must balance the increment above; returning early after the increment would leave
            // the visitor one level too deep for the rest of the walk.
            visitor.CurrentLevel--;
        }
        #endregion
        #region TypeDescriptor and Meta-model functions
        /// <summary>
        /// Static cache shared by all instances; filled once on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Hides the base class's static descriptor with one for this class; instances reach it
        /// through the GetTypeDescriptor override.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only when the cache is empty, so the description, names and lists below
                // are set up a single time per process.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SynchronizedTimeBaseProviderInterface));
                    _typeDescriptor.XsdName = "SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE";
                    _typeDescriptor.QualifiedName = "SynchronizedTimeBaseProviderInterface";
                    _typeDescriptor.Description = @"This meta-class provides the ability to define a PortInterface for the interaction with a Time Synchronization Provider.";
                    _typeDescriptor.RecommendedPackage = "TimeSynchronizationInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this class realizes, from the most specific down to
                    // the base object interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISynchronizedTimeBaseProviderInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSynchronizedTimeBaseInterfaceHelper.TypeDescriptor);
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
                    // Property descriptors are taken from the interfaces that declare them rather
                    // than created here, so each property is described by the same object in every
                    // type that shares it.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISynchronizedTimeBaseProviderInterfaceHelper.TypeDescriptor.PropertyDescriptors["TimeBaseKind"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns a member by property name and sets found to true; inherited names are resolved
        /// by the base call first, and an unknown name ends with found false and a null result.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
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
            // An unset optional enum comes back as null with found true, so reflective callers can
            // tell "unset" from "unknown name" without triggering the getter's exception.
            if (propertyName == "ServiceKind")
            {
                found = true;
                // Going through the Has flag avoids the exception the ServiceKind getter throws
                // when no value is set.
                if (HasServiceKind)
                    return ServiceKind;
                else
                    return null;
            }
            if (propertyName == "TimeBaseKind")
            {
                found = true;
                // Same guard for TimeBaseKind: null means unset, otherwise the boxed enum is
                // returned.
                if (HasTimeBaseKind)
                    return TimeBaseKind;
                else
                    return null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Assigns a member by property name and returns true when the name was handled; the base
        /// class gets the first chance, and false means no level knows the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "VariationPoint")
            {
                // Assigning through the property keeps the parent link to the new child.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // Collections are replaced, not merged: existing entries are removed before the
                // given sequence is added in its order.
                BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy atpBlueprint_BlueprintPolicy in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                    BlueprintPolicys.Add(atpBlueprint_BlueprintPolicy);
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
                foreach (ISymbolProps symbolProps in (value as IEnumerable<ISymbolProps>))
                    Namespaces.Add(symbolProps);
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null clears the Has flag, which makes the property read as unset; any other
                // value is unboxed, so it must be a ServiceProviderEnum or the cast throws.
                if (value == null)
                    this.HasServiceKind = false;
                else
                    this.ServiceKind = (ServiceProviderEnum)value;
                return true;
            }
            if (propertyName == "TimeBaseKind")
            {
                // Same handling for TimeBaseKind: null unsets it, a non-null value must be a
                // TimeSynchronizationKindEnum.
                if (value == null)
                    this.HasTimeBaseKind = false;
                else
                    this.TimeBaseKind = (TimeSynchronizationKindEnum)value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A named child first empties its own subtree through DeleteChild(null) and is then
            // flagged deleted, so visitors skip it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Members are checked in a fixed order and the first one holding the object is
            // cleared, after which the method returns; with a null argument no branch returns
            // early, so every member is cleared in turn.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
            {
                this.IsService = null;
                if (objectToBeDeleted != null) return;
            }
            // The last member: both a matched child and the delete-everything case end here, since
            // this branch returns unconditionally.
            if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                Namespaces.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null object was found in none of the members above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region Serializing functions
        /// <summary>
        /// Writes this class's elements after the inherited ones, in the order VARIATION-POINT,
        /// BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES, SERVICE-KIND,
        /// TIME-BASE-KIND; ReadElementsFromXml expects exactly this order.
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
            // An empty list writes no wrapper element at all, so the reader sees the member as
            // absent.
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                for (System.Collections.IEnumerator enumerator = BlueprintPolicys.GetEnumerator(); enumerator.MoveNext();)
                {
                    // The element name for each policy comes from its runtime type, tested as
                    // list, not-modifiable and single in turn; an entry of none of these types
                    // writes no element.
                    if (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList blueprintPolicyList = (IBlueprintPolicyList)enumerator.Current;
                        {
                            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                            blueprintPolicyList.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            // Moves to the next entry so one policy is never written under two
                            // element names.
                            continue;
                        }
                    }
                    if (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        {
                            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                            blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            continue;
                        }
                    }
                    if (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle blueprintPolicySingle = (IBlueprintPolicySingle)enumerator.Current;
                        {
                            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                            blueprintPolicySingle.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            continue;
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Written whenever the pattern is non-null, so an empty string still produces an empty
            // SHORT-NAME-PATTERN element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                this.IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each namespace entry is wrapped in its own SYMBOL-PROPS element inside one
                // NAMESPACES container.
                foreach (SymbolProps namespaces in Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    namespaces.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Optional enums are written only while their Has flag is set, so the getter never
            // throws here.
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens, so a member named A_B is
                // written as A-B; the reader turns hyphens back into underscores before parsing.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasTimeBaseKind)
            {
                xmlWriter.WriteStartElement("TIME-BASE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Written with the plain enum name and no character replacement, matching the
                // reader, which also parses the text as it stands.
                xmlWriter.WriteString(TimeBaseKind.ToString());
                xmlWriter.WriteEndElement();
            }
            
        }
        /// <summary>
        /// Reads this class's optional elements in one forward pass after the base class has
        /// consumed the inherited ones; each check runs once, so an element that appears out of the
        /// writer's order is not picked up here.
        /// </summary>
        public override void ReadElementsFromXml (XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Create assigns a fresh child with this object as parent, the child parses its
                // own content, and Read then moves on so the next check sees the following node.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty BLUEPRINT-POLICYS element has no content or end tag, so only the Read
                // after this block is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag to its first child before the loop
                    // starts.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        { 
                            // The element name selects which policy type is added to the list,
                            // mirroring the type tests in WriteElementsAsXml.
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
                        // The loop only ends at the wrapper's end tag; the Read after the loop
                        // then steps past that tag.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                            break;
                        // Any other node inside the wrapper is handed to this helper, which is the
                        // only step in the loop that can move the reader past it.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty SHORT-NAME-PATTERN element leaves ShortNamePattern as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Makes sure the reader sits on text content before it is read as a string;
                    // ReadContentAsString then leaves the reader on the end tag.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                this.IsService = this.CreateIsService();
                this.IsService.ReadFromXml(xmlReader);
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
                            // Each SYMBOL-PROPS child becomes a new entry added to Namespaces and
                            // then fills itself from the reader.
                            Namespaces.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                            break;
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    // Hyphens become underscores again before parsing, reversing the writer, so
                    // A-B parses as the member A_B; when parsing fails ServiceKind is not assigned
                    // and HasServiceKind keeps its previous value.
                    if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out ServiceProviderEnum serviceKind, this, "ServiceKind"))
                    {
                        this.ServiceKind = serviceKind;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BASE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-BASE-KIND");
                    // Parsed without any character replacement; on failure TimeBaseKind and its
                    // Has flag are left unchanged.
                    if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out TimeSynchronizationKindEnum timeBaseKind, this, "TimeBaseKind"))
                    {
                        this.TimeBaseKind = timeBaseKind;
                    }
                }
                // Steps past the end tag, or past the empty element, leaving the reader on
                // whatever follows this object's last element.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
