/*
 * Holds one AUTOSAR diagnostic event interface element. On top of the identifiable data kept by
 * its base class, it adds a variation point, blueprint policies, a short-name pattern, a service
 * flag, namespaces and an optional service kind. The VariationPoint and IsService setters link the
 * new child back to this object, and the two collections are created lazily with this object as
 * owner. The same members can be read and written by name through GetPropertyValue and
 * SetPropertyValue, walked by AcceptVisitor, searched by the short-name indexer and detached by
 * DeleteChild. WriteElementsAsXml and ReadElementsFromXml each run after their base versions and
 * handle the members in one fixed element order, so the writer's output matches what the reader
 * expects.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticEventInterface : AutosarIdentifiableObject, IDiagnosticEventInterface, GalroDorPackage_Element
    {
        private IVariationPoint _variationPoint;
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private String _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// _serviceKind is meaningful only while _hasServiceKind is true. An enum field cannot be
        /// null, so the flag is what records whether the optional value was ever assigned.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;


        #region Constructors

        public DiagnosticEventInterface() : base() { }

        public DiagnosticEventInterface(IAutosarObjectBase parent) : base(parent) { }

        public DiagnosticEventInterface(String shortName) : base(shortName) { }

        #endregion

        #region IDiagnosticEventInterface

        #region Properties

        /// <summary>
        /// Assigning a child also sets its ParentElement to this object. Assigning null only clears
        /// the field and leaves the former child's parent link untouched.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set { _variationPoint = value;
                if (value != null) { value.ParentElement = this; }
            }
        }
        /// <summary>
        /// Created on first read with this object as owner, so the getter never returns null. Even
        /// the Count checks in AcceptVisitor and WriteElementsAsXml bring an empty collection into
        /// existence.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            { if (_blueprintPolicys == null)
                { _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this); }
              return _blueprintPolicys;
            }
        }
        public String ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }
        /// <summary>
        /// Same parent-linking rule as VariationPoint: a non-null value gets this object as its
        /// ParentElement.
        /// </summary>
        public IBooleanValueVariationPoint IsService
        {
            get { return _isService; }
            set { _isService = value;
                if (value != null) { value.ParentElement = this; }
            }
        }
        /// <summary>
        /// Lazily created with this object as owner, like BlueprintPolicys, so callers can use it
        /// without a null check.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            { if (_namespaces == null)
                { _namespaces = new SymbolPropsCollection(this); }
              return _namespaces;
            }
        }
        /// <summary>
        /// Optional value. Reading it before any assignment throws
        /// AutosarPropertyValueNotSetException instead of returning the enum's default. Assigning
        /// any value, the default included, marks it as set.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            { if (!HasServiceKind) { throw new AutosarPropertyValueNotSetException
                (
                    "Getter for optional property 'DiagnosticEventInterface.ServiceKind' failed. " +
                    "A value must be assigned first."
                );
              }
              return _serviceKind;
            }
            set { _serviceKind = value; HasServiceKind = true; }
        }
        /// <summary>
        /// Setting this to false makes ServiceKind count as unset again while the old enum value
        /// stays in the field. Setting it to true without an assignment exposes whatever
        /// _serviceKind holds, initially the enum's default.
        /// </summary>
        public bool HasServiceKind
        {
            get { return _hasServiceKind; }
            set { _hasServiceKind = value; }
        }
        /// <summary>
        /// Looks up a referrable descendant by short name, asking each child in the order below and
        /// returning the first non-null hit. Namespaces is asked first, so a name found there hides
        /// the same name in Desc, AdminData, Introduction, Annotations, VariationPoint or
        /// BlueprintPolicys. Returns null when none of them knows the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                result = this.Namespaces[shortName];
                if (result != null) return result;
                if (this.Desc != null)
                {
                    result = ((IAutosarObject)this.Desc)[shortName];
                    if (result != null) return result;
                }
                if (this.AdminData != null)
                {
                    result = ((IAutosarObject)this.AdminData)[shortName];
                    if (result != null) return result;
                }
                if (this.Introduction != null)
                {
                    result = ((IAutosarObject)this.Introduction)[shortName];
                    if (result != null) return result;
                }
                result = this.Annotations[shortName];
                if (result != null) return result;
                if (this.VariationPoint != null)
                {
                    result = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (result != null) return result;
                }
                result = this.BlueprintPolicys[shortName];
                if (result != null) return result;
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. Going through
        /// the property setter links the new object to this element as its parent before it is
        /// returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Like CreateVariationPoint: the factory object replaces the current IsService and gets
        /// this element as parent through the setter.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        #endregion

        #endregion

        #region IVisitable

        /// <summary>
        /// Does nothing for a deleted object. It visits this object first, then raises CurrentLevel
        /// by one, so children are entered only while the level stays at or below MaxLevel. It
        /// lowers the level again at the end, so siblings see the original level. Example: starting
        /// at CurrentLevel 0 with MaxLevel 0, the level becomes 1 after the visit and no child is
        /// entered.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if(IsDeleted)
                return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Children are offered in a fixed order, skipping null members and empty collections.
            // Each receives its member name as role, so the visitor can tell which member it came
            // from.
            if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                this.LongName.AcceptVisitor(visitor, "LongName");
            if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                this.Desc.AcceptVisitor(visitor, "Desc");
            if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if(visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            if(visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
                this.IsService.AcceptVisitor(visitor, "IsService");
            if(visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            visitor.CurrentLevel--;
        }

        #endregion



        #region IAutosarObjectBase

        #region Properties

        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built once on first access and cached, so later reads return the same instance. The
        /// descriptor chains to the base type's descriptor, lists the interfaces this type realizes
        /// and carries the XML element name used for serialization.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof(DiagnosticEventInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticEventInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to access the properties of diagnostic events on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    // Interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventInterfaceHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor) IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so code holding only a base-typed reference still gets
        /// this type's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads a property by name. The base class answers first, then this class's members. The
        /// found flag separates an unknown name from a known member whose value happens to be null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            //base property must be tested first
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found) { return baseValue; }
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
                found = true;
                // An unset ServiceKind yields null here instead of the exception its getter would
                // throw.
                if (HasServiceKind)
                { return this.ServiceKind; }
                else
                { return null; }
            }
            // No member matched, so found is false and the caller treats the name as unknown.
            found = false;
            return null;
        }

        /// <summary>
        /// Writes a property by name and returns true once a base or local member accepts the
        /// value, false for an unknown name. Object-valued members use as-casts, so a value of the
        /// wrong type stores null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            //base property must be tested first
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // The collection is emptied before copying, so the new items replace the old ones.
                // If value is null or not an enumerable of this item type, the as-cast yields null
                // and GetEnumerator throws NullReferenceException after the clear has already run.
                this.BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> sourceEnumerator = 
                    (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (sourceEnumerator.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy hulp = sourceEnumerator.Current;
                    this.BlueprintPolicys.Add(hulp);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                this.ShortNamePattern = value as String;
                return true;
            }
            if (propertyName == "IsService")
            {
                this.IsService = value as IBooleanValueVariationPoint;
                return true;
            }
            if (propertyName == "Namespaces")
            {
                // Same replace-by-copy as BlueprintPolicys: clear first, then add each source item
                // in enumeration order.
                this.Namespaces.Clear();
                IEnumerator<ISymbolProps> sourceEnumerator = 
                    (value as IEnumerable<ISymbolProps>).GetEnumerator();
                while (sourceEnumerator.MoveNext())
                {
                    ISymbolProps hulp = sourceEnumerator.Current;
                    this.Namespaces.Add(hulp);
                }
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null clears the optional value by dropping the flag. Any other value is unboxed
                // to ServiceProviderEnum, and the property setter marks it as set.
                if (value == null)
                {
                    HasServiceKind = false;
                }
                else
                {
                    ServiceKind = ((ServiceProviderEnum)value);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// For a non-null object, this first calls DeleteChild(null) on it so its own children are
        /// removed, then marks it deleted. It then detaches the object from the first member that
        /// holds it and returns. Single members are matched by reference and set to null;
        /// collections are checked with Contains and told to delete the child.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.LongName == objectToBeDeleted) { this.LongName = null; if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.Desc == objectToBeDeleted) { this.Desc = null; if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { this.Introduction = null; if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) { this.BlueprintPolicys.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.IsService == objectToBeDeleted) { this.IsService = null; if (objectToBeDeleted != null) return; }
            if(objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps)) { this.Namespaces.DeleteChild(objectToBeDeleted); return; }
            // Reached only when a non-null object matches none of the members above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base elements first, then this class's elements in the order
        /// ReadElementsFromXml expects. Null members and empty collections produce no element at
        /// all, and every element is written in the AUTOSAR namespace.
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
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> en =  
                    ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)this.BlueprintPolicys).GetEnumerator();
                // Items are tagged by their concrete kind. Each pass of the outer loop writes a
                // run of list policies, then not-modifiable ones, then single ones, and repeats
                // while the last MoveNext succeeded. Example: items list, single, list are written
                // as list and single in the first pass and the second list in the next pass, which
                // keeps the collection's order.
                bool condition = en.MoveNext();
                while(condition)
                {
                    condition = false;
                    while(en.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList hulp = (IBlueprintPolicyList)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        hulp.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        condition = en.MoveNext();
                    }
                    while(en.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable hulp = (IBlueprintPolicyNotModifiable)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        hulp.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        condition = en.MoveNext();
                    }
                    while(en.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle hulp = (IBlueprintPolicySingle)en.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        hulp.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        condition = en.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field itself. A null pattern writes nothing, while an empty string still
            // writes an empty SHORT-NAME-PATTERN element.
            if (_shortNamePattern != null)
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
                IEnumerator<ISymbolProps> en = 
                    ((IEnumerable<ISymbolProps>)this.Namespaces).GetEnumerator();
                while(en.MoveNext())
                {
                    // Each item is written inside its own SYMBOL-PROPS wrapper, in the
                    // collection's order.
                    SymbolProps hulp = (SymbolProps)en.Current;
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    hulp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // The enum name is written with underscores turned into hyphens, the reverse of
                // the mapping in ReadElementsFromXml. For example, a member named X_Y is written
                // as X-Y.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Runs after the base class has consumed its elements and expects the reader on this
        /// class's first element. Each optional element is tested once, in the order
        /// WriteElementsAsXml uses, so an element that appears out of that order is not picked up
        /// by these tests. After each element the reader is advanced, so the next test sees the
        /// following sibling.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The child reads its own element, and the Read that follows moves past that
                // element's end.
                this.VariationPoint = (IVariationPoint)this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty BLUEPRINT-POLICYS element has no end tag, so the loop is skipped and
                // the single Read below steps past it. Otherwise items are added in document order
                // until the matching end element, and any other node goes to
                // HandleUnexpectedXmlNode.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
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
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString takes the text and leaves the reader on the end element,
                    // which the Read after the block steps past. An empty element leaves
                    // ShortNamePattern as it was.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // Same pattern as VariationPoint: a fresh child linked to this object reads its
                // own element, then the reader moves past it.
                this.IsService = (IBooleanValueVariationPoint)this.CreateIsService();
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
                            // AddNew(null) appends a new item, which then reads its own
                            // SYMBOL-PROPS element. Items therefore keep document order.
                            this.Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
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
                    ServiceProviderEnum val;
                    // Hyphens are mapped back to underscores before parsing, matching the writer,
                    // so X-Y parses as X_Y. If TryParseEnum fails, ServiceKind is left as it was
                    // and the element is still consumed.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "ServiceKind"))
                    {
                        this.ServiceKind = val;
                    }
                }
                xmlReader.Read();
            }
        }
        #endregion

        #endregion


    }
}
