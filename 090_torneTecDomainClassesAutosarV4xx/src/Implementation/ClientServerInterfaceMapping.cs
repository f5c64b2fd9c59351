/*
 * Holds one AUTOSAR client-server interface mapping: its blueprint policies, short-name pattern,
 * optional variation point, error mappings and operation mappings, on top of the identifiable data
 * kept by the base class. The three collection properties are created lazily and owned by this
 * object, and a non-null variation point is parented to this object when set. One fixed child
 * order (blueprint policies, short-name pattern, variation point, error mappings, operation
 * mappings) drives both XML writing and reading, so the two stay symmetric. The XML and name-based
 * property overrides call the base class first, while the indexer, AcceptVisitor and DeleteChild
 * walk the inherited children themselves before this class's own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;

    using torneTec;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Defines the mapping of ClientServerOperations in context of two different ClientServerInterfaces.
    /// </summary>
    public class ClientServerInterfaceMapping : AutosarIdentifiableObject, IAtpBlueprint,
                                                IClientServerInterfaceMapping
    {
        #region Properties fields

        /// <summary>
        /// Backing field for property BlueprintPolicys.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Backing field for property ShortNamePattern.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// Backing field for property VariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing field for property ErrorMappings.
        /// </summary>
        private IClientServerApplicationErrorMappingCollection _errorMappings;
        /// <summary>
        /// Backing field for property OperationMappings.
        /// </summary>
        private IClientServerOperationMappingCollection _operationMappings;

        #endregion

        #region Ctors

        /// <summary>
        /// Leaves every field null; the three collections are built on first access to their
        /// properties, and ShortNamePattern and VariationPoint stay null until set.
        /// </summary>
        public ClientServerInterfaceMapping()
        {
        }

        /// <summary>
        /// Instantiates an object of this type and sets its parent object to the one passed.
        /// </summary>
        /// <param name="parent">implements <see cref="IAutosarObjectBase"/></param>
        public ClientServerInterfaceMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Instantiates an object of this type with the given short name.
        /// </summary>
        public ClientServerInterfaceMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Interface related Properties

        /// <summary>
        /// Gets BlueprintPolicys.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // The collection is created on first read, with this object passed as its owner,
                // so callers never get null; reading the property therefore allocates, which the
                // indexer, AcceptVisitor and the XML writer all do even when nothing was ever
                // added.
                if (this._blueprintPolicys == null)
                {
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }

        /// <summary>
        /// Gets or sets ShortNamePattern.
        ///
        /// <para><b>Class documentation:</b> 
        /// 
        /// <p>
        /// If the Short-names of the MappedPortInterfaces equals this name pattern.
        /// Then all the InterfaceMappings are valid, event if they are not described 
        /// explicitly.
        /// </p></para>
        /// </summary>
        public string ShortNamePattern
        {
            // A plain field with no validation; null means the SHORT-NAME-PATTERN element is left
            // out when writing.
            get
            {
                return this._shortNamePattern;
            }
            set
            {
                this._shortNamePattern = value;
            }
        }

        /// <exclude/>
        /// <summary>
        /// VariationPoint
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is re-parented to this object; assigning null just drops
                // the reference and does not touch the previous object's ParentElement.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets ErrorMappings.
        /// </summary>
        public IClientServerApplicationErrorMappingCollection ErrorMappings
        {
            get
            {
                // Same lazy pattern as BlueprintPolicys: built on first read with this object as
                // owner.
                if (this._errorMappings == null)
                {
                    this._errorMappings = new ClientServerApplicationErrorMappingCollection(this);
                }
                return this._errorMappings;
            }
        }

        /// <summary>
        /// Gets OperationMappings.
        ///
        /// <para><b>Class documentation:</b> 
        /// 
        /// <p>
        /// If this collection is empty, all Operations are meant to map directly.
        /// </p></para>
        /// </summary>
        public IClientServerOperationMappingCollection OperationMappings
        {
            get
            {
                // Same lazy creation; an empty collection here is what the class documentation
                // above treats as all operations mapping directly.
                if (this._operationMappings == null)
                {
                    this._operationMappings = new ClientServerOperationMappingCollection(this);
                }
                return this._operationMappings;
            }
        }

        #endregion

        #region Other methods

        /// <summary>
        /// Retrieves the child object with the given short name.
        /// </summary>
        /// <param name="shortName">The name of the searched object.</param>
        /// <returns>null if the object is not found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches children in a fixed order (Desc, AdminData, Introduction, Annotations,
                // BlueprintPolicys, VariationPoint, OperationMappings) and returns the first
                // non-null hit, so if two children answer to the same short name the earlier one
                // in this order wins.
                IAutosarReferrableObject result;
                // Optional single children are queried only when present.
                if (this.Desc != null)
                {
                    result = ((IAutosarObject)this.Desc)[shortName];
                    if (result != null) { return result; }
                }
                if (this.AdminData != null)
                {
                    result = ((IAutosarObject)this.AdminData)[shortName];
                    if (result != null) { return result; }
                }
                if (this.Introduction != null)
                {
                    result = ((IAutosarObject)this.Introduction)[shortName];
                    if (result != null) { return result; }
                }
                // Annotations and BlueprintPolicys are queried without a null check, and reading
                // BlueprintPolicys creates its collection if it did not exist yet.
                result = this.Annotations[shortName];
                if (result != null) { return result; }
                result = this.BlueprintPolicys[shortName];
                if (result != null) { return result; }
                if (this.VariationPoint != null)
                {
                    result = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (result != null) { return result; }
                }
                result = this.OperationMappings[shortName];
                if (result != null) { return result; }
                // Null when no searched child returned a match.
                return null;
            }
        }

        /// <summary>
        /// Creates an object that fulfills the IVariationPoint interface.
        /// </summary>
        /// <returns>An empty object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the VariationPoint setter, so the new object is parented to this one
            // and any earlier variation point is replaced rather than merged.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accepts an Visitor
        /// Starting point (entry) to the visitor pattern
        /// </summary>
        /// <param name="visitor">Visitor object that visits a structure of objects
        /// implements <see cref="IVisitor"/></param>
        /// <param name="role">
        /// A string that indicates the role in the association relation.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: neither it nor any of its children is visited.
            if (this.IsDeleted) { return; }
            // The visitor sees this object before its children, with the role under which its
            // parent reached it.
            visitor.Visit(this, role);
            // Raising CurrentLevel places the children one level deeper, and each child is visited
            // only while that level stays within MaxLevel. Example: entered at level 2 with
            // MaxLevel 2, the increment gives 3, every check below fails, and only this object is
            // visited.
            visitor.CurrentLevel++;
            // Children are visited in a fixed order, inherited parts first; empty collections and
            // null single children are skipped, so the visitor never receives an empty container.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.BlueprintPolicys.Count > 0))
            {
                ((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ErrorMappings.Count > 0))
            {
                ((IAutosarObjectBase)this.ErrorMappings).AcceptVisitor(visitor, "ErrorMappings");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.OperationMappings.Count > 0))
            {
                ((IAutosarObjectBase)this.OperationMappings).AcceptVisitor(visitor, "OperationMappings");
            }
            // Restores the level so objects visited after this one are checked against the same
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor

        /// <summary>
        /// State field for TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for ClientServerInterfaceMapping.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Initialize type descriptor.
                if (_typeDescriptor == null)
                {
                    // Built once on first access and cached in the static field; later calls
                    // return the same instance.
                    _typeDescriptor = new TypeDescriptor(typeof(ClientServerInterfaceMapping));
                    _typeDescriptor.XsdName = "CLIENT-SERVER-INTERFACE-MAPPING";
                    _typeDescriptor.QualifiedName = "ClientServerInterfaceMapping";
                    _typeDescriptor.Description = "Defines the mapping of ClientServerOperations in context of two different ClientServerInterfaces.";

                    // Chains this descriptor to the one of the base class, mirroring the class
                    // hierarchy.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add realized interfaces ------- 
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerInterfaceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add property descriptors ------- 
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    // Like BlueprintPolicys above, each property descriptor is taken from the
                    // helper of the interface that defines it, and the five names match the
                    // strings handled by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["ErrorMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["OperationMappings"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Exposes the interface of the class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same one.
            return TypeDescriptor;
        }

        /// <summary>
        /// Retrieves the value of the specified property.
        /// </summary> 
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first; only names it does not know fall through to the five
            // properties of this class.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                // Collection names return the live collection held in the field, created if
                // needed.
                case "BlueprintPolicys": found = true; return this.BlueprintPolicys;
                case "ShortNamePattern": found = true; return this.ShortNamePattern;
                case "VariationPoint": found = true; return this.VariationPoint;
                case "ErrorMappings": found = true; return this.ErrorMappings;
                case "OperationMappings": found = true; return this.OperationMappings;
                default:
                    {
                        // Unknown names report found = false and null, letting a caller tell a
                        // missing property from one whose value is null.
                        found = false;
                        return null;
                    }
            }
        }

        /// <summary>
        /// Sets the specified property value.
        /// </summary> 
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take priority; a true from the base means the name was handled
            // there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "BlueprintPolicys":
                    {
                        // Collections are replaced, not merged: existing entries are cleared, then
                        // each element of value is added in enumeration order.
                        this.BlueprintPolicys.Clear();
                        foreach (IAtpBlueprint_BlueprintPolicy par in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                        {
                            this.BlueprintPolicys.Add(par);
                        }
                        return true;
                    }
                case "ShortNamePattern":
                    {
                        // The as cast turns a value of another type into null, which clears the
                        // property rather than throwing.
                        this.ShortNamePattern = value as string;
                        return true;
                    }
                case "VariationPoint":
                    {
                        // Goes through the setter, so a non-null value is re-parented to this
                        // object.
                        this.VariationPoint = value as IVariationPoint;
                        return true;
                    }
                case "ErrorMappings":
                    {
                        // Same clear-then-add rule as BlueprintPolicys.
                        this.ErrorMappings.Clear();
                        foreach (IClientServerApplicationErrorMapping par in value as IEnumerable<IClientServerApplicationErrorMapping>)
                        {
                            this.ErrorMappings.Add(par);
                        }
                        return true;
                    }
                case "OperationMappings":
                    {
                        this.OperationMappings.Clear();
                        foreach (IClientServerOperationMapping par in value as IEnumerable<IClientServerOperationMapping>)
                        {
                            this.OperationMappings.Add(par);
                        }
                        return true;
                    }
                default:
                    // False tells the caller that neither this class nor its base knows the name.
                    return false;
            }
            return false;
        }

        #endregion

        #region IXmlFormat members

        /// <summary>
        /// Removes one child, or every child when given null; a given child is first told to delete
        /// its own children and flagged IsDeleted, then detached from the property or collection
        /// that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Cascading before flagging clears the whole subtree below the child.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // The search stops at the first property or collection that held the child.
                if (objectToBeDeleted != null) return;
            }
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
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
            {
                ((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                // Uses the setter, whose null branch does no re-parenting.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.ErrorMappings.Contains(objectToBeDeleted as IClientServerApplicationErrorMapping)))
            {
                ((IAutosarObjectBase)this.ErrorMappings).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.OperationMappings.Contains(objectToBeDeleted as IClientServerOperationMapping)))
            {
                ((IAutosarObjectBase)this.OperationMappings).DeleteChild(objectToBeDeleted);
                // This branch always returns, so a null argument ends here after every child is
                // cleared and never reaches the exception.
                return;
            }
            // Reached only for a non-null object held by none of the searched properties and
            // collections; by then that object has already been cascaded and flagged IsDeleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes an xml representation of the internal state of the object.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; the elements below follow in the order
            // ReadElementsFromXml expects, and null values and empty collections are omitted.
            base.WriteElementsAsXml(xmlWriter);
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumBlueprintPolicys = this.BlueprintPolicys.GetEnumerator();
                // Each outer pass writes the current run of consecutive list entries, then of
                // not-modifiable entries, then of single entries, each in the tag of its own kind,
                // so mixed sequences keep collection order. Example: for Single then List, the
                // first pass writes Single in the third loop and advances to List, and the second
                // pass writes List.
                bool enumBlueprintPolicysHasItems = enumBlueprintPolicys.MoveNext();
                while (enumBlueprintPolicysHasItems)
                {
                    // Reset per pass so the outer loop continues only when one of the runs below
                    // moves the enumerator.
                    enumBlueprintPolicysHasItems = false;
                    while (enumBlueprintPolicys.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList currentElem = (IBlueprintPolicyList)enumBlueprintPolicys.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)currentElem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumBlueprintPolicysHasItems = enumBlueprintPolicys.MoveNext();
                    }
                    while (enumBlueprintPolicys.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable currentElem = (IBlueprintPolicyNotModifiable)enumBlueprintPolicys.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)currentElem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumBlueprintPolicysHasItems = enumBlueprintPolicys.MoveNext();
                    }
                    while (enumBlueprintPolicys.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle currentElem = (IBlueprintPolicySingle)enumBlueprintPolicys.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)currentElem).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumBlueprintPolicysHasItems = enumBlueprintPolicys.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly; a null pattern writes nothing.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                // The variation point writes its own content inside the wrapper element opened
                // here.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ErrorMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("ERROR-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IClientServerApplicationErrorMapping> enumErrorMappings = this.ErrorMappings.GetEnumerator();
                while (enumErrorMappings.MoveNext())
                {
                    // Each error mapping is wrapped in its own element, and the mapping writes its
                    // content inside it.
                    ClientServerApplicationErrorMapping currentElem = (ClientServerApplicationErrorMapping)enumErrorMappings.Current;
                    xmlWriter.WriteStartElement("CLIENT-SERVER-APPLICATION-ERROR-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    currentElem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.OperationMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IClientServerOperationMapping> enumOperationMappings = this.OperationMappings.GetEnumerator();
                while (enumOperationMappings.MoveNext())
                {
                    // Operation mappings are written the same way as error mappings.
                    ClientServerOperationMapping currentElem = (ClientServerOperationMapping)enumOperationMappings.Current;
                    xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    currentElem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this class's elements after the base class has consumed its own; each is optional
        /// and recognised only in the order WriteElementsAsXml produces.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each block runs only when the reader sits on its start element; otherwise the
            // element is treated as absent.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
            {
                // For an empty element such as <BLUEPRINT-POLICYS/> the loop is skipped, and the
                // single Read after it moves past the tag.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag to its first child.
                    xmlReader.Read();
                    while (true)
                    {
                        // The child tag picks which kind of policy is created; the new entry is
                        // added to the collection before it reads its own content.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            // Moves on from where the child's ReadFromXml left the reader, to the
                            // next sibling or the wrapper's end tag.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                        {
                            ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                        {
                            // The matching end tag is the only way out of the loop.
                            break;
                        }
                        else
                        {
                            // Any other node is passed to the shared handler together with this
                            // object and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the empty element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the element's content is a text node before it is read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and stops on the closing tag, so the
                    // Read below moves past it; an empty element leaves ShortNamePattern
                    // unchanged.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh variation point replaces any existing one and is parented to this object
                // before it reads its own element.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves on from where the variation point's reader stopped.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ERROR-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew appends an empty error mapping, which then fills itself from the
                        // current element.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-APPLICATION-ERROR-MAPPING"))
                        {
                            ((IXmlFormat)((IXmlFormat)this.ErrorMappings.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ERROR-MAPPINGS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ERROR-MAPPINGS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATION-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Operation mappings are read the same way as error mappings.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-OPERATION-MAPPING"))
                        {
                            ((IXmlFormat)((IXmlFormat)this.OperationMappings.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "OPERATION-MAPPINGS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPERATION-MAPPINGS");
                        }
                    }
                }
                // Leaves the reader on the node after OPERATION-MAPPINGS for the caller.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
