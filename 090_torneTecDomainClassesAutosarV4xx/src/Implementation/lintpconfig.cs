using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{		
        /// <summary>
        /// This element defines exactly one Lin TP Configuration. One LinTpConfig element shall be created for each Lin Network in the System.
        /// </summary>
		public class LinTpConfig : AutosarIdentifiableObject, ILinTpConfig
		{
			private IVariationPoint _variationPoint;
			private ICommunicationClusterObjectRef _communicationClusterRef;
			private ITpAddressCollection _tpAddresss;
			private ILinTpConnectionCollection _tpConnections;
			private ILinTpNodeCollection _tpNodes;

			/// <summary>
			/// Constructs a LinTpConfig object
			/// </summary>
			public LinTpConfig()
            {
			}

			/// <summary>
			/// Constructs a LinTpConfig object
			/// </summary>
			/// <param name="parent">The <see cref="IAutosarObjectBase">IAutosarObjectBase</see> object where this LinTpConfig object is part of</param>
			public LinTpConfig(IAutosarObjectBase parent):base(parent)
            {
			}

			/// <summary>
			/// Constructs a LinTpConfig object
			/// </summary>
			/// <param name="shortName">The short name of this LinTpConfig element</param>
			public LinTpConfig(string shortName)
				:base(shortName)
			{
			}
			/// <summary>
			/// The VARIATION-POINT element // Possible types: IAnyVariationPoint
			/// </summary>
			public IVariationPoint VariationPoint 
			{ 
				get { return _variationPoint; }
				set
				{
					_variationPoint = value;
					// A null value clears the slot without touching the previous point's parent
					// link.
					if (value != null)
					{
						value.ParentElement = this;
					}
				}
			}

			/// <summary>
			/// A reference to the Lin cluster.
			/// </summary>
			public ICommunicationClusterObjectRef CommunicationClusterRef 
			{ 
				// Created on first read with this object as parent, so the property never returns
				// null and reading it changes the object's state.
				get 
				{ 
					if (_communicationClusterRef == null)
                    {
                        _communicationClusterRef = new CommunicationClusterObjectRef(this);
                    }
                    return _communicationClusterRef;
				}
			}

			/// <summary>
			/// TpAddresss, with three s, is the property name used consistently by the descriptor
			/// and by GetPropertyValue and SetPropertyValue lookups; renaming it breaks those
			/// string keys.
			/// </summary>
			public ITpAddressCollection TpAddresss 
			{ 
				get 
				{ 
					if (_tpAddresss == null)
                    {
                        _tpAddresss = new TpAddressCollection(this);
                    }
                    return _tpAddresss;
				}
			}

			/// <summary>
			/// Defines connections between Connectors. A Connector may SEND or RECEIVE (or both) diagnostic information from other Connectors.  This element has two roles: storing explicit configuration in case of a External Device Connector (see RULE [TPC4026]) and to inform which Connector is accepted to respond to a a certain diagnostic request send from which Connector. There is exactly one LinTpConnection element for each <fMTP> communication. For more information see Section 2.1.
			/// </summary>
			public ILinTpConnectionCollection TpConnections 
			{ 
				get 
				{ 
					if (_tpConnections == null)
                    {
                        _tpConnections = new LinTpConnectionCollection(this);
                    }
                    return _tpConnections;
				}
			}

			/// <summary>
			/// Defines the nodes which are involved in a Lin TP network. A TP Network consists of more than one node (e.g., ECU's).
			/// </summary>
			public ILinTpNodeCollection TpNodes 
			{ 
				get 
				{ 
					if (_tpNodes == null)
                    {
                        _tpNodes = new LinTpNodeCollection(this);
                    }
                    return _tpNodes;
				}
			}

			/// <summary>
			/// Gets any of the child elements with a [SHORT-NAME]. 
			/// </summary>
			/// <param name="shortName">The name of the child</param>
			public override IAutosarReferrableObject this[string shortName]
			{
				// Children are searched in this fixed order and the first match wins, so a
				// duplicate short name in TpAddresss hides one in TpNodes or TpConnections.
				get
				{
					IAutosarReferrableObject item;
					
					item = TpAddresss[shortName];
                    if (item != null) return item;
					
					item = TpNodes[shortName];
                    if (item != null) return item;
					
					// These members may be null and are skipped; the collections are created on
					// demand and never null.
					item = Desc?[shortName];
                    if (item != null) return item;
					
					item = AdminData?[shortName];
                    if (item != null) return item;
					
					item = Introduction?[shortName];
                    if (item != null) return item;
					
					item = Annotations[shortName];
                    if (item != null) return item;
					
					item = VariationPoint?[shortName];
                    if (item != null) return item;
					
					item = TpConnections[shortName];
                    if (item != null) return item;
					

					return null; 
				}
			}

			/// <summary>
            /// Creates an object of type VariationPoint.
            /// </summary>
            /// <returns>The created object</returns>
			public IVariationPoint CreateVariationPoint()
			{
				VariationPoint = V4xxMain.Factory.CreateVariationPoint();
				return VariationPoint;
			}

			/// <summary>
			/// Accepting a visitor according to the visitor design pattern.
			/// </summary>
			/// <param name="visitor">The visitor that shall visit this object.</param>
			/// <param name="role">The role this object plays in the current visitor visit</param>
			public override void AcceptVisitor(IVisitor visitor, string role = null)
			{
				if (IsDeleted)
				{
					return;
				}
				
				visitor.Visit(this, role);
				// The level is raised once for all children and restored at the end; every child
				// is visited only while CurrentLevel is at most MaxLevel, so MaxLevel 0 visits
				// this object alone.
				visitor.CurrentLevel++;
				if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
				
				// The getter creates the reference on first access, so this condition is always
				// true and traversal always materialises it.
				if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationClusterRef != null)
				{
					CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && TpAddresss.Count > 0)
				{
					TpAddresss.AcceptVisitor(visitor, "TpAddresss");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && TpConnections.Count > 0)
				{
					TpConnections.AcceptVisitor(visitor, "TpConnections");
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && TpNodes.Count > 0)
				{
					TpNodes.AcceptVisitor(visitor, "TpNodes");
				}
				
				visitor.CurrentLevel--;
			}

			private static ITypeDescriptor _typeDescriptor;

			/// <summary>
			/// Static description of the object LinTpConfig.
			/// </summary>
			public static ITypeDescriptor TypeDescriptor
			{
				get 
				{
					// Built on first use without locking, so two threads racing here can each
					// build a descriptor and one replaces the other.
					if (_typeDescriptor == null)
					{
						_typeDescriptor = new TypeDescriptor(typeof(LinTpConfig));
						_typeDescriptor.XsdName = "LIN-TP-CONFIG";
						_typeDescriptor.QualifiedName = "LinTpConfig";
						_typeDescriptor.Description = "This element defines exactly one Lin TP Configuration. One LinTpConfig element shall be created for each Lin Network in the System.";
						_typeDescriptor.RecommendedPackage = "TpConfigs";
						// Base-class properties come from this base descriptor; only the five
						// properties below are added at this level.
						_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
						_typeDescriptor.LifeCycleStatus = "valid";

						_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinTpConfigHelper.TypeDescriptor);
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
						_typeDescriptor.PropertyDescriptors.Add(ILinTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpAddresss"]);
						_typeDescriptor.PropertyDescriptors.Add(ILinTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);
						_typeDescriptor.PropertyDescriptors.Add(ILinTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpNodes"]);
					}
					return _typeDescriptor;
				}
			}

			/// <summary>
			/// A description of the type. The description can be used to retrieve meta information for a type.
			/// </summary>
			/// <returns>A Description object for the type</returns>				
			public override ITypeDescriptor GetTypeDescriptor()
			{
				return TypeDescriptor;
			}

			/// <summary>
			/// Gets the value of a property given by its name.
			/// </summary>
			/// <param name="propertyName">The name of the property</param>
			/// <param name="found">A boolean value that is set to true if the property was found, otherwise false</param>
			/// <returns>The value of the requested property. If the property could not be found then null is returned.</returns>
			public override object GetPropertyValue(string propertyName, ref bool found)
			{
				// Test whether the property is in one of the base classes
				var value = base.GetPropertyValue(propertyName, ref found);
				if (found)
				{
					return value;
				}
				
				switch(propertyName)
				{
					case "VariationPoint":
						found = true;
						return VariationPoint;
						
					case "CommunicationClusterRef":
						found = true;
						return CommunicationClusterRef;
						
					case "TpAddresss":
						found = true;
						return TpAddresss;
						
					case "TpConnections":
						found = true;
						return TpConnections;
						
					case "TpNodes":
						found = true;
						return TpNodes;
						
				}
				found = false;
				return null;
			}

			/// <summary>
			/// Sets the value of a property given by its name.
			/// </summary>
			/// <param name="propertyName">The name of the property</param>
			/// <param name="value">The new value of the property</param>
			public override bool SetPropertyValue(string propertyName, object value)
			{
				// Base-class properties take precedence; only names the base does not handle reach
				// the switch.
				if (base.SetPropertyValue(propertyName, value))
				{
					return true;
				}
				
				switch(propertyName)
				{
					case "VariationPoint":
						VariationPoint = value as IVariationPoint;
						return true;
						
					case "CommunicationClusterRef":
						// The reference object is created lazily and owned by this element, so it
						// can be edited but not replaced.
						throw new AutosarArgumentOutOfRangeException("Object reference property 'LinTpConfig.CommunicationClusterRef' is readonly.");
						
					case "TpAddresss":
						// The collection is cleared before the value is cast, so a value that is
						// not an enumerable of the right type empties the list and then fails in
						// the foreach.
						TpAddresss.Clear();
						var items0 = value as System.Collections.Generic.IEnumerable<ITpAddress>;
						foreach (var item in items0)
						{
							TpAddresss.Add(item);
						}
						return true;
						
					case "TpConnections":
						TpConnections.Clear();
						var items1 = value as System.Collections.Generic.IEnumerable<ILinTpConnection>;
						foreach (var item in items1)
						{
							TpConnections.Add(item);
						}
						return true;
						
					case "TpNodes":
						TpNodes.Clear();
						var items2 = value as System.Collections.Generic.IEnumerable<ILinTpNode>;
						foreach (var item in items2)
						{
							TpNodes.Add(item);
						}
						return true;
						
				}
				return false;
			}

			/// <summary>
			/// Deletes a child of this Autosar object.
			/// </summary>
			/// <param name="objectToBeDeleted">The object to be deleted</param>
            public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
			{
				if (objectToBeDeleted != null)
				{
					// Children are cleared recursively first and then marked deleted, so a deleted
					// subtree is skipped by AcceptVisitor before it is unlinked here.
					objectToBeDeleted.DeleteChild(null);
					objectToBeDeleted.IsDeleted = true;
				}
				
                // A null argument deletes every child: each branch below runs for it, and only the last one returns.
                if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) 
				{
					ShortNameFragments.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
				{
					LongName = null;
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
				{
					Desc = null;
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
				{
					AdminData = null;
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
				{
					Introduction = null;
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) 
				{
					Annotations.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
				{
					VariationPoint = null;
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || TpAddresss.Contains(objectToBeDeleted as ITpAddress)) 
				{
					TpAddresss.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || TpConnections.Contains(objectToBeDeleted as ILinTpConnection)) 
				{
					TpConnections.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null) return;
				}

					
                if (objectToBeDeleted == null || TpNodes.Contains(objectToBeDeleted as ILinTpNode)) 
				{
					TpNodes.DeleteChild(objectToBeDeleted);
					return;
				}
				
				// Reached when the object belongs to none of the slots, though by then it has
				// already been flagged as deleted above.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}

			/// <summary>
            /// Serializes an object to a format that is defined by AUTOSAR.
            /// </summary>
			/// <param name="xmlWriter">Xml writer</param>
			public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
			{
                base.WriteElementsAsXml(xmlWriter);
				if (VariationPoint != null)
				{
					xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					VariationPoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				// A cluster reference with no target path is treated as unset and written as
				// nothing; the getter never returns null, so the path is the only real test.
				if (CommunicationClusterRef != null && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
				{
					xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
					CommunicationClusterRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (TpAddresss.Count > 0)
				{
					xmlWriter.WriteStartElement("TP-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
                    // The cast to the concrete class throws if an item implementing only
                    // ITpAddress was added to the collection.
                    foreach (TpAddress item in TpAddresss)
					{
						xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					
					xmlWriter.WriteEndElement();
				}
				
				if (TpConnections.Count > 0)
				{
					xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                    foreach (LinTpConnection item in TpConnections)
					{
						xmlWriter.WriteStartElement("LIN-TP-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					
					xmlWriter.WriteEndElement();
				}
				
				if (TpNodes.Count > 0)
				{
					xmlWriter.WriteStartElement("TP-NODES", XmlFormatHelpers.ArNamespaceUrl);
                    foreach (LinTpNode item in TpNodes)
					{
						xmlWriter.WriteStartElement("LIN-TP-NODE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					
					xmlWriter.WriteEndElement();
				}
				
			}

			/// <summary>
			/// Reads an object in the format that is defined by AUTOSAR.
			/// </summary>
			/// <param name="xmlReader">XmlReader</param>
            public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
			{
                // Elements are read in the fixed schema order VARIATION-POINT,
                // COMMUNICATION-CLUSTER-REF, TP-ADDRESSS, TP-CONNECTIONS, TP-NODES; each block
                // only runs if the reader is positioned on its element, so an element out of this
                // order is not picked up by this method.
                base.ReadElementsFromXml(xmlReader);
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
                {
                    // CreateVariationPoint already assigns the property and sets its parent, so
                    // this assignment stores the same object again.
                    VariationPoint = CreateVariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read(); // "VARIATION-POINT"
                }

				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
                {
                    CommunicationClusterRef.ReadFromXml(xmlReader);
                    xmlReader.Read(); // "COMMUNICATION-CLUSTER-REF"
                }

				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESSS")
				{
					// An empty element such as <TP-ADDRESSS/> has no separate end tag, so the loop
					// is skipped and the single Read below moves past it.
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read(); // "TP-ADDRESSS"
	                    while(true)
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS")
                            {
                                // AddNew appends the item before it is filled, so a read that
                                // fails midway still leaves a partial entry in the collection.
                                TpAddresss.AddNew(null).ReadFromXml(xmlReader);
                                xmlReader.Read(); // "TP-ADDRESS"
                                continue;
                            }
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TP-ADDRESSS")
                            {
                                break;
                            }
                            // Any node that is neither a TP-ADDRESS nor the closing tag is handed
                            // off here; the handler must advance the reader, otherwise this loop
                            // would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-ADDRESSS");
	                    }
					}
					
					// Consumes the closing tag of the list, or the empty element itself, so the
					// reader rests on the next sibling.
					xmlReader.Read(); // "TP-ADDRESSS"
				}

				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read(); // "TP-CONNECTIONS"
	                    while(true)
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIN-TP-CONNECTION")
                            {
                                TpConnections.AddNew().ReadFromXml(xmlReader);
                                xmlReader.Read(); // "LIN-TP-CONNECTION"
                                continue;
                            }
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TP-CONNECTIONS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTIONS");
	                    }
					}
					
					xmlReader.Read(); // "TP-CONNECTIONS"
				}

				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TP-NODES")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read(); // "TP-NODES"
	                    while(true)
                        {
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIN-TP-NODE")
                            {
                                TpNodes.AddNew(null).ReadFromXml(xmlReader);
                                xmlReader.Read(); // "LIN-TP-NODE"
                                continue;
                            }
                            if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TP-NODES")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-NODES");
	                    }
					}
					
					xmlReader.Read(); // "TP-NODES"
				}
				

			}

        }
	}
