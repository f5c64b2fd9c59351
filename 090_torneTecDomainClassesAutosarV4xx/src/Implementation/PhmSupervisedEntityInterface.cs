/*
 * Holds one port interface element of the model: a variation point, blueprint policies, a
 * short-name pattern, a service flag, namespaces, an optional service kind and checkpoints, and
 * moves it between the object tree and XML. Collections are built on first access with this object
 * as their owner, and the single-child setters link each new child back through ParentElement.
 * Writing and reading both call the base class first and then handle these elements in one fixed
 * order, so reading only recognises each element in that order. GetPropertyValue and
 * SetPropertyValue give access by name, the indexer finds children by short name, AcceptVisitor
 * walks children to a depth limit, and DeleteChild detaches one child or, given null, all of them.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class provides the ability to implement a PortInterface for interaction with the Platform Health Management Supervised Entity.
    /// </summary>
    public class PhmSupervisedEntityInterface : AutosarIdentifiableObject, IPhmSupervisedEntityInterface
    {
        /// <summary>
        /// Null until assigned; always set through the VariationPoint property so that the child
        /// gets this object as its ParentElement.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs, so code inside the class must
        /// read the property rather than the field.
        /// </summary>
        IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        string _shortNamePattern;
        IBooleanValueVariationPoint _isService;
        ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Meaningful only while _hasServiceKind is true; otherwise it holds the enum default or a
        /// value left over from before the flag was cleared.
        /// </summary>
        ServiceProviderEnum _serviceKind;
        /// <summary>
        /// Marks whether the optional service kind is set, because an enum field cannot be null.
        /// </summary>
        bool _hasServiceKind;
        IPhmCheckpointCollection _checkpoints;

        public PhmSupervisedEntityInterface()
        {
        }

        public PhmSupervisedEntityInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public PhmSupervisedEntityInterface(string shortName)
            : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A non-null value is linked back to this object; assigning null only drops the
            // reference and leaves the old child's ParentElement as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // The getter creates an empty collection on first read, so it never returns null,
                // and Count checks elsewhere create the collection as a side effect.
                if (_blueprintPolicys == null)
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);

                return _blueprintPolicys;
            }
        }

        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }

        /// <summary>
        /// Uses the same parent-linking setter pattern as VariationPoint.
        /// </summary>
        public IBooleanValueVariationPoint IsService
        {
            get { return _isService; }
            set
            {
                _isService = value;
                if (value != null)
                    value.ParentElement = this;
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

        public ServiceProviderEnum ServiceKind
        {
            // Reading without a value throws instead of returning a default, so callers must check
            // HasServiceKind first, as GetPropertyValue and WriteElementsAsXml do.
            get
            {
            if (!(HasServiceKind))
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'PhmSupervisedEntityInterface.ServiceKind' failed. A value must be assigned first.");

                return _serviceKind;
            }
            set
            {
                // Assigning any value, the enum default included, marks the property as set.
                _serviceKind = value;
                HasServiceKind = true;
            }
        }

        public bool HasServiceKind
        {
            // Setting this to false clears the property without resetting _serviceKind; setting it
            // to true directly exposes whatever value _serviceKind still holds.
            get { return _hasServiceKind; }
            set { _hasServiceKind = value; }
        }

        public IPhmCheckpointCollection Checkpoints
        {
            get
            {
                if (_checkpoints == null)
                    _checkpoints = new PhmCheckpointCollection(this);

                return _checkpoints;
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the children in a fixed order: Namespaces, Checkpoints, Desc, AdminData,
            // Introduction, Annotations, VariationPoint, then BlueprintPolicys. The first non-null
            // hit wins, so a short name found in Namespaces hides the same name in Checkpoints.
            // Null is returned when nothing matches.
            get
            {
                IAutosarReferrableObject value = Namespaces[shortName];
                if (value != null) return value;
                value = Checkpoints[shortName];
                if (value != null) return value;
                if (Desc != null)
                {
                    value = Desc[shortName];
                    if (value != null) return value;
                }
                if (this.AdminData != null)
                {
                    value = this.AdminData[shortName];
                    if (value != null) return value;
                }
                if (Introduction != null)
                {
                    value = Introduction[shortName];
                    if (value != null) return value;
                }
                value = Annotations[shortName];
                if (value != null) return value;
                if (this.VariationPoint != null)
                {
                    value = this.VariationPoint[shortName];
                    if (value != null) return value;
                }
                value = BlueprintPolicys[shortName];
                if (value != null) return value;
                return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        { 
            // Replaces any existing variation point with a new one from the factory; going through
            // the property setter links it to this object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        public IBooleanValueVariationPoint CreateIsService()
        {
            // Like CreateVariationPoint, this discards any previous IsService child.
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised after this object is visited and before its children are
            // checked. With CurrentLevel 0 and MaxLevel 0, only this object is visited, because
            // the level is already 1 when the first child test runs.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
                LongName.AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
                Desc.AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
                Introduction.AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor, "Annotations");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0))
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IsService != null))
                IsService.AcceptVisitor(visitor, "IsService");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Namespaces.Count > 0))
                Namespaces.AcceptVisitor(visitor, "Namespaces");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Checkpoints.Count > 0))
                Checkpoints.AcceptVisitor(visitor, "Checkpoints");
            // Restores the level so that sibling objects visited after this one are measured from
            // the same depth.
            visitor.CurrentLevel--;    
        }

        /// <summary>
        /// Shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Hides the base class's static descriptor, so this type's metadata is returned when it is
        /// reached through PhmSupervisedEntityInterface.
        /// </summary>
        static public new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PhmSupervisedEntityInterface));
                    _typeDescriptor.XsdName = "PHM-SUPERVISED-ENTITY-INTERFACE";
                    _typeDescriptor.QualifiedName = "PhmSupervisedEntityInterface";
                    _typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for interaction with the Platform Health Management Supervised Entity.";
                    _typeDescriptor.RecommendedPackage = "PlatformHealthManagementInterfaces";
                    // Chains to the base type's descriptor so that inherited metadata can be
                    // reached from this one.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists every interface the type realises, its own first and then the
                    // inherited ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisedEntityInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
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
                    // Reuses the property descriptors declared on each interface's helper, looked
                    // up by name, so these strings must match the names the helpers register.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhmSupervisedEntityInterfaceHelper.TypeDescriptor.PropertyDescriptors["Checkpoints"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // The instance override returns the static descriptor, so a caller holding a
            // base-typed reference still gets this class's metadata.
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class handles the inherited properties; only names it does not recognise
            // fall through to the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if (propertyName == "VariationPoint")
            {
                // found is set to true for every known name, even when the value returned is null,
                // so a caller can tell an unset property from an unknown name.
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
            if (propertyName == "ServiceKind")
            {
                found = true;
                // An unset service kind is reported as null rather than through the throwing
                // getter; a set kind is returned boxed.
                if (HasServiceKind)
                    return ServiceKind;
                else
                    return null;
            }
            if (propertyName == "Checkpoints")
            {
                found = true;
                return Checkpoints;
            }
            // An unknown name gives found false and a null result.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true once some handler has accepted the name; false means neither the base
            // class nor this class knows it.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "VariationPoint")
            {
                // The 'as' cast turns a value of the wrong type into null, which clears the
                // variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // A collection property is replaced entirely: it is cleared, then refilled from
                // the value, which must be an enumerable of the element type.
                BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy current in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                    BlueprintPolicys.Add(current);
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
                foreach (ISymbolProps current in value as IEnumerable<ISymbolProps>)
                    Namespaces.Add(current);
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null clears the flag but leaves _serviceKind unchanged; any other value is
                // unboxed to the enum and marks the property as set.
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }
                // The direct cast throws InvalidCastException when the value is not a boxed
                // ServiceProviderEnum.
                ServiceKind = (ServiceProviderEnum)value;
                return true;
            }
            if (propertyName == "Checkpoints")
            {
                Checkpoints.Clear();
                foreach (IPhmCheckpoint current in value as IEnumerable<IPhmCheckpoint>)
                    Checkpoints.Add(current);
                return true;
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first clears its own children and is marked deleted, before the checks
            // below run, so both still hold if the exception at the end is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null); // make sure that the object to be deleted remains by itself (is not referred by its parent)
                objectToBeDeleted.IsDeleted = true;
            }

            // Each slot is checked in the order the visitor uses. A given object is removed from
            // the first slot that holds it, and the method returns. With null, every slot is
            // cleared in turn and nothing is thrown.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
                { LongName = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
                { Desc = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
                { this.AdminData = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
                { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
                { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
                { BlueprintPolicys.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || (IsService == objectToBeDeleted))
                { IsService = null; if (objectToBeDeleted != null) return; }
            if ((objectToBeDeleted == null) || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
                { Namespaces.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // The last slot ends the chain: an object found in none of the slots causes
            // ArgumentOutOfRangeException.
            if ((objectToBeDeleted == null) || Checkpoints.Contains(objectToBeDeleted as IPhmCheckpoint))
                Checkpoints.DeleteChild(objectToBeDeleted);
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first; the ones below follow in the fixed order that
            // ReadElementsFromXml expects, and each optional element is left out when null or
            // empty.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintPolicys.Count > 0) {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // The policies are written in collection order. Each pass writes the run of
                // consecutive items of one kind, and the outer loop repeats while the last
                // MoveNext succeeded. For [Single, List], the pass writes Single and moves on to
                // List; flag is true, so another pass writes List; MoveNext then returns false and
                // the loop ends.
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
                bool flag = enumerator.MoveNext();
                while (flag) {
                    flag = false; 
                    while (enumerator.Current is IBlueprintPolicyList) {
                        IBlueprintPolicyList blueprintPolicy = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicy.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable) {
                        IBlueprintPolicyNotModifiable blueprintPolicy = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicy.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle) {
                        IBlueprintPolicySingle blueprintPolicy = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicy.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    } 
                }
                xmlWriter.WriteEndElement();
            }
            // Reads the field because null means the element is absent; an empty string is still
            // written, as an empty element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (IsService != null) {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                this.IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Namespaces.Count > 0) {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete SymbolProps class, so the collection must hold
                // only that implementation; the checkpoint loop below has the same requirement.
                foreach (SymbolProps item in Namespaces) {                
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasServiceKind) {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names use underscores where the XML uses hyphens, so a member named A_B
                // would be written A-B; the reader reverses this.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (Checkpoints.Count > 0) {
                xmlWriter.WriteStartElement("CHECKPOINTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (PhmCheckpoint item in Checkpoints) {                
                    xmlWriter.WriteStartElement("PHM-CHECKPOINT", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements and leaves the reader on the next node,
            // which each block below tests in turn. An absent element is skipped, and an element
            // out of order is not recognised.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
                // CreateVariationPoint already stores the new object, so the assignment sets the
                // same instance again.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) {
                // An empty element such as <BLUEPRINT-POLICYS/> has no end tag, so the loop is
                // skipped and the single Read below steps past it; otherwise the loop runs to the
                // matching end tag and that same Read steps past it.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")) {
                            // Each child kind adds a new policy of the matching type, so the
                            // collection keeps the order of the document.
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")) {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")) {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS"); // read from xml file beginning at an unexpected XML node
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                // An empty element leaves ShortNamePattern as it was.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and leaves the reader on the end tag,
                    // which the following Read passes.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE")) {
                // Works like the VariationPoint block: the create method stores the child, which
                // then reads its own content.
                IsService = CreateIsService();
                IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES")) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS")) {
                            // AddNew appends a new SymbolProps, which then fills itself from the
                            // current element.
                            Namespaces.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES"); // read from xml file beginning at an unexpected XML node
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
            {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum value;
                    // Hyphens are turned back into underscores before parsing. Text that does not
                    // parse leaves ServiceKind and HasServiceKind unchanged.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ServiceKind"))
                        ServiceKind = value;
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHECKPOINTS")) {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHM-CHECKPOINT")) {
                            // Checkpoints are appended in document order, and each one reads its
                            // own element.
                            Checkpoints.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CHECKPOINTS"))
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CHECKPOINTS"); // read from xml file beginning at an unexpected XML node
                    }
                }
                // Moves past the end tag, or past the empty element, so that whatever the caller
                // reads next starts after CHECKPOINTS.
                xmlReader.Read();
            }
        }
    }
}
