/*
 * Models a service interface mapping that states one service interface is composed of several
 * others, and hooks it into the framework's lookup, visitor, property, deletion and XML services.
 * It holds a list of blueprint policies, an optional short name pattern, an optional variation
 * point, one composite interface reference and a list of source interface references. The two
 * reference holders and the policy list are created by their getters on first access, with this
 * instance as owner. The property accessors and the XML reader and writer call the base class
 * first, then handle these members. The XML writer emits the elements in a fixed order, and the
 * reader expects that same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Only members added on top of the AutosarIdentifiableObject base are defined here; names such
    /// as Desc, AdminData, Introduction, Annotations, LongName and ShortNameFragments are inherited
    /// and used as they come.
    /// </summary>
    public class ServiceInterfaceMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IPortInterfaceMapping, IAtpBlueprintable, IHasVariationPoint, IServiceInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping
    {
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs; after that it is never
        /// replaced, only cleared or filled.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Plain text with no parsing or checks; null means the element is left out of the XML.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// Optional; null means there is no variation point.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created by the getter on first access and never reassigned, because the property has no
        /// setter.
        /// </summary>
        private IServiceInterfaceObjectRef _compositeServiceInterfaceRef;
        /// <summary>
        /// Created on first access like the policy list; SetPropertyValue clears and refills it but
        /// never replaces it.
        /// </summary>
        private IServiceInterfaceObjectRefCollection _sourceServiceInterfaceRefs;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public ServiceInterfaceMapping()
        {
        }

        /// <summary>
        /// Creates a new instance with the given parent.
        /// </summary>
        public ServiceInterfaceMapping(IAutosarObjectBase parent) : base(parent) { }
        /// <summary>
        /// Creates a new instance with the given short name.
        /// </summary>
        public ServiceInterfaceMapping(string shortName) : base(shortName) { }

        /// <summary>
        /// Never returns null. Reading it, even only to check Count as AcceptVisitor and
        /// WriteElementsAsXml do, allocates an empty collection.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get {
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        public string ShortNamePattern
        {
            get => this._shortNamePattern;
            set => this._shortNamePattern = value;
        }

        public IVariationPoint VariationPoint
        {
            get => this._variationPoint;
            // The new value is re-parented to this mapping so that parent-based navigation works.
            // Assigning null only clears the field and leaves the old object's ParentElement as it
            // was.
            set {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null, so callers set the target on the returned object instead of
        /// assigning a new reference.
        /// </summary>
        public IServiceInterfaceObjectRef CompositeServiceInterfaceRef
        {
            get {
                if (_compositeServiceInterfaceRef == null)
                {
                    _compositeServiceInterfaceRef = new ServiceInterfaceObjectRef(this);
                }
                return this._compositeServiceInterfaceRef;
            }
        }

        public IServiceInterfaceObjectRefCollection SourceServiceInterfaceRefs
        {
            get {
                if (_sourceServiceInterfaceRefs == null)
                {
                    _sourceServiceInterfaceRefs = new ServiceInterfaceObjectRefCollection(this);
                }
                return _sourceServiceInterfaceRefs;
            }
        }

        /// <summary>
        /// Searches children by short name in a fixed order: Desc, AdminData, Introduction,
        /// Annotations, BlueprintPolicys, VariationPoint. The first non-null hit wins, and null
        /// means no child matched. The interface references are not searched. Annotations and
        /// BlueprintPolicys are read without a null check.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get {
                IAutosarReferrableObject foundElement;
                if (this.Desc != null)
                {
                    foundElement = this.Desc[shortName];
                    if (foundElement != null)
                        return foundElement;
                }
                if (this.AdminData != null)
                {
                    foundElement = this.AdminData[shortName];
                    if (foundElement != null)
                        return foundElement;
                }
                if (this.Introduction != null)
                {
                    foundElement = this.Introduction[shortName];
                    if (foundElement != null)
                        return foundElement;
                }
                foundElement = this.Annotations[shortName];
                if (foundElement != null)
                    return foundElement;
                foundElement = this.BlueprintPolicys[shortName];
                if (foundElement != null)
                    return foundElement;
                if (this.VariationPoint != null)
                {
                    foundElement = this.VariationPoint[shortName];
                    if (foundElement != null)
                        return foundElement;
                }
                return null;
            }
        }

        /// <summary>
        /// Builds the variation point through the shared factory and assigns it through the
        /// property setter, so its parent is set and any earlier variation point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// A deleted mapping is skipped together with all its children. Otherwise the visitor sees
        /// this object first, then each present child in a fixed order, one level deeper. For
        /// example, with CurrentLevel 0 and MaxLevel 0, only this object is visited, because the
        /// level becomes 1 before any child is checked.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);

            // Raising the level here puts every child one level below this object. The matching
            // decrement at the end restores it for the caller's next sibling.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The getter never yields null, so the composite reference is offered to the visitor
            // whenever the level allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.CompositeServiceInterfaceRef != null)
            {
                this.CompositeServiceInterfaceRef.AcceptVisitor(visitor, "CompositeServiceInterfaceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SourceServiceInterfaceRefs.Count > 0)
            {
                this.SourceServiceInterfaceRefs.AcceptVisitor(visitor, "SourceServiceInterfaceRefs");
            }

            // If a child's AcceptVisitor throws, this line is not reached and the level stays
            // raised.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by every instance; filled once by the TypeDescriptor getter on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Builds the metadata on first access and returns the same object afterwards. It holds the
        /// XML tag name, description, recommended package, base descriptor, the descriptors of the
        /// realized interfaces, and the property descriptors of the five members this class adds.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ServiceInterfaceMapping));
                    _typeDescriptor.XsdName = "SERVICE-INTERFACE-MAPPING";
                    _typeDescriptor.QualifiedName = "ServiceInterfaceMapping";
                    _typeDescriptor.Description =
                        @"Specifies one ServiceInterfaceMapping that allows to define that a ServiceInterface is composite of several other ServiceInterfaces.";
                    _typeDescriptor.RecommendedPackage = "ServiceInterfaceMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are reused from the interface helpers' descriptors
                    // by key rather than built here. Inherited properties are not repeated in this
                    // list.
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["CompositeServiceInterfaceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["SourceServiceInterfaceRefs"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class answers first. Only a name it does not know reaches the switch. A name
        /// unknown here too sets found to false and returns null. Asking for a lazily created
        /// member allocates it.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "BlueprintPolicys":
                    found = true;
                    return BlueprintPolicys;
                case "ShortNamePattern":
                    found = true;
                    return ShortNamePattern;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "CompositeServiceInterfaceRef":
                    found = true;
                    return CompositeServiceInterfaceRef;
                case "SourceServiceInterfaceRefs":
                    found = true;
                    return SourceServiceInterfaceRefs;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once the base class or this switch has handled the name, and false for an
        /// unknown name. Collection properties are replaced by clearing them and adding each
        /// element of the given sequence. A null value, or one that is not such a sequence, leaves
        /// the cast at null, so the foreach throws after the collection has already been cleared.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "BlueprintPolicys":
                    BlueprintPolicys.Clear();
                    foreach (IAtpBlueprint_BlueprintPolicy element in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                    {
                        BlueprintPolicys.Add(element);
                    }
                    return true;
                case "ShortNamePattern":
                    ShortNamePattern = value as string;
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "CompositeServiceInterfaceRef":
                    // The composite reference cannot be swapped; its target has to be changed on
                    // the object that the getter returns.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceMapping.CompositeServiceInterfaceRef' is readonly.");
                case "SourceServiceInterfaceRefs":
                    SourceServiceInterfaceRefs.Clear();
                    foreach (IServiceInterfaceObjectRef element in (value as System.Collections.Generic.IEnumerable<IServiceInterfaceObjectRef>))
                    {
                        SourceServiceInterfaceRefs.Add(element);
                    }
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Removes one child from whichever slot holds it. It first calls DeleteChild(null) on the
        /// child to clear its own subtree and marks it deleted, so visitors skip it. That marking
        /// happens before the search below, so the flag is set even when the exception at the end
        /// is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child run the clear-everything path of its own
                // DeleteChild, so deletion goes down through the whole subtree.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.SourceServiceInterfaceRefs.Contains(objectToBeDeleted as IServiceInterfaceObjectRef)))
            {
                this.SourceServiceInterfaceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Last branch: for null, everything above has already been cleared, so both the null
            // case and a matching variation point return here.
            if (objectToBeDeleted == null || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }

            // Single interface references are not handled here, so passing one of them ends in this
            // exception.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base class's elements, then BLUEPRINT-POLICYS, SHORT-NAME-PATTERN,
        /// VARIATION-POINT, COMPOSITE-SERVICE-INTERFACE-REF and SOURCE-SERVICE-INTERFACE-REFS. This
        /// matches the order that ReadElementsFromXml checks. Empty collections, null values and a
        /// composite reference without a target path are left out.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Writes policies in collection order and picks the tag by runtime type. Each
                // inner loop writes a run of one kind, and the outer loop repeats while an inner
                // loop advanced. Trace for [Single, List]: on the first pass the List and
                // NotModifiable loops skip, the Single loop writes and moves to List. On the
                // second pass the List loop writes it.
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                bool canMoveNext = enumerator.MoveNext();
                while (canMoveNext)
                {
                    // If the current item is none of the three policy kinds, no inner loop
                    // advances and canMoveNext stays false, so output stops at that item.
                    canMoveNext = false;
                    while ((enumerator.Current is IBlueprintPolicyList))
                    {
                        IBlueprintPolicyList element = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        canMoveNext = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBlueprintPolicyNotModifiable))
                    {
                        IBlueprintPolicyNotModifiable element = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        canMoveNext = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBlueprintPolicySingle))
                    {
                        IBlueprintPolicySingle element = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        canMoveNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than the property. Null leaves the element out, while an
            // empty string is still written as an empty element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter always yields an object, so what actually decides whether the element is
            // written is a non-empty TargetPath.
            if (CompositeServiceInterfaceRef != null && !string.IsNullOrEmpty(CompositeServiceInterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMPOSITE-SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                CompositeServiceInterfaceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SourceServiceInterfaceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SOURCE-SERVICE-INTERFACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var element in SourceServiceInterfaceRefs)
                {
                    xmlWriter.WriteStartElement("SOURCE-SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the first element after the base class's content. Each optional
        /// element is tested once in the writer's order, so an element that appears out of that
        /// order is not consumed here. Each block ends with a Read that leaves the reader on the
        /// node after that element.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // A self-closing element has no end tag to look for, so the loop is skipped and
                // the single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag to the first child node.
                    xmlReader.Read();
                    for (;;)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            // Appends a new policy of the matching kind and lets it read its own
                            // content; the following Read steps past it.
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
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                        {
                            // The loop ends only on the closing BLUEPRINT-POLICYS tag; the Read
                            // after the loop then steps past that tag.
                            break;
                        }
                        else
                        {
                            // Any other node goes to the shared handler, which decides how to
                            // treat it and where the reader goes next.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // An empty element leaves ShortNamePattern unchanged, so it stays null if nothing
                // set it before.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Confirms the reader is on text before reading it as a string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a fresh variation point even if one already exists, so a read always
                // replaces the current one and sets its parent.
                VariationPoint = this.CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-SERVICE-INTERFACE-REF")
            {
                // Reads into the lazily created reference; no new reference object is made.
                CompositeServiceInterfaceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-SERVICE-INTERFACE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (;;)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-SERVICE-INTERFACE-REF")
                        {
                            // Each SOURCE-SERVICE-INTERFACE-REF child adds one new reference to
                            // the existing list, so references already in the list are kept.
                            this.SourceServiceInterfaceRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "SOURCE-SERVICE-INTERFACE-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOURCE-SERVICE-INTERFACE-REFS");
                        }
                    }
                }
                // Steps past either the closing tag or the self-closing element.
                xmlReader.Read();
            }
        }
    }
}
