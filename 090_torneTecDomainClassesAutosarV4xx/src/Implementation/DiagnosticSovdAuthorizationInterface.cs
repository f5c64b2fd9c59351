/*
 * Holds the data of a diagnostic SOVD authorization interface element: a variation point,
 * blueprint policies, a short-name pattern, a service flag, symbol namespaces and an optional
 * service kind, on top of what the identifiable base class keeps. Single-valued children assigned
 * through the setters get this object as their parent element. The two collections are created on
 * first access with this object as owner. GetPropertyValue, SetPropertyValue, AcceptVisitor, the
 * short-name indexer and DeleteChild all reach the same set of children, and the shared static
 * TypeDescriptor describes them. WriteElementsAsXml and ReadElementsFromXml handle the child
 * elements in one fixed order after the base class has handled its own, so the two methods must
 * stay in step.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds the port-interface and blueprint properties to the inherited members
    /// ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations. The indexer,
    /// visitor and delete logic below walk both groups together.
    /// </summary>
    public class DiagnosticSovdAuthorizationInterface : AutosarIdentifiableObject, IDiagnosticSovdAuthorizationInterface
    {
        #region Constructors

        /// <summary>
        /// Creates an instance with no parent; the other two overloads only forward the parent or
        /// short name to the matching base constructor.
        /// </summary>
        public DiagnosticSovdAuthorizationInterface()
        {
        }

        public DiagnosticSovdAuthorizationInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticSovdAuthorizationInterface(string shortName)
            : base(shortName)
        {
        }

        #endregion // Constructors

        #region IDiagnosticSovdAuthorizationInterface Members

        /// <summary>
        /// The setter links the new child back to this object through ParentElement so the child
        /// can reach its owner; assigning null just empties the slot.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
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
        /// Built on first read with this object as owner, so the getter never returns null. Callers
        /// that only read, such as AcceptVisitor, the indexer and WriteElementsAsXml, also cause
        /// the allocation.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                {
#pragma warning disable IDE0008
                    _blueprintPolicys = new Implementation.AtpBlueprint_BlueprintPolicysCollection(this);
#pragma warning restore IDE0008
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// A plain string with no parent link; null means the SHORT-NAME-PATTERN element is left
        /// out of the XML.
        /// </summary>
        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }

        /// <summary>
        /// Works like VariationPoint: a non-null value gets this object as its ParentElement.
        /// </summary>
        public IBooleanValueVariationPoint IsService
        {
            get { return _isService; }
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
        /// Created lazily like BlueprintPolicys, so it is never null when read through this getter.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (_namespaces == null)
                {
#pragma warning disable IDE0008
                    _namespaces = new Implementation.SymbolPropsCollection(this);
#pragma warning restore IDE0008
                }
                return _namespaces;
            }
        }

        #region ServiceKind Optional Property
        /// <summary>
        /// An enum has no null value, so _hasServiceKind records whether a value was given;
        /// _serviceKind only counts while that flag is true.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;

        /// <summary>
        /// Reading before any assignment throws AutosarPropertyValueNotSetException, so callers
        /// should test HasServiceKind first. Any assignment, even the enum's default value, sets
        /// the flag.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSovdAuthorizationInterface.ServiceKind' failed. A value must be assigned first.");
                }
                else
                {
                    return _serviceKind;
                }
            }
            set
            {
                _serviceKind = value;
                HasServiceKind = true;
            }
        }

        /// <summary>
        /// Setting false hides the stored value without resetting it. Setting true without
        /// assigning ServiceKind exposes whatever _serviceKind holds, which is
        /// default(ServiceProviderEnum) on a new object.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            set
            {
                _hasServiceKind = value;
            }
        }

        #endregion

        #endregion // IDiagnosticSovdAuthorizationInterface Members

        #region IAutosarObject Members

        /// <summary>
        /// Looks up a referrable child by short name in a fixed order: Namespaces, Desc, AdminData,
        /// Introduction, Annotations, VariationPoint, then BlueprintPolicys. The first non-null hit
        /// wins, so if two children share a short name, the one reached earlier in that order is
        /// returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Namespaces is searched first and needs no null check because its getter always
                // creates the collection.
                result = Namespaces[shortName];
                if (result != null)
                {
                    return result;
                }
                // Single-valued children may be absent, so each one is checked for null before it
                // is searched.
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
                result = Annotations[shortName];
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
                result = this.BlueprintPolicys[shortName];
                if (result != null)
                {
                    return result;
                }
                // No child in any searched place matched the short name.
                return null;
            }
        }

        #endregion // IAutosarObject Members

        #region IIdentifiable Members

        /// <summary>
        /// Builds a new variation point through the shared V4xx factory and assigns it through the
        /// setter, so the parent link is set and any earlier variation point is replaced; the same
        /// object is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
#pragma warning disable IDE0008
            this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
#pragma warning restore IDE0008
            return this.VariationPoint;
        }

        #endregion // IIdentifiable Members

        #region IPortInterface Members

        /// <summary>
        /// Same pattern as CreateVariationPoint: a factory-made boolean variation point replaces
        /// IsService and gets this object as its parent.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
#pragma warning disable IDE0008
            this.IsService = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateBooleanValueVariationPoint();
#pragma warning restore IDE0008
            return this.IsService;
        }

        #endregion // IPortInterface Members

        #region IAutosarObjectBase Members

        /// <summary>
        /// Visits this element, then each present child under its role name, in the same order as
        /// the property list. Collections are visited only when non-empty and single values only
        /// when non-null.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped with its whole subtree, and the visitor is not called
            // for it.
            if (this.IsDeleted)
            {
                return;
            }
            #pragma warning disable IDE0008
            visitor.Visit(this, role);
            #pragma warning restore IDE0008
            // The level rises before the children are visited. For example, with MaxLevel 0 and
            // CurrentLevel 0 on entry, this element is visited, the level becomes 1, every child
            // check fails, and the level returns to 0 at the end.
            visitor.CurrentLevel++;

            // The depth test is repeated for each child; each child's own AcceptVisitor raises and
            // then lowers the level, so it is back at this element's child level when the next
            // check runs.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
            {
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
            {
                IsService.AcceptVisitor(visitor, "IsService");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
            {
                Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            // Lowering the level here undoes the earlier increment, so the caller's next sibling
            // is compared against the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once on first access and shared by all instances. It records the XSD element name,
        /// recommended package, life-cycle status, base descriptor, every realized interface
        /// descriptor and the property descriptors for the properties declared here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticSovdAuthorizationInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-AUTHORIZATION-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdAuthorizationInterface";
                    _typeDescriptor.Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD authorization. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdAuthorizationInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdPortInterfaceHelper.TypeDescriptor);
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
                    // Property descriptors are taken by key from the helper descriptors of the
                    // interfaces that declare them. Each string must match a key those helpers
                    // register and the property names used in GetPropertyValue and
                    // SetPropertyValue.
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
        /// Returns the shared static descriptor, so every instance reports the same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Reads a property by name. The found flag tells a null value apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name is answered there and
            // never reaches the checks below.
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
            // Unlike the ServiceKind getter, this path returns null when no service kind is set
            // instead of throwing, and the value comes back boxed when it is set.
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
            // The name matched neither the base class nor any property declared here.
            found = false;
            return null;
        }

        /// <summary>
        /// Writes a property by name and returns true only when the base class or one of the names
        /// below recognized it.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast yields null for a value of the wrong type, so such a value clears
                // the variation point instead of raising an error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // Collection properties are replaced wholesale: the collection is emptied, then
                // each element of the given sequence is added in order.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy addedValue in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                {
                    this.BlueprintPolicys.Add(addedValue);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                // A non-string value becomes null here, which also removes SHORT-NAME-PATTERN from
                // the written XML.
                this.ShortNamePattern = value as string;
                return true;
            }
            if (propertyName == "IsService")
            {
                this.IsService = value as IBooleanValueVariationPoint;
                return true;
            }
            if (propertyName == "Namespaces")
            {
                this.Namespaces.Clear();
                foreach (ISymbolProps addedValue in value as System.Collections.Generic.IEnumerable<ISymbolProps>)
                {
                    this.Namespaces.Add(addedValue);
                }
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null marks the service kind as unset but keeps the old stored value hidden. Any
                // other value is unboxed to ServiceProviderEnum, and the setter sets the flag.
                if (value == null)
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
            // Unknown property name: nothing was changed.
            return false;
        }

        /// <summary>
        /// Removes one child, or every child when passed null. The slots are checked in a fixed
        /// order; with a non-null argument, the first slot holding it is cleared and the method
        /// returns.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are cleared first by the recursive call with null, and
                // the child is then flagged as deleted so visitors skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every condition here and below is true and no early return
            // runs. Each collection gets the call, and each single-valued child is set to null,
            // down to Namespaces.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.LongName, objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.Desc, objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.AdminData, objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.Introduction, objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.VariationPoint, objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.IsService, objectToBeDeleted))
            {
                this.IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only with a non-null object that none of the checked slots holds.
                throw new System.ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the child elements declared here after the base class has written its own. The
        /// order must match the order in which ReadElementsFromXml looks for them.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Each optional element is written only when present, so an absent child leaves no
            // empty tag behind.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAtpBlueprint_BlueprintPolicy item in BlueprintPolicys)
                {
                    // The wrapper element name comes from the item's concrete policy kind; the
                    // first matching kind wins and continue skips the remaining checks.
                    if (item is IBlueprintPolicyList linkedItem1)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        linkedItem1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    if (item is IBlueprintPolicyNotModifiable linkedItem2)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        linkedItem2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    if (item is IBlueprintPolicySingle linkedItem3)
                    {
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        linkedItem3.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // A null pattern is left out entirely rather than written as an empty element.
            if (this.ShortNamePattern != null)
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
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SymbolProps item in Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The element is written only when a value has been assigned, so a fresh object with
            // the enum's default never writes SERVICE-KIND.
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Each underscore in the enum member name becomes a hyphen; the reader reverses
                // this before parsing, so the two steps must stay paired.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements in the same fixed order the writer uses. Each block runs only
        /// when the reader is on a start element with the expected name, so an absent optional
        /// element is simply skipped.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base class consumes its own elements and leaves the reader on the next node. The
            // reader only moves forward, so an element that appears out of order does not match
            // the blocks below.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The new child is linked to this object as its parent, then reads its own
                // content. The following Read moves past its end tag.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty element has no children and no separate end tag, so the loop is skipped
                // and only the final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Collects policy entries until the container's end tag. Any other node goes
                    // to HandleUnexpectedXmlNode together with the container name.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Moves past either the end tag or the empty element, onto whatever comes next.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The reader now sits on the element's content. CheckTextNode checks it
                    // against the element name, and ReadContentAsString takes the text and stops
                    // at the end tag.
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // CreateIsService already assigns the new child, so this assignment only stores
                // the same object again.
                this.IsService = this.CreateIsService();
                this.IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            // AddNew gives a fresh entry in Namespaces, which then reads its
                            // content from the current SYMBOL-PROPS element.
                            this.Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum parsedValue;
                    // Hyphens are turned back into underscores to match the enum member names. If
                    // parsing fails, nothing is assigned and HasServiceKind keeps its earlier
                    // value.
                    if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "ServiceKind"))
                    {
                        this.ServiceKind = parsedValue;
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion // IAutosarObjectBase Members

        #region Private Fields
        /// <summary>
        /// Backing fields for the single-valued children and the lazily built collections; the
        /// service kind fields are declared with their property above.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion // Private Fields
    } // Implementation.DiagnosticSovdAuthorizationInterface
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
