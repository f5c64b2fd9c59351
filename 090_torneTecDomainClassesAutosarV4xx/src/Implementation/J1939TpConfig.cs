/*
 * Models one J1939 transport-protocol configuration node in an AUTOSAR object tree. It owns an
 * optional variation point, a communication-cluster reference and three child collections
 * (addresses, connections and nodes), and each lazily created part gets this object as its parent.
 * The same parts are reached in several ways: by short-name lookup, by a depth-limited visitor
 * walk, by reflective get and set by property name, and through child deletion. XML serialization
 * writes and reads them in one fixed sequence after the base-class elements: VARIATION-POINT,
 * COMMUNICATION-CLUSTER-REF, TP-ADDRESSS, TP-CONNECTIONS, TP-NODES. The reader checks each element
 * name once, in that sequence, so the writer and reader must keep the same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Identity, descriptive parts (Desc, AdminData, Introduction, Annotations, ShortNameFragments,
    /// LongName) and their XML come from the base class. This class adds only the J1939-specific
    /// members and chains to the base in every override.
    /// </summary>
    public class J1939TpConfig : AutosarIdentifiableObject, IJ1939TpConfig
    {
        /// <summary>
        /// The associated variation point object.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Contains an association to the CommunicationCluster to which this TpConfig belongs.
        /// </summary>
        private ICommunicationClusterObjectRef _communicationClusterRef;

        /// <summary>
        /// The associated TpAddresss object.
        /// </summary>
        private ITpAddressCollection _tpAddresss;

        /// <summary>
        /// The associated TpConnections object.
        /// </summary>
        private IJ1939TpConnectionCollection _tpConnections;

        /// <summary>
        /// The associated TpNodes object.
        /// </summary>
        private IJ1939TpNodeCollection _tpNodes;

        /// <summary> 
        /// Type descriptor for the class. 
        /// </summary> 
        private static ITypeDescriptor _typeDescriptor; 

        /// <summary>
        /// Default constructor.
        /// </summary>
        public J1939TpConfig() : base()
        {
        }

        /// <summary>
        /// Contructor that gets parent.
        /// </summary>
        /// <param name="parent">The parent model element.</param>
        public J1939TpConfig(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Contructor that gets just the short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public J1939TpConfig(string shortName) : base(shortName)
        {
        }

        #region IJ1939TpConfig Members

        /// <summary>
        /// This association is used to specify static variation points.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            
            set
            {
                // The setter re-parents any non-null value to this object. Assigning null drops
                // the reference but leaves the old object's ParentElement unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Contains an association to the CommunicationCluster
        /// to which this TpConfig belongs.
        /// </summary>
        public ICommunicationClusterObjectRef CommunicationClusterRef
        {
            get
            {
                // Created on first read with this object as owner, so the getter never returns
                // null and callers fill the existing reference rather than assigning a new one.
                if (_communicationClusterRef == null)
                {
                    _communicationClusterRef = new CommunicationClusterObjectRef(this);
                }

                return _communicationClusterRef;
            }
        }

        /// <summary>
        /// This element defines a list of TpAddresss of this J1939TpConfig.
        /// </summary>
        public ITpAddressCollection TpAddresss
        {
            get
            {
                // The same lazy pattern is used for all three collections. Reading Count, indexing
                // or enumerating any of them allocates an empty collection owned by this object.
                if (_tpAddresss == null)
                {
                    _tpAddresss = new TpAddressCollection(this);
                }

                return _tpAddresss;
            }
        }

        /// <summary>
        /// Defines a list of J1939TpConnections.
        /// </summary>
        public IJ1939TpConnectionCollection TpConnections
        {
            get
            {
                if (_tpConnections == null)
                {
                    _tpConnections = new J1939TpConnectionCollection(this);
                }

                return _tpConnections;
            }
        }

        /// <summary>
        /// Defines a list of tp nodes.
        /// </summary>
        public IJ1939TpNodeCollection TpNodes
        {
            get
            {
                if (_tpNodes == null)
                {
                    _tpNodes = new J1939TpNodeCollection(this);
                }

                return _tpNodes;
            }
        }

        #endregion

        /// <summary>
        /// Get the child object depending on the short name.
        /// </summary>
        /// <remarks>
        /// If the returned object is not null then it is part of a composite
        /// aggregation of this object. 
        /// But the owning aggregation role must not be the one specifed by the 
        /// property <see cref="IAutosarObjectBase.ParentRole"/>.
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName] {
            get 
            {
                // Children are searched in a fixed order: addresses, nodes, Desc, AdminData,
                // Introduction, Annotations, the variation point, then connections. The first
                // non-null hit wins, so if a short name exists in two places, the earlier one in
                // this order is returned.
                IAutosarReferrableObject childObj = TpAddresss[shortName];
                if (childObj != null) 
                {
                    return childObj;
                }
                childObj = TpNodes[shortName];
                if (childObj != null) 
                {
                    return childObj;
                }
                // Desc, AdminData, Introduction and VariationPoint are optional single children
                // and are skipped when unset. The collections are always present because of their
                // lazy getters.
                if (this.Desc != null)
                {
                    childObj = this.Desc[shortName];
                    if (childObj != null) 
                    {
                        return childObj;
                    }
                }
                if (this.AdminData != null)
                {
                    childObj = this.AdminData[shortName];
                    if (childObj != null) 
                    {
                        return childObj;
                    }
                }
                if (this.Introduction != null)
                {
                    childObj = this.Introduction[shortName];
                    if (childObj != null) 
                    {
                        return childObj;
                    }
                }
                // Annotations is indexed without a null check, unlike the optional single children
                // above it.
                childObj = this.Annotations[shortName];
                if (childObj != null) 
                {
                    return childObj;
                }
                if (this.VariationPoint != null)
                {
                    childObj = this.VariationPoint[shortName];
                    if (childObj != null) 
                    {
                        return childObj;
                    }
                }
                // Connections are checked last, after the optional children, even though they are
                // a collection like the addresses and nodes searched first.
                childObj = this.TpConnections[shortName];
                if (childObj != null) 
                {
                    return childObj;
                }
                // Null means no owned child has this short name. Referenced objects such as the
                // communication cluster target are not searched.
                return null; 
            }
        }
        
        #region IJ1939TpConfigC Members

        /// <summary>
        /// The new data element is created.
        /// </summary>
        /// <returns>The new variation point element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // A new variation point from the factory replaces any existing one. Assigning it
            // through the property also sets its ParentElement to this object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        /// <summary>
        /// Accept method for the visitor pattern, which allows the visitor
        /// to visit each collection, before visiting the child properties.
        /// </summary>
        /// <param name="visitor">
        /// The visitor object to be accepted.
        /// </param>
        /// <param name="role">
        /// The optional role of the current object.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Objects flagged by DeleteChild are invisible to visitors, so neither they nor their
            // children are reported.
            if (this.IsDeleted)
            {
                return;
            }
            
            // Visitor accepts J1939TpConfig
            visitor.Visit<J1939TpConfig>(this, role);

            // CurrentLevel is raised before the children are visited and lowered at the end. This
            // lets each nested AcceptVisitor compare its own depth against MaxLevel.
            visitor.CurrentLevel++;

            // Every child branch repeats the depth check. For example, with MaxLevel 1, this
            // object is visited at level 0, its children run at level 1, and their own children
            // (level 2) are cut off.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // The getter always returns an object, so this branch runs whenever the depth allows
            // it, even for a reference with no target set.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.CommunicationClusterRef != null))
            {
                this.CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
            }

            // Reading Count here creates empty collections as a side effect, so a visit leaves all
            // three collections allocated.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TpAddresss.Count > 0))
            {
                this.TpAddresss.AcceptVisitor(visitor, "TpAddresss");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TpConnections.Count > 0))
            {
                this.TpConnections.AcceptVisitor(visitor, "TpConnections");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TpNodes.Count > 0))
            {
                this.TpNodes.AcceptVisitor(visitor, "TpNodes");
            }

            // Restores the level on the only path that raised it; the IsDeleted early return exits
            // before the increment.
            visitor.CurrentLevel--;
        }

        /// <summary> 
        /// The type descriptor for this object.
        /// </summary> 
        public static ITypeDescriptor TypeDescriptor 
        { 
            get 
            { 
                // The descriptor is static, built once on first access and shared by every
                // instance of the class.
                if (_typeDescriptor == null) 
                { 
                    _typeDescriptor = new TypeDescriptor(typeof(J1939TpConfig));
                             
                    _typeDescriptor.XsdName = "J-1939-TP-CONFIG"; 
                    _typeDescriptor.QualifiedName = "J1939TpConfig";
                    _typeDescriptor.Description = "This element defines exactly one J1939 TP Configuration. One J1939TpConfig element shall be created for each J1939 Network in the System."; 
                    _typeDescriptor.RecommendedPackage = "TpConfigs";
                    // Chaining to the base descriptor lets inherited properties be found through
                    // the base type rather than being listed again here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor; 
                    _typeDescriptor.LifeCycleStatus = "valid";
                          
                    // Eleven realized-interface descriptors are registered, from the J1939 and TP
                    // config interfaces down to the basic AUTOSAR object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IJ1939TpConfigHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ITpConfigHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                          
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                          
                    // The five own property descriptors are taken by name from the interface
                    // helpers. These names must match the strings handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                           
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ITpConfigHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
                           
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IJ1939TpConfigHelper.TypeDescriptor.PropertyDescriptors["TpAddresss"]);
                           
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IJ1939TpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);
                           
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IJ1939TpConfigHelper.TypeDescriptor.PropertyDescriptors["TpNodes"]);
                } 
                 
                return _typeDescriptor; 
            } 
        } 
         
        /// <summary> 
        /// Gets the type descriptor of the this instance.
        /// </summary> 
        /// <returns>The type descriptor.</returns> 
        public override ITypeDescriptor GetTypeDescriptor() 
        { 
            // Every instance returns the same shared static descriptor.
            return TypeDescriptor; 
        } 
         
        /// <summary> 
        /// Gets the value of the specified property. 
        /// </summary> 
        /// <param name="propertyName">The name of the property.</param> 
        /// <param name="found">if set to <c>true</c> then the property was found.</param> 
        /// <returns>Returns the value of the property.</returns> 
        public override object GetPropertyValue(string propertyName, ref bool found) 
        { 
            // The base class is asked first, so an inherited property name is resolved there and
            // never reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found); 
            if (found) 
            { 
                return value; 
            } 
             
            // Names are compared case-sensitively with ==, so the caller must use the exact
            // property names.
            if (propertyName == "VariationPoint") 
            { 
                found = true;
                return this.VariationPoint;
            } 
                 
            if (propertyName == "CommunicationClusterRef") 
            { 
                found = true;
                return this.CommunicationClusterRef;
            }
                 
            if (propertyName == "TpAddresss") 
            { 
                found = true;
                return this.TpAddresss;
            }
                 
            if (propertyName == "TpConnections") 
            { 
                found = true;
                return this.TpConnections;
            }
                 
            if (propertyName == "TpNodes") 
            { 
                found = true;
                return this.TpNodes;
            }
                 

            // Reached only for names that neither the base nor this class knows. The caller can
            // tell this apart from a known property whose value is null.
            found = false; 
             
            return null; 
        } 
         
        /// <summary> 
        /// Sets the value of the specified property. 
        /// </summary> 
        /// <param name="propertyName">Name of the property.</param> 
        /// <param name="value">The value to be set.</param> 
        /// <returns>Returns true if the value has been set, otherwise false.</returns> 
        public override bool SetPropertyValue(string propertyName, object value) 
        { 
            // Base properties take precedence here in the same way as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value)) 
            { 
                return true;
            }
             
            if (propertyName == "VariationPoint") 
            { 
                // The value is converted with as, so an argument of another type stores null. A
                // non-null value is re-parented through the property setter.
                this.VariationPoint = value as IVariationPoint;
 
                return true;
            }
                 
            if (propertyName == "CommunicationClusterRef") 
            {
                // The reference object is created by its getter and cannot be replaced. To change
                // the target, edit the object returned by CommunicationClusterRef.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'J1939TpConfig.CommunicationClusterRef' is readonly.");
            }
                 
            // Copy collection TpAddresss.
            if (propertyName == "TpAddresss") 
            {
                // Collection properties are replaced by value: the existing items are removed
                // first, then each item of the given sequence is added in order.
                this.TpAddresss.Clear();
                // The value must be an enumerable of the collection's element interface.
                var origList = value as System.Collections.Generic.IEnumerable<ITpAddress>;
                var e = origList.GetEnumerator();
                while (e.MoveNext())
                {
                    var item = e.Current;
                    this.TpAddresss.Add(item);
                }
                return true;
            }
                 
            // Copy collection TpConnections.
            if (propertyName == "TpConnections") 
            {
                this.TpConnections.Clear();
                var origList = value as System.Collections.Generic.IEnumerable<IJ1939TpConnection>;
                var e = origList.GetEnumerator();
                while (e.MoveNext())
                {
                    var item = e.Current;
                    this.TpConnections.Add(item);
                }
                return true;
            }
                 
            // Copy collection TpNodes.
            if (propertyName == "TpNodes") 
            {
                this.TpNodes.Clear();
                var origList = value as System.Collections.Generic.IEnumerable<IJ1939TpNode>;
                var e = origList.GetEnumerator();
                while (e.MoveNext())
                {
                    var item = e.Current;
                    this.TpNodes.Add(item);
                }
                return true;
            }
                 

            // False tells the caller that no property of that name exists on this class or its
            // base.
            return false; 
        } 
         
        /// <summary>
        /// Deletes the given object from the elements of this element.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The object to deleted. If <c>null</c> all children are deleted.
        /// </param>
        public override void DeleteChild(
            IAutosarObjectBase objectToBeDeleted)
        {
            // Before a specific child is detached, its own children are deleted recursively by
            // passing null, and the child is then flagged IsDeleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // With a specific object, only the first slot that holds it is cleared, and the
                // method returns right away.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                 
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
                 
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
                 
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
                 
            if ((objectToBeDeleted == null) || this.TpAddresss.Contains(objectToBeDeleted as ITpAddress))
            {
                this.TpAddresss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
                 
            if ((objectToBeDeleted == null) || this.TpConnections.Contains(objectToBeDeleted as IJ1939TpConnection))
            {
                this.TpConnections.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
                 
            if ((objectToBeDeleted == null) || this.TpNodes.Contains(objectToBeDeleted as IJ1939TpNode))
            {
                this.TpNodes.DeleteChild(objectToBeDeleted);
                // This is the last branch, so the delete-everything path returns here after every
                // slot has been cleared. CommunicationClusterRef is not one of the slots cleared.
                return;
            }
                 
            // Reached only for a non-null object that no slot holds.
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
        }

        ///<summary>
        /// Writes the object and its child to the XML file. The object mentioned by
        /// the <paramref name="xmlWriter"/> parameter. The HRef property of an object
        /// reference will be used as it is.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer that stores the data it is writing to.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Write base class
            base.WriteElementsAsXml(xmlWriter);

            // The elements are written in the order the reader expects them, and optional parts
            // are omitted rather than written empty.
            if (this.VariationPoint != null)
            {
                // write the VARIATION-POINT element
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Because the getter always supplies an object, the real test is TargetPath: a
            // reference whose target is unset is left out of the output.
            if ((CommunicationClusterRef != null) && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
            {
                // write the reference element
                xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                CommunicationClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Empty collections produce no wrapper element. When read back, a missing wrapper
            // gives the same empty collection.
            if (this.TpAddresss.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
                // Items are cast to the concrete types while enumerating, so a collection
                // containing any other implementation of the interface throws an
                // InvalidCastException here.
                foreach (TpAddress item in this.TpAddresss)
                {
                    xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
                 
            if (this.TpConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (J1939TpConnection item in this.TpConnections)
                {
                    xmlWriter.WriteStartElement("J-1939-TP-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
                 
            if (this.TpNodes.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-NODES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (J1939TpNode item in this.TpNodes)
                {
                    xmlWriter.WriteStartElement("J-1939-TP-NODE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
                 

        }

        ///<summary>
        /// Reads all data of an element from the given XML reader.
        /// The caller has to set the the XmlReader to the first data (which has
        /// to be exactly the ARObject).
        /// </summary>
        /// <param name="xmlReader">
        /// The reader object from which the file should be read.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its own leading elements and leaves the reader on the first
            // node it does not recognise, which is where the checks below start.
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is matched only when the reader is on its start tag. An
            // element in the wrong position is not consumed and is left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; the second assignment stores
                // the same object.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The existing lazily created reference object is filled in place.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
            {
                // After each child's ReadFromXml, Read moves past the node that the child left the
                // reader on, so the next element check starts on a fresh node.
                CommunicationClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESSS")
            {
                // A self-closing wrapper such as an empty TP-ADDRESSS element has no end tag, so
                // the loop is skipped and only the Read after the if moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    for (;;)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS")
                        {
                            // Each new item is added to the collection before it is filled from
                            // the XML, so it is already owned by this object while it reads its
                            // content.
                            TpAddresss.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (
                            xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "TP-ADDRESSS")
                        {
                            break;
                        }
                        else
                        {
                            // Nodes other than an address start tag or the wrapper's end tag are
                            // passed to the handler. The loop relies on it moving the reader
                            // forward, since nothing else in this branch does.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(
                                xmlReader,
                                this,
                                "TP-ADDRESSS");
                        }
                    }
                }
                // Moves past either the wrapper's end tag, after the break, or the self-closing
                // wrapper itself.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    for (;;)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-TP-CONNECTION")
                        {
                            TpConnections.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (
                            xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "TP-CONNECTIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(
                                xmlReader,
                                this,
                                "TP-CONNECTIONS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-NODES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    for (;;)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-TP-NODE")
                        {
                            TpNodes.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (
                            xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "TP-NODES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(
                                xmlReader,
                                this,
                                "TP-NODES");
                        }
                    }
                }
                // After the last section, the reader is left on the first node following TP-NODES
                // (or following whichever section was read last) for the caller to handle.
                xmlReader.Read();
            }

        }


    }
}
