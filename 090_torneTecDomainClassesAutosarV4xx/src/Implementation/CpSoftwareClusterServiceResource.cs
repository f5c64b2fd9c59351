/*
 * Models one service resource of a CP software cluster as an AUTOSAR identifiable object. It holds
 * two string attributes, which are checked against their facets on assignment, and two child
 * collections that are created the first time they are read. Name-based property access, the
 * shortShortname lookup indexer, visitor traversal, child deletion and XML reading and writing all
 * ask the base class first and then handle this type's four properties. The XML writer and reader
 * handle these four elements in the same fixed order, after the base class's elements.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CpSoftwareClusterServiceResource : AutosarIdentifiableObject, ICpSoftwareClusterServiceResource
    {
        /// <summary>
        /// Backing field for DependentResources; it stays null until the getter first runs, and
        /// that getter then creates a collection owned by this object.
        /// </summary>
        private IRoleBasedResourceDependencyCollection _dependentResources;
        private string _globalResourceId;
        /// <summary>
        /// Holds the text as given, so a value that fails the boolean facet check is still stored
        /// and written back out unchanged.
        /// </summary>
        private string _isMandatory;
        private IEcucContainerValueObjectRefCollection _resourceNeedsRefs;
        /// <summary>
        /// One descriptor shared by every instance; the static TypeDescriptor getter fills it on
        /// first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public CpSoftwareClusterServiceResource()
        {
        }

        public CpSoftwareClusterServiceResource(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        public CpSoftwareClusterServiceResource(string shortName) : 
                base(shortName)
        {
        }

        #region ICpSoftwareClusterResource

        /// <summary>
        /// Never returns null: the first read creates an empty collection. So the Count checks in
        /// AcceptVisitor, WriteElementsAsXml and DeleteChild also create it.
        /// </summary>
        public IRoleBasedResourceDependencyCollection DependentResources
        {
            get
            {
                if (_dependentResources == null)
                {
                    _dependentResources = new RoleBasedResourceDependencyCollection(this);
                }
                return _dependentResources;
            }
        }
        public string GlobalResourceId
        {
            get
            {
                return _globalResourceId;
            }
            set
            {
                // A failed check does not block the assignment. For "abc", a pattern-constraint
                // message naming GlobalResourceId is submitted, and _globalResourceId still
                // becomes "abc".
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(GlobalResourceId), value));
                }
                _globalResourceId = value;
            }
        }
        public string IsMandatory
        {
            get
            {
                return _isMandatory;
            }
            set
            {
                // Same pattern as GlobalResourceId: a value failing the boolean facets is reported
                // to the validator, and then stored anyway.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(IsMandatory), value));
                }
                _isMandatory = value;
            }
        }

        #endregion
        #region ICpSoftwareClusterServiceResource
        public IEcucContainerValueObjectRefCollection ResourceNeedsRefs
        {
            get
            {
                if (_resourceNeedsRefs == null)
                {
                    _resourceNeedsRefs = new EcucContainerValueObjectRefCollection(this);
                }
                return _resourceNeedsRefs;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Searches Desc, AdminData, Introduction and then Annotations, returning the first
        /// non-null hit. It skips any part that is null, never looks into DependentResources or
        /// ResourceNeedsRefs, and yields null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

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
                result = Annotations[shortName];
                if (result != null)
                    return result;
                return null;
            }
        }
        #endregion

        #region IVisitable  members
        /// <summary>
        /// A deleted object is skipped together with its whole subtree. CurrentLevel is raised
        /// before the children are tried and lowered afterwards, so each child is visited only
        /// while the raised level is within MaxLevel. With MaxLevel 0, this object is visited, the
        /// level becomes 1, and no child is entered.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string? role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, nameof(LongName));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, nameof(Desc));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, nameof(AdminData));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, nameof(Introduction));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, nameof(Annotations));
            }
            // Reading DependentResources or ResourceNeedsRefs here creates their empty collections
            // if they were never used.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DependentResources.Count > 0)
            {
                DependentResources.AcceptVisitor(visitor, nameof(DependentResources));
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ResourceNeedsRefs.Count > 0)
            {
                ResourceNeedsRefs.AcceptVisitor(visitor, nameof(ResourceNeedsRefs));
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptor implementation

        /// <summary>
        /// Builds the descriptor lazily: XSD element name, base descriptor, every realized
        /// interface, and the four property descriptors of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterServiceResource));
                    _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterServiceResource";
                    _typeDescriptor.Description = "Represents a single resource required or provided by a CP Software Cluster which relates to the BSW.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterServiceResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helpers. These
                    // names must match the strings used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterResourceHelper.TypeDescriptor.PropertyDescriptors["DependentResources"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterResourceHelper.TypeDescriptor.PropertyDescriptors["GlobalResourceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterResourceHelper.TypeDescriptor.PropertyDescriptors["IsMandatory"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterServiceResourceHelper.TypeDescriptor.PropertyDescriptors["ResourceNeedsRefs"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject  members
        /// <summary>
        /// The base class is asked first, so an inherited property with the same name wins. An
        /// unknown name leaves found false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Check if a TypeProperty with the given name is defined in supertypes
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // Check if this object has a TypeProperty with the given name
            if (propertyName == "DependentResources")
            {
                found = true;
                return DependentResources;
            }
            if (propertyName == "GlobalResourceId")
            {
                found = true;
                return GlobalResourceId;
            }
            if (propertyName == "IsMandatory")
            {
                found = true;
                return IsMandatory;
            }
            if (propertyName == "ResourceNeedsRefs")
            {
                found = true;
                return ResourceNeedsRefs;
            }
            found = false;
            return null;
        }
        /// <summary>
        /// Returns false only when neither the base class nor this class knows the name. Collection
        /// properties expect a sequence of the matching item type. The as-cast yields null for any
        /// other type, and the foreach then throws.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Check if a TypeProperty with the given name is defined in supertypes
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // Check if this object has a TypeProperty with the given name
            if (propertyName == "DependentResources")
            {
                // Clearing first makes the collection hold exactly the given items afterwards, not
                // the old items plus the new ones.
                DependentResources.Clear();
                foreach (var item in (value as IEnumerable<IRoleBasedResourceDependency>))
                {
                    DependentResources.Add(item);
                }
                return true;
            }
            if (propertyName == "GlobalResourceId")
            {
                // A non-string value becomes null through the as-cast and still passes through the
                // facet-checking setter.
                GlobalResourceId = value as string;
                return true;
            }
            if (propertyName == "IsMandatory")
            {
                IsMandatory = value as string;
                return true;
            }
            if (propertyName == "ResourceNeedsRefs")
            {
                ResourceNeedsRefs.Clear();
                foreach (var item in (value as IEnumerable<IEcucContainerValueObjectRef>))
                {
                    ResourceNeedsRefs.Add(item);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// A non-null object is matched by reference for the single-valued parts, and by Contains
        /// for the collections. The first matching branch deletes it and returns. GlobalResourceId
        /// and IsMandatory are never touched here.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to run its own null path, which in this class clears
                // every child.
                objectToBeDeleted.DeleteChild(null);
                // The flag makes AcceptVisitor skip the object from now on.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ResourceNeedsRefs.Contains(objectToBeDeleted as IEcucContainerValueObjectRef))
            {
                ResourceNeedsRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Last branch: a non-null object that matched nothing throws. By then it has already
            // had its own children cleared and been flagged deleted.
            if (objectToBeDeleted == null || DependentResources.Contains(objectToBeDeleted as IRoleBasedResourceDependency))
            {
                DependentResources.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlFormat methods
        /// <summary>
        /// The base elements come first, then DEPENDENT-RESOURCES, GLOBAL-RESOURCE-ID, IS-MANDATORY
        /// and RESOURCE-NEEDS-REFS, in the order ReadElementsFromXml expects. An empty collection
        /// or a null string writes no element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Write the SubNode with the name DEPENDENT-RESOURCES.
            if (DependentResources.Count > 0)
            {
                xmlWriter.WriteStartElement("DEPENDENT-RESOURCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in DependentResources)
                {
                    // Items are cast to the concrete RoleBasedResourceDependency, so an item of
                    // any other implementing type throws InvalidCastException. Each item writes
                    // its own content inside a ROLE-BASED-RESOURCE-DEPENDENCY wrapper opened here.
                    RoleBasedResourceDependency innerItem = (RoleBasedResourceDependency)item;
                    xmlWriter.WriteStartElement("ROLE-BASED-RESOURCE-DEPENDENCY", XmlFormatHelpers.ArNamespaceUrl);
                    innerItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

            }
            // Write the SubNode with the name GLOBAL-RESOURCE-ID.
            if (_globalResourceId != null)
            {
                xmlWriter.WriteStartElement("GLOBAL-RESOURCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(GlobalResourceId);
                xmlWriter.WriteEndElement();
            }
            // Write the SubNode with the name IS-MANDATORY.
            if (_isMandatory != null)
            {
                xmlWriter.WriteStartElement("IS-MANDATORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsMandatory);
                xmlWriter.WriteEndElement();
            }
            // Write the SubNode with the name RESOURCE-NEEDS-REFS.
            if (ResourceNeedsRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RESOURCE-NEEDS-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in ResourceNeedsRefs)
                {
                    // Each reference is wrapped in its own RESOURCE-NEEDS-REF element, and the
                    // item writes its content inside that wrapper.
                    xmlWriter.WriteStartElement("RESOURCE-NEEDS-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

            }
        }
        /// <summary>
        /// Reads the base elements first, then tries each of this type's elements once, in the
        /// order the writer uses. A block runs only when the reader is already on that element, so
        /// a missing element is simply skipped. An element out of order is not consumed by this
        /// method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Read the SubNode with the name DEPENDENT-RESOURCES.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPENDENT-RESOURCES")
            {
                // An empty element such as <DEPENDENT-RESOURCES/> has no end tag, so the loop is
                // skipped and only the final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each ROLE-BASED-RESOURCE-DEPENDENCY becomes a new collection item that
                        // reads itself. The loop ends on the matching end tag. Any other node is
                        // passed to HandleUnexpectedXmlNode.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-RESOURCE-DEPENDENCY")
                        {
                            ((IXmlFormat)DependentResources.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DEPENDENT-RESOURCES")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEPENDENT-RESOURCES");
                    }
                }
                // Moves past the end tag, or past the empty element, so the next block sees the
                // following sibling.
                xmlReader.Read();
            }
            // Read the SubNode with the name GLOBAL-RESOURCE-ID.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-RESOURCE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto its text content, which CheckTextNode then
                    // inspects.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "GLOBAL-RESOURCE-ID");
                    // ReadContentAsString leaves the reader on the end tag, and the Read after it
                    // moves past that tag. The value goes through the facet-checking setter. An
                    // empty element leaves GlobalResourceId unchanged.
                    GlobalResourceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Read the SubNode with the name IS-MANDATORY.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-MANDATORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-MANDATORY");
                    // Same steps as GlobalResourceId: the text passes through the boolean facet
                    // check, and an empty element leaves the value as it was.
                    IsMandatory = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Read the SubNode with the name RESOURCE-NEEDS-REFS.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-NEEDS-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each RESOURCE-NEEDS-REF becomes a new reference created by AddNew, which
                        // then reads its own attributes and content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-NEEDS-REF")
                        {
                            ((IXmlFormat)ResourceNeedsRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RESOURCE-NEEDS-REFS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RESOURCE-NEEDS-REFS");
                    }
                }
                // Moves past RESOURCE-NEEDS-REFS or its empty form, ending this type's part of the
                // element.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
