/*
 * Models one FlexRay transport-protocol configuration element: an optional variation point, a
 * cluster reference, and child collections of addresses, channels and nodes. The reference and
 * collections are created on first read and parented to this object. The same members feed several
 * parallel paths that must stay in step when a member is added or removed: short-name lookup in
 * the indexer, visitor traversal, the Get/SetPropertyValue pair, DeleteChild, and XML write and
 * read. The XML writer emits the members in one fixed element order, and the reader accepts them
 * only in that order. A static TypeDescriptor is built once on first access and shared by all
 * instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class FlexrayArTpConfig : AutosarIdentifiableObject, IFlexrayArTpConfig
    {
        /// <summary>
        /// Stays null until it is assigned or read from XML, and every path below checks it for
        /// null before use.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the reference and the three collections, each left null until its
        /// getter first runs.
        /// </summary>
        private ICommunicationClusterObjectRef _communicationClusterRef;
        private ITpAddressCollection _tpAddresss;
        private IFlexrayArTpChannelCollection _tpChannels;
        private IFlexrayArTpNodeCollection _tpNodes;

        //-- Constructor ------------------------------------------------------
        public FlexrayArTpConfig()
            : base() { }

        public FlexrayArTpConfig(IAutosarObjectBase parent) : base(parent) { }
        public FlexrayArTpConfig(string shortName) : base(shortName) { }

        //-- Property VariationPoint ---------------------------------------

        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A non-null value is re-parented to this config; assigning null only clears the
                // field and leaves the old value's ParentElement as it was.
                if ((null != value))
                {
                    value.ParentElement = this;
                }
            }
        }

        //-- Property CommunicationClusterRef ------------------------------

        public ICommunicationClusterObjectRef CommunicationClusterRef
        {
            get
            {
                // Because the reference is created on demand, the getter never returns null, so
                // the visitor's null check on it always passes, and the writer tells an unset
                // reference apart by its empty TargetPath.
                if (null == _communicationClusterRef)
                {
                    _communicationClusterRef = new CommunicationClusterObjectRef(this);
                }
                return _communicationClusterRef;
            }
        }

        //-- Property TpAddresss ----------------------------------------

        public ITpAddressCollection TpAddresss
        {
            get
            {
                // Even reading Count, as the visitor and writer do, creates an empty collection
                // owned by this config.
                if (null == _tpAddresss)
                {
                    _tpAddresss = new TpAddressCollection(this);
                }
                return _tpAddresss;
            }
        }
        //-- Property TpChannels ----------------------------------------

        public IFlexrayArTpChannelCollection TpChannels
        {
            get
            {
                if (null == _tpChannels)
                {
                    _tpChannels = new FlexrayArTpChannelCollection(this);
                }
                return _tpChannels;
            }
        }
        //-- Property TpNodes ----------------------------------------

        public IFlexrayArTpNodeCollection TpNodes
        {
            get
            {
                if (null == _tpNodes)
                {
                    _tpNodes = new FlexrayArTpNodeCollection(this);
                }
                return _tpNodes;
            }
        }
        //-- Score (see IAutosarObject.Item) ----------------------------------
        public override IAutosarReferrableObject this[string shortName]
        {
            // Checks the members in a fixed order and returns the first match: addresses, nodes,
            // Desc, AdminData, Introduction, Annotations, variation point, then channels. A name
            // present both among the addresses and the channels therefore resolves to the address,
            // and the cluster reference is never searched.
            get
            {
                IAutosarReferrableObject result;

                result = this.TpAddresss[shortName];
                if (null != result)
                {
                    return result;
                }

                result = this.TpNodes[shortName];
                if (null != result)
                {
                    return result;
                }


                if (null != Desc)
                {
                    result = Desc[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }

                if (null != this.AdminData)
                {
                    result = this.AdminData[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }

                if (null != Introduction)
                {
                    result = Introduction[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }

                result = Annotations[shortName];
                if (null != result)
                {
                    return result;
                }

                if (null != this.VariationPoint)
                {
                    result = this.VariationPoint[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }
                // This goes through FlexrayArTpChannelCollection's indexer, which asks each
                // channel in turn.
                result = this.TpChannels[shortName];
                if (null != result)
                {
                    return result;
                }
                return null;
            }
        }
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the factory, and the
            // setter re-parents it to this config.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with all of its children.
            if (IsDeleted)
            {
                return;
            }
            // The visitor sees this node before any of its children.
            visitor.Visit(this, role);

            // CurrentLevel is raised once for all children and lowered after them, so each child
            // visit happens one level deeper, and only while CurrentLevel <= MaxLevel. Example:
            // with this node at level 0 and MaxLevel 1, the children are visited at level 1; with
            // MaxLevel 0, the test 1 <= 0 fails and no child is visited.
            ++visitor.CurrentLevel;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(null == this.LongName))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(null == Desc))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(null == this.AdminData))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(null == Introduction))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // This class's own members are visited in the same order in which WriteElementsAsXml
            // writes them: variation point, cluster reference, addresses, channels, nodes.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(null == this.VariationPoint))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(null == this.CommunicationClusterRef))
            {
                this.CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TpAddresss.Count > 0))
            {
                this.TpAddresss.AcceptVisitor(visitor, "TpAddresss");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TpChannels.Count > 0))
            {
                this.TpChannels.AcceptVisitor(visitor, "TpChannels");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TpNodes.Count > 0))
            {
                this.TpNodes.AcceptVisitor(visitor, "TpNodes");
            }
            --visitor.CurrentLevel;
        }

        //-- Type descriptor --------------------------------------------------
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only this class's five own properties are added below, each fetched by name from
                // the descriptor of the interface that declares it, while the inherited ones are
                // reached through BaseTypeDescriptor.
                if (null == _typeDescriptor)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayArTpConfig));
                    _typeDescriptor.XsdName = @"FLEXRAY-AR-TP-CONFIG";
                    _typeDescriptor.QualifiedName = "FlexrayArTpConfig";
                    _typeDescriptor.Description = "This element defines exactly one FlexRay Autosar TP Configuration. One FlexrayArTpConfig element shall be created for each FlexRay Network in the System that uses FlexRay Autosar TP.";
                    _typeDescriptor.RecommendedPackage = @"TpConfigs";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayArTpConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITpConfigHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpAddresss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpChannels"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpNodes"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        //-- Property accessor ------------------------------------------
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class handles the name first, and only names it does not recognise fall
            // through to the five properties below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == @"VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == @"CommunicationClusterRef")
            {
                found = true;
                return this.CommunicationClusterRef;
            }
            else if (propertyName == @"TpAddresss")
            {
                found = true;
                return this.TpAddresss;
            }
            else if (propertyName == @"TpChannels")
            {
                found = true;
                return this.TpChannels;
            }
            else if (propertyName == @"TpNodes")
            {
                found = true;
                return this.TpNodes;
            }
            
            // Resetting found to false lets callers tell an unknown name apart from a known
            // property whose value is null, such as an unset VariationPoint.
            found = false;
            return null;            
        }

        //-- Property modifier ------------------------------------------
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true when the name was handled and false for an unknown name, after giving
            // the base class the first chance.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == @"VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point instead of raising an error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == @"CommunicationClusterRef")
            {
                // The reference has no setter and can only be changed through its own members, so
                // setting it throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property '" + @"FlexrayArTpConfig.CommunicationClusterRef" + "' is readonly.");
            }
            if (propertyName == @"TpAddresss")
            {
                // The collection is replaced wholesale: it is cleared first and then refilled from
                // value. If value is not an enumerable of the element type, the cast yields null
                // and the foreach throws with the collection already empty.
                this.TpAddresss.Clear();
                foreach (ITpAddress element in value as IEnumerable<ITpAddress>)
                {
                    this.TpAddresss.Add(element);
                }
                return true;
            }
            if (propertyName == @"TpChannels")
            {
                this.TpChannels.Clear();
                foreach (IFlexrayArTpChannel element in value as IEnumerable<IFlexrayArTpChannel>)
                {
                    this.TpChannels.Add(element);
                }
                return true;
            }
            if (propertyName == @"TpNodes")
            {
                this.TpNodes.Clear();
                foreach (IFlexrayArTpNode element in value as IEnumerable<IFlexrayArTpNode>)
                {
                    this.TpNodes.Add(element);
                }
                return true;
            }
            return false;            
        }

        //-- 'DeleteChild' ------------------------------------------
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A specific child is first asked to delete all of its own children, using a null
                // argument, and flagged deleted before it is unlinked here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued members are matched by equality and set to null; collection members
            // are matched with Contains and removed through that collection's DeleteChild.
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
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
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.TpAddresss.Contains(objectToBeDeleted as ITpAddress)))
            {
                this.TpAddresss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.TpChannels.Contains(objectToBeDeleted as IFlexrayArTpChannel)))
            {
                this.TpChannels.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // With a null argument every branch runs and this last one returns, so the exception
            // is reached only for a non-null object that none of the members holds.
            if ((objectToBeDeleted == null) || (this.TpNodes.Contains(objectToBeDeleted as IFlexrayArTpNode)))
            {
                this.TpNodes.DeleteChild(objectToBeDeleted);
                return;
            }
            
            // CommunicationClusterRef has no branch above, so passing it lands here, after it has
            // already been flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        //-- Write contained elements --------------------------
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, and the order of the blocks below is the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // Write property VariationPoint
            if (null != this.VariationPoint)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write property CommunicationClusterRef
            if (null != this.CommunicationClusterRef && !string.IsNullOrEmpty(this.CommunicationClusterRef.TargetPath))
            {
                // Reached only when the reference has a non-empty TargetPath; since the getter
                // always creates a reference, an unset one is left out.
                xmlWriter.WriteStartElement(@"COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                CommunicationClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // write sub-collection tpAddress
            if (this.TpAddresss.Count > 0)
            {
                // Each collection is wrapped in a container element holding one child element per
                // item, and an empty collection writes nothing, not even the container.
                xmlWriter.WriteStartElement(@"TP-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
                
                // The foreach casts each item to the concrete TpAddress class, so every item in
                // the collection must be of that class.
                foreach (TpAddress item in this.TpAddresss)
                {
                    xmlWriter.WriteStartElement(@"TP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // write sub-collection flexrayArTpChannel
            if (this.TpChannels.Count > 0)
            {
                xmlWriter.WriteStartElement(@"TP-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (FlexrayArTpChannel item in this.TpChannels)
                {
                    xmlWriter.WriteStartElement(@"FLEXRAY-AR-TP-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // write sub-collection flexrayArTpNode
            if (this.TpNodes.Count > 0)
            {
                xmlWriter.WriteStartElement(@"TP-NODES", XmlFormatHelpers.ArNamespaceUrl);
                
                foreach (FlexrayArTpNode item in this.TpNodes)
                {
                    xmlWriter.WriteStartElement(@"FLEXRAY-AR-TP-NODE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        //-- Read all contained elements --------------------------
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block checks the current node once and, on a match, consumes that element and
            // moves on. An element that appears out of the written order is therefore not picked
            // up by these blocks and is left unconsumed here.
            base.ReadElementsFromXml(xmlReader);
            
            // VariationPoint
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
            {
                // The VariationPoint assignment repeats what CreateVariationPoint already did; the
                // element's content is then read into that fresh object.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Steps past the child element, so the child's ReadFromXml must leave the reader
                // on that element's last node for this to land on the next sibling.
                xmlReader.Read();
            }
            // Read property CommunicationClusterRef
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"COMMUNICATION-CLUSTER-REF"))
            {
                // The cluster reference is filled in place and not replaced.
                CommunicationClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // read sub-collection tpAddress
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TP-ADDRESSS"))
            {
                // An empty container such as an empty TP-ADDRESSS element has no end tag, so the
                // loop is skipped and the single Read after it steps past the element. A non-empty
                // container is entered with Read and the loop stops at its end tag, which that
                // same Read consumes.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        // Each matching element appends a new item that is then filled from the
                        // element, and items already in the collection are kept, not cleared.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TP-ADDRESS"))
                        {
                            (TpAddresss.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"TP-ADDRESSS"))
                        {
                           break;
                        }
                        else
                        {
                            // Any other node goes to the shared handler with the container's name,
                            // and the loop ends only if that handler moves the reader forward.
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TP-ADDRESSS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // read sub-collection flexrayArTpChannel
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TP-CHANNELS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        // AddNew here is FlexrayArTpChannelCollection's: it makes the channel
                        // through the factory and sets its ParentElement before ReadFromXml fills
                        // it.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"FLEXRAY-AR-TP-CHANNEL"))
                        {
                            (TpChannels.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"TP-CHANNELS"))
                        {
                           break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TP-CHANNELS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // read sub-collection flexrayArTpNode
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TP-NODES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        // This follows the same pattern as the address and channel blocks, one new
                        // node per FLEXRAY-AR-TP-NODE element.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"FLEXRAY-AR-TP-NODE"))
                        {
                            (TpNodes.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"TP-NODES"))
                        {
                           break;
                        }
                        else
                        {
                            Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TP-NODES");
                        }
                    }
                }
                // Consumes the TP-NODES end tag or the empty element, leaving the reader on
                // whatever follows this config's own elements.
                xmlReader.Read();
            }
        }
    }
}
