namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;






    /// <summary>
    /// Constraint that forces the mapping of all referenced SW component instances to the same
    ///  ECU, Core, Partition depending on the defined mappingScope attribute. If mappingScope
    ///  is not specified then mappingScopeEcu shall be assumed.
    /// </summary>
    public class ComponentClustering : AutosarObject, IComponentClustering
    {
        private IDocumentationBlock _introduction;
        private IVariationPoint _variationPoint;
        private IComponentInSystemInstanceRefCollection _clusteredComponentIrefs;
        /// <summary>
        /// Holds the raw enum value; it is meaningful only while _hasMappingScope is true, so
        /// clearing the flag leaves a stale value here that no getter exposes.
        /// </summary>
        private MappingScopeEnum _mappingScope;
        private bool _hasMappingScope;

        #region Constructors / Destructor

        /// <summary>
        /// Initializes a new instance of a ComponentClustering without a parent.
        /// </summary>
        public ComponentClustering()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of a ComponentClustering with a given parent.
        /// </summary>
        /// <param name="parent">parent of the instance</param>
        public ComponentClustering(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region IComponentClustering Member

        /// <summary>
        /// Property 'Introduction', see <see cref="IMappingConstraint"/>.
        /// </summary>
        public IDocumentationBlock Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                // The child's ParentElement is set to this, so a block moved from another owner is
                // re-parented here; setting null detaches the field but leaves the old child's
                // ParentElement unchanged.
                this._introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property 'VariationPoint', see <see cref="IHasVariationPoint"/>.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // Same ownership rule as Introduction: a non-null variation point is re-parented
                // to this instance.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property 'ClusteredComponentIrefs', see <see cref="IComponentClustering"/>.
        /// </summary>
        public IComponentInSystemInstanceRefCollection ClusteredComponentIrefs
        {
            get
            {
                // Created lazily so callers and serialization never see null; an empty collection
                // is treated as absent when writing and visiting.
                if (this._clusteredComponentIrefs == null)
                {
                    this._clusteredComponentIrefs = new ComponentInSystemInstanceRefCollection(this);
                }
                return this._clusteredComponentIrefs;
            }
        }

        /// <summary>
        /// Property 'MappingScope', see <see cref="IComponentClustering"/>.
        /// </summary>
        public MappingScopeEnum MappingScope
        {
            get
            {
                // Reading an unset optional value throws instead of returning the enum default, so
                // callers must check HasMappingScope first.
                if (!this.HasMappingScope)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ComponentClustering.MappingScope' failed. A value must be assigned first.");
                }
                return this._mappingScope;
            }
            set
            {
                this._mappingScope = value;
                // Assigning any value, including the enum's default, marks the property as present
                // and makes it serialize.
                this.HasMappingScope = true;
            }
        }

        /// <summary>
        /// Property that indicates the validity of optional property
        /// 'MappingScope', see <see cref="IComponentClustering"/>.
        /// </summary>
        public bool HasMappingScope
        {
            get
            {
                return this._hasMappingScope;
            }
            // Setting this to false hides MappingScope without resetting the stored value; setting
            // it to true on a fresh instance exposes the enum's default value.
            set
            {
                this._hasMappingScope = value;
            }
        }

        /// <summary>
        /// Indexer for collection properties or atpSplitable attributes.
        /// Retrieves the collection or atpSplitable object that matches the specified name.
        ///
        /// Important: when overridden by derived classes this method must look into base classes too.
        /// </summary>
        /// <param name="shortName">Name of the object to retrieve.</param>
        /// <returns>Referrable object with the given Name. Null if there is no object with the specified name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Only the single aggregated children are searched; items of
                // ClusteredComponentIrefs are not looked up by short name here.
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new Introduction within this instance.
        /// </summary>
        /// <returns>created object</returns>
        public IDocumentationBlock CreateIntroduction()
        {
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return this.Introduction;
        }

        /// <summary>
        /// Creates a new VariationPoint within this instance.
        /// </summary>
        /// <returns>created object</returns>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region Visitor Support

        /// <summary>
        /// Mandatory for visitor pattern.
        /// </summary>
        /// <param name="visitor">the visitor</param>
        /// <param name="role">the name that is assigned to this child in the containing class, as specified in the AUTOSAR meta model. Null if the object is contained in a list.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are skipped entirely, so visitors never see a
            // node marked by DeleteChild.
            if (this.IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered once at the end, so every
            // child sits one level below this node; with MaxLevel equal to this node's level, only
            // this node is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit aggregated object
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit aggregated object
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit aggregated collection
                if (this.ClusteredComponentIrefs.Count > 0)
                {
                    this.ClusteredComponentIrefs.AcceptVisitor(visitor, "ClusteredComponentIrefs");
                }
            }
            
            // Must mirror the increment above, or the visitor's depth drifts for siblings visited
            // afterwards.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The ITypeDescriptor implementation for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use and cached; the check is not synchronized, so concurrent
                // first calls may each build a descriptor and the last one wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComponentClustering));
                    _typeDescriptor.XsdName = "COMPONENT-CLUSTERING";
                    _typeDescriptor.QualifiedName = "ComponentClustering";
                    _typeDescriptor.Description = @"Constraint that forces the mapping of all referenced SW component instances to the same ECU, Core, Partition depending on the defined mappingScope attribute. If mappingScope is not specified then mappingScopeEcu shall be assumed.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The interface descriptors are added so type queries succeed against any
                    // interface this class realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComponentClusteringHelper.TypeDescriptor); // interface, so datatype
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMappingConstraintHelper.TypeDescriptor); // interface, so datatype
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); // interface, so datatype
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); // interface, so datatype
                    // The property descriptors are taken from the interface descriptors, so the
                    // names used here must match the keys those descriptors define.
                    _typeDescriptor.PropertyDescriptors.Add(IMappingConstraintHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComponentClusteringHelper.TypeDescriptor.PropertyDescriptors["ClusteredComponentIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComponentClusteringHelper.TypeDescriptor.PropertyDescriptors["MappingScope"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides type information about the given type.
        /// </summary>
        /// <returns>Type information as ITypeDescriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property Access

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            // The base class is asked first, so its properties take precedence over a same-named
            // property here.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "Introduction")
            {
                found = true;
                return this.Introduction;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "ClusteredComponentIrefs")
            {
                found = true;
                return this.ClusteredComponentIrefs;
            }
            if (propertyName == "MappingScope")
            {
                found = true;
                // An unset MappingScope is reported as found with a null value rather than
                // throwing, unlike the MappingScope getter.
                if (this.HasMappingScope)
                {
                    return this.MappingScope;
                }
                return null;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are handled first; only when the base declines are the names below
            // checked.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Introduction")
            {
                // A value of the wrong type becomes null through the as cast and clears
                // Introduction instead of failing.
                this.Introduction = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ClusteredComponentIrefs")
            {
                // Replaces the contents wholesale: existing items are removed before the new
                // sequence is added, and each added item is re-parented to the collection.
                this.ClusteredComponentIrefs.Clear();
                IEnumerator<IComponentInSystemInstanceRef> enumerator = (value as IEnumerable<IComponentInSystemInstanceRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IComponentInSystemInstanceRef item = enumerator.Current;
                    this.ClusteredComponentIrefs.Add(item);
                }
                return true;
                
            }
            if (propertyName == "MappingScope")
            {
                // Null clears the optional value; any other value must unbox to MappingScopeEnum
                // or the cast throws.
                if (value == null)
                {
                    this.HasMappingScope = false;
                    return true;
                }

                this.MappingScope = (MappingScopeEnum)value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a child from this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">child that should be deleted</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // set deleted flag recursively first
            if (objectToBeDeleted != null)
            {
                // Called with null, the child clears its own children first, so the flag marking
                // reaches the whole subtree before the child itself is marked.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ClusteredComponentIrefs.Contains(objectToBeDeleted as IComponentInSystemInstanceRef))
            {
                this.ClusteredComponentIrefs.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached when the object is not Introduction, not VariationPoint and not contained in
            // the collection; by then it has already been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Serializes the collected attributes and child elements
        /// to xml.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter with open element node,
        /// all child elements and attributes
        /// should be written to</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Child elements are written in a fixed order that ReadElementsFromXml expects;
            // reading checks each element only once, in this same order.
            base.WriteElementsAsXml(xmlWriter);
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ClusteredComponentIrefs.Count > 0)
            {
                // An empty collection writes no wrapper element, so an empty list and an unset
                // list produce the same XML.
                xmlWriter.WriteStartElement("CLUSTERED-COMPONENT-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IComponentInSystemInstanceRef> enumerator = this.ClusteredComponentIrefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast assumes every item is the concrete ComponentInSystemInstanceRef
                    // type; an item of another implementation throws InvalidCastException.
                    ComponentInSystemInstanceRef refItem = (ComponentInSystemInstanceRef)enumerator.Current;
                    xmlWriter.WriteStartElement("CLUSTERED-COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    refItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                
                xmlWriter.WriteEndElement();
            }
            if (this.HasMappingScope)
            {
                xmlWriter.WriteStartElement("MAPPING-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML values use hyphens; for example
                // a member A_B is written as A-B.
                xmlWriter.WriteString(this.MappingScope.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes all child XmlNodes of the current XmlNode.
        /// When this method exits xmlReader should
        /// be at the EndElement state of the current element, e.g.
        /// for the element <SHORT-NAME> it should be at </SHORT-NAME> when this method exits.
        /// </summary>
        /// <param name="xmlReader">XmlReader that is
        /// positioned at the (open) XmlNode
        /// that corresponds to this AutosarObject.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            // Each element is matched only once and in write order, so an element out of that
            // order is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = this.CreateIntroduction();
                this.Introduction.ReadFromXml(xmlReader);

                // Moves past the child's end tag so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLUSTERED-COMPONENT-IREFS")
            {
                // A self-closing wrapper holds no items; the loop is skipped and the Read below
                // moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // it was not <tag/> , so there could be several child tags
                    xmlReader.Read(); // go to the next element.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLUSTERED-COMPONENT-IREF")
                        {
                            // The new item is added before its content is read, so a read failure
                            // still leaves it in the collection.
                            this.ClusteredComponentIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLUSTERED-COMPONENT-IREFS")
                        {
                            // exit from the loop when the closing new tag of the parent element is found.
                            break;
                        }
                        else
                        {
                            // Unknown nodes inside the wrapper are passed to the shared handler,
                            // which must move the reader forward or this loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLUSTERED-COMPONENT-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPING-SCOPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAPPING-SCOPE");

                    // Hyphens are turned back into underscores to match the enum names; when
                    // parsing fails, MappingScope stays unset.
                    if (XmlFormatUtilities.TryParseEnum<MappingScopeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var decoded, this, "MappingScope"))
                    {
                        this.MappingScope = decoded;
                    }
                }
                // Moves past the end tag, or past an empty element, which leaves the value unset.
                xmlReader.Read();
            }
        }







        #endregion Serialization/Deserialization

    } // class ComponentClustering
} // namespace
