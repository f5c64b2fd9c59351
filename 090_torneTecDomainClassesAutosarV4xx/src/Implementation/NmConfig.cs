/*
 * Models an NM configuration element of an AUTOSAR model. On top of the identifiable-object
 * members it inherits, it holds an optional variation point and three child collections: clusters,
 * cluster couplings and NM ECUs. Each collection is created on first access with this object as
 * its owner, and the variation point setter makes this object the variation point's parent. The
 * same children are reached through short-name lookup, visitor traversal, name-based property
 * access and deletion. They are written to and read from XML in one fixed element order after the
 * inherited elements, and a static type descriptor built once describes the type for generic
 * tooling.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using Xml=System.Xml;
	using Foundation=torneTec.DomainClasses.Autosar.Foundation;
	
	public class NmConfig:AutosarIdentifiableObject,INmConfig
	{
		/// <summary>
		/// Backing field of VariationPoint; every assignment in this class goes through the
		/// property, so a non-null value always gets this object as parent.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// The three collection fields stay null until their property getter first runs; after that
		/// each holds one collection owned by this object, and nothing in this class resets them.
		/// </summary>
		private INmConfig_NmClustersCollection _nmClusters;
		private INmConfig_NmClusterCouplingsCollection _nmClusterCouplings;
		private INmEcuCollection _nmIfEcus;
		/// <summary>
		/// Shared by all instances and filled once by the static TypeDescriptor getter.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		
		///<summary>
		///The default constructor.
		///</summary>
		
		public NmConfig()
		{
		}
		
		///<summary>
		///A constructor defining the parent.
		///</summary>
		///<param name="parent">The parent object.</param>
		
		public NmConfig(Foundation.IAutosarObjectBase parent):base(parent)
		{
		}
		
		///<summary>
		///The constructor sets the short name.
		///</summary>
		///<param name="shortName">The short name.</param>
		
		public NmConfig(string shortName):base(shortName)
		{
		}
		
		#region INmConfig Members
		
		///<summary>
		///Returns or sets the variation point.
		///</summary>
		
		public IVariationPoint VariationPoint
		{
			get
			{
				return(_variationPoint);
			}
			set
			{
				_variationPoint=value;
				
				// Setting null only clears the field; the object previously held keeps whatever
				// parent it had.
				if(value!=null)
				{
					((Foundation.IAutosarObjectBase)value).ParentElement=(Foundation.IAutosarObjectBase)this;
				}
			}
		}
		/// <summary>
		/// Returns a collection of elements of type INmConfig_NmCluster.
		/// </summary>
		
		public INmConfig_NmClustersCollection NmClusters
		{
			get
			{
				// Lazy creation: merely reading this property, as the visitor, writer, indexer and
				// DeleteChild do, creates an empty collection bound to this object.
				if(_nmClusters==null)
				{
					_nmClusters=new NmConfig_NmClustersCollection(this);
				}
				
				return(_nmClusters);
			}
		}
		/// <summary>
		/// Returns a collection of elements of type INmConfig_NmClusterCoupling.
		/// </summary>
		
		public INmConfig_NmClusterCouplingsCollection NmClusterCouplings
		{
			get
			{
				if(_nmClusterCouplings==null)
				{
					_nmClusterCouplings=new NmConfig_NmClusterCouplingsCollection(this);
				}
				
				return(_nmClusterCouplings);
			}
		}
		/// <summary>
		/// Returns a collection of elements of type INmEcu.
		/// </summary>
		
		public INmEcuCollection NmIfEcus
		{
			get
			{
				if(_nmIfEcus==null)
				{
					_nmIfEcus=new NmEcuCollection(this);
				}
				
				return(_nmIfEcus);
			}
		}
		
		#endregion
		
		///<summary>
		///Returns an item with the given short name.<br></br>
		///All elements have a potentially child elements whereby an element of the <see cref="torneTec.DomainClasses.Autosar.Foundation.ICollectableElement">ICollectableElement</see> is specified as an item.<br></br>
		///In addition to the above mentioned directly recognizable child elements, the following ones are accessible via this property:<br></br> 
		///<br></br>
		///<see cref="INmConfig.NmClusters">Nm Clusters</see> <br></br>
		///<see cref="INmConfig.NmClusterCouplings">Nm Cluster Couplings</see> <br></br>
		///<see cref="INmConfig.NmIfEcus">Nm If Ecus</see> 
		///</summary>
		
		public override Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				Foundation.IAutosarReferrableObject result;
				
				// Children are searched in a fixed order, and the first match is returned:
				// clusters, NM ECUs, Desc, AdminData, Introduction, annotations, the variation
				// point, and last the cluster couplings. If a cluster and a coupling are both
				// named "X", the cluster is returned. Null optional members are skipped rather
				// than queried.
				result=NmClusters[shortName];
				
				if(result!=null)
				{
					return(result);
				}
				
				result=NmIfEcus[shortName];
				
				if(result!=null)
				{
					return(result);
				}
					
				if(Desc!=null)
				{
					result=Desc[shortName];
					
					if(result!=null)
					{
						return(result);
					}
				}
					
				if(AdminData!=null)
				{
					result=AdminData[shortName];
					
					if(result!=null)
					{
						return(result);
					}
				}
					
				if(Introduction!=null)
				{
					result=Introduction[shortName];
					
					if(result!=null)
					{
						return(result);
					}
				}
				
				result=Annotations[shortName];
				
				if(result!=null)
				{
					return(result);
				}
					
				if(VariationPoint!=null)
				{
					result=((Foundation.IAutosarObject)VariationPoint)[shortName];
					
					if(result!=null)
					{
						return(result);
					}
				}
				
				result=NmClusterCouplings[shortName];
				
				if(result!=null)
				{
					return(result);
				}
				
				// No child matched, so the caller gets null rather than an exception.
				return(null);
			}
		}
		/// <summary>
		/// Creates a variation point object.
		/// </summary>
		/// <returns>The created variation point object.</returns>
		
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the setter, so any existing variation point is replaced and the new one
			// is parented to this object; the property is read back, so the caller receives that
			// same instance.
			VariationPoint=V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		/// <summary>
		/// Gives the visitor the possibility to visit complex child nodes.
		/// <br></br>
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role that this object plays in the accepting relationship.</param>

		public override void AcceptVisitor(Foundation.IVisitor visitor,string role=null)
		{
			// A deleted object and its whole subtree are never reported to the visitor.
			if(IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this,role);
			// The level is raised before children are visited and lowered at the end, so children
			// see a depth one greater than this object. A child is visited only while CurrentLevel
			// <= MaxLevel; with MaxLevel 0 the level becomes 1 here, and only this object itself
			// is reported.
			visitor.CurrentLevel++;
			
			if(visitor.CurrentLevel<=visitor.MaxLevel)
			{
				// Collection members are handed to the visitor only when non-empty, and
				// single-valued members only when non-null, each with its property name as the
				// role.
				if(ShortNameFragments.Count>0)
				{			
					((Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor,"ShortNameFragments");
				}
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel && LongName!=null)
			{
				((Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor,"LongName");
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel && Desc!=null)
			{
				((Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor,"Desc");
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel && AdminData!=null)
			{
				((Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor,"AdminData");
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel && Introduction!=null)
			{
				((Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor,"Introduction");
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel)
			{			
				if(Annotations.Count>0)
				{			
					((Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor,"Annotations");
				}
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel && VariationPoint!=null)
			{
				((Foundation.IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor,"VariationPoint");
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel)
			{			
				if(NmClusters.Count>0)
				{			
					((Foundation.IAutosarObjectBase)NmClusters).AcceptVisitor(visitor,"NmClusters");
				}
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel)
			{			
				if(NmClusterCouplings.Count>0)
				{			
					((Foundation.IAutosarObjectBase)NmClusterCouplings).AcceptVisitor(visitor,"NmClusterCouplings");
				}
			}
			
			if(visitor.CurrentLevel<=visitor.MaxLevel)
			{			
				if(NmIfEcus.Count>0)
				{			
					((Foundation.IAutosarObjectBase)NmIfEcus).AcceptVisitor(visitor,"NmIfEcus");
				}
			}
			
			// Restores the level, so objects visited after this one start from the same depth it
			// had on entry.
			visitor.CurrentLevel--;
		}
		/// <summary>
		/// Returns the type descriptor of this type object.
		/// </summary>
		
		public new static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field; later calls return the
				// same descriptor object.
				if(_typeDescriptor==null)
				{
					_typeDescriptor=new Foundation.Implementation.TypeDescriptor(typeof(NmConfig));
					_typeDescriptor.XsdName="NM-CONFIG";
					_typeDescriptor.QualifiedName="NmConfig";
					_typeDescriptor.Description="Contains the all configuration elements for AUTOSAR Nm.";
					_typeDescriptor.RecommendedPackage="NmConfigs";
					// Links this descriptor to the inherited type's metadata, so the base type's
					// information is reachable from here.
					_typeDescriptor.BaseTypeDescriptor=AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus="valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					// These four property descriptors are looked up by name in the interface
					// helpers' descriptors rather than created here, so the names must match those
					// entries; they are the properties this class adds to its base.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(INmConfigHelper.TypeDescriptor.PropertyDescriptors["NmClusters"]);
					_typeDescriptor.PropertyDescriptors.Add(INmConfigHelper.TypeDescriptor.PropertyDescriptors["NmClusterCouplings"]);
					_typeDescriptor.PropertyDescriptors.Add(INmConfigHelper.TypeDescriptor.PropertyDescriptors["NmIfEcus"]);
				}
				return(_typeDescriptor);
			}
		}
		/// <summary>
		/// Returns the TypeDescriptor which holds meta information about this instance.
		/// </summary>
		/// <returns>The instance which holds the type information.</returns>
		
		public override Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			// Every instance returns the one shared static descriptor.
			return(TypeDescriptor);
		}
		/// <summary>
		/// Gets the value of a property by its name. This should only be used in special cases. The recommended method to access an object's properties is via the object's own interface.
		/// </summary>
		/// <param name="propertyName">The name of the property to get.</param>
		/// <param name="found">Returns if a value was found for the given property name.</param>
		/// <returns>The requested property value.</returns>
		
		public override object GetPropertyValue(string propertyName,ref bool found)
		{
			// Inherited properties are resolved first, so a base property with the same name takes
			// precedence over the branches below.
			object result=base.GetPropertyValue(propertyName,ref found);
			
			if(found)
			{
				return(result);
			}
				
			// Names are matched by exact, case-sensitive string equality. Asking for a collection
			// property creates the collection if needed and returns the live collection held by
			// this object.
			if(propertyName=="VariationPoint")
			{
				found=true;
				return(VariationPoint);
			}
				
			if(propertyName=="NmClusters")
			{
				found=true;
				return(NmClusters);
			}
				
			if(propertyName=="NmClusterCouplings")
			{
				found=true;
				return(NmClusterCouplings);
			}
				
			if(propertyName=="NmIfEcus")
			{
				found=true;
				return(NmIfEcus);
			}
				
			// For an unknown name, found is set to false and null is returned, so callers must
			// check found to tell a missing property from a property whose value is null.
			found=false;
			return(null);
		}
		/// <summary>
		/// Sets the value of a property by name to a certain value. This should only be used in special cases. The recommended method to access an object's properties is via the object's own interface.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns><b>true</b> if the property has been set, <b>false</b> if the property was not found.</returns>
		
		public override bool SetPropertyValue(string propertyName,object value)
		{
			// Base properties are tried first; a name handled there never reaches the branches
			// below.
			if(base.SetPropertyValue(propertyName,value))
			{
				return(true);
			}
				
			if(propertyName=="VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null through the as cast, which
				// clears the variation point while still reporting success.
				VariationPoint=(value as IVariationPoint);
				
				return(true);
			}
				
			if(propertyName=="NmClusters")
			{
				// Collection properties are replaced, not merged: the collection is emptied, then
				// each item of value is added in enumeration order. The value must enumerate items
				// of the collection's element type, and the clear happens before value is
				// enumerated.
				NmClusters.Clear();
				
				foreach(var item in (value as System.Collections.Generic.IEnumerable<INmConfig_NmCluster>))
				{
					NmClusters.Add(item);
				}
				
				return(true);
			}
				
			if(propertyName=="NmClusterCouplings")
			{
				NmClusterCouplings.Clear();
				
				foreach(var item in (value as System.Collections.Generic.IEnumerable<INmConfig_NmClusterCoupling>))
				{
					NmClusterCouplings.Add(item);
				}
				
				return(true);
			}
				
			if(propertyName=="NmIfEcus")
			{
				NmIfEcus.Clear();
				
				foreach(var item in (value as System.Collections.Generic.IEnumerable<INmEcu>))
				{
					NmIfEcus.Add(item);
				}
				
				return(true);
			}
				
			// false tells the caller that the name belongs to no property of this type or its base
			// types.
			return(false);
		}
		/// <summary>
		/// Deletes the specified child from the object. If the object is to be deleted, it is set to the deleted state instead.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		
		public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			if(objectToBeDeleted!=null)
			{
				// A non-null child first has all of its own children cleared, by passing null, and
				// is then flagged as deleted; the branches below only detach it from this object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted=true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if(objectToBeDeleted==null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((Foundation.IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				// For a specific object, the first slot that holds it is cleared and the method
				// stops. Slots are checked in the same order in which the visitor walks them.
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || LongName==objectToBeDeleted)
			{
				LongName=null;
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || Desc==objectToBeDeleted)
			{
				Desc=null;
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || AdminData==objectToBeDeleted)
			{
				AdminData=null;
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || Introduction==objectToBeDeleted)
			{
				Introduction=null;
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((Foundation.IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || VariationPoint==objectToBeDeleted)
			{
				VariationPoint=null;
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || NmClusters.Contains(objectToBeDeleted as INmConfig_NmCluster))
			{
				((Foundation.IAutosarObjectBase)NmClusters).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || NmClusterCouplings.Contains(objectToBeDeleted as INmConfig_NmClusterCoupling))
			{
				((Foundation.IAutosarObjectBase)NmClusterCouplings).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted!=null) return;
			}
				
			if(objectToBeDeleted==null || NmIfEcus.Contains(objectToBeDeleted as INmEcu))
			{
				((Foundation.IAutosarObjectBase)NmIfEcus).DeleteChild(objectToBeDeleted);
				return;
			}
				
			// Reached only for a non-null object that none of the slots holds.
			throw(new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."));
		}
		/// <summary>
		/// Write all attributes as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		
		public override void WriteElementsAsXml(Xml.XmlWriter xmlWriter)
		{
			// Inherited elements are written first. The elements below follow in the same fixed
			// order that ReadElementsFromXml expects, so reordering either side breaks reading
			// back what was written.
			base.WriteElementsAsXml(xmlWriter);
			
			// An absent variation point and empty collections produce no element at all, not even
			// an empty container.
			if(this.VariationPoint!=null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT",XmlFormatHelpers.ArNamespaceUrl);
				((Foundation.IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if(NmClusters.Count>0)
			{
				xmlWriter.WriteStartElement("NM-CLUSTERS",XmlFormatHelpers.ArNamespaceUrl);
				// The enumerator is walked by hand. Each inner loop writes a run of consecutive
				// items of one cluster kind, and every written item advances the enumerator; the
				// outer pass repeats while the last MoveNext found an item, so collection order is
				// kept. For [CAN a, FlexRay b, CAN c], pass one writes a then b, and pass two
				// writes c, whose MoveNext returns false, so no third pass begins.
				System.Collections.Generic.IEnumerator<INmConfig_NmCluster> e=NmClusters.GetEnumerator();
				bool flag=e.MoveNext();
				while(flag)
				{
					flag=false;
					// The XML element name for each item is chosen by its runtime interface type,
					// and the item then writes its own content inside that element.
					while(e.Current is ICanNmCluster)
					{
						ICanNmCluster item=(ICanNmCluster)e.Current;
						xmlWriter.WriteStartElement("CAN-NM-CLUSTER",XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag=e.MoveNext();
					}
			
					while(e.Current is IFlexrayNmCluster)
					{
						IFlexrayNmCluster item=(IFlexrayNmCluster)e.Current;
						xmlWriter.WriteStartElement("FLEXRAY-NM-CLUSTER",XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag=e.MoveNext();
					}
			
					while(e.Current is IJ1939NmCluster)
					{
						IJ1939NmCluster item=(IJ1939NmCluster)e.Current;
						xmlWriter.WriteStartElement("J-1939-NM-CLUSTER",XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag=e.MoveNext();
					}
			
					while(e.Current is ILinNmCluster)
					{
						ILinNmCluster item=(ILinNmCluster)e.Current;
						xmlWriter.WriteStartElement("LIN-NM-CLUSTER",XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag=e.MoveNext();
					}
			
					while(e.Current is IUdpNmCluster)
					{
						IUdpNmCluster item=(IUdpNmCluster)e.Current;
						xmlWriter.WriteStartElement("UDP-NM-CLUSTER",XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag=e.MoveNext();
					}
			
				}
				xmlWriter.WriteEndElement();
			}
			
			if(NmClusterCouplings.Count>0)
			{
				xmlWriter.WriteStartElement("NM-CLUSTER-COUPLINGS",XmlFormatHelpers.ArNamespaceUrl);
				// Uses the same run-by-run walk as for clusters, covering the three coupling
				// kinds.
				System.Collections.Generic.IEnumerator<INmConfig_NmClusterCoupling> e=NmClusterCouplings.GetEnumerator();
				bool flag=e.MoveNext();
				while(flag)
				{
					flag=false;
					while(e.Current is ICanNmClusterCoupling)
					{
						ICanNmClusterCoupling item=(ICanNmClusterCoupling)e.Current;
						xmlWriter.WriteStartElement("CAN-NM-CLUSTER-COUPLING",XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag=e.MoveNext();
					}
			
					while(e.Current is IFlexrayNmClusterCoupling)
					{
						IFlexrayNmClusterCoupling item=(IFlexrayNmClusterCoupling)e.Current;
						xmlWriter.WriteStartElement("FLEXRAY-NM-CLUSTER-COUPLING",XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag=e.MoveNext();
					}
			
					while(e.Current is IUdpNmClusterCoupling)
					{
						IUdpNmClusterCoupling item=(IUdpNmClusterCoupling)e.Current;
						xmlWriter.WriteStartElement("UDP-NM-CLUSTER-COUPLING",XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag=e.MoveNext();
					}
			
				}
				xmlWriter.WriteEndElement();
			}
			
			if(NmIfEcus.Count>0)
			{
				xmlWriter.WriteStartElement("NM-IF-ECUS",XmlFormatHelpers.ArNamespaceUrl);
				
				// The foreach casts every item to the concrete NmEcu class, so each entry must be
				// an NmEcu instance; any other INmEcu implementation makes the cast throw
				// InvalidCastException.
				foreach(NmEcu item in NmIfEcus)
				{
					xmlWriter.WriteStartElement("NM-ECU",XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				xmlWriter.WriteEndElement();
			}
			
		}
		/// <summary>
		/// Reads all internal sub nodes as XML.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read from.</param>
		
		public override void ReadElementsFromXml(Xml.XmlReader xmlReader)
		{
			// The base reads the inherited elements and leaves the reader on the next node. Each
			// block below consumes its element only if the reader is positioned on it, so these
			// elements are optional but must appear in this order.
			base.ReadElementsFromXml(xmlReader);
			
			if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="VARIATION-POINT")
			{
				// The newly created variation point replaces any earlier one and is parented to
				// this object before its content is read.
				this.VariationPoint=CreateVariationPoint();
				((Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Advances the reader once after the child's own read, so the next check looks at
				// the following node.
				xmlReader.Read();
			}
			
			if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="NM-CLUSTERS")
			{
				// An empty container such as <NM-CLUSTERS/> has no children and no end tag, so
				// only the final Read below runs, stepping past it.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
			
					// Each child element is dispatched by local name to a factory method that
					// appends a new cluster of the matching kind, which then reads its own
					// content. Parsed clusters are added to whatever the collection already holds;
					// nothing is cleared first.
					while(true)
					{
						if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="CAN-NM-CLUSTER")
						{
							
							((Foundation.IXmlFormat)NmClusters.AddNewCanNmCluster()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="FLEXRAY-NM-CLUSTER")
						{
							
							((Foundation.IXmlFormat)NmClusters.AddNewFlexrayNmCluster()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="J-1939-NM-CLUSTER")
						{
							
							((Foundation.IXmlFormat)NmClusters.AddNewJ1939NmCluster()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="LIN-NM-CLUSTER")
						{
							
							((Foundation.IXmlFormat)NmClusters.AddNewLinNmCluster()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="UDP-NM-CLUSTER")
						{
							
							((Foundation.IXmlFormat)NmClusters.AddNewUdpNmCluster()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// The loop ends only on this container's end tag; any other node is
							// handed to the shared unexpected-node handler together with the
							// container name.
							if(xmlReader.NodeType==Xml.XmlNodeType.EndElement && xmlReader.LocalName=="NM-CLUSTERS")
							{
								break;
							}
							else
							{
								Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"NM-CLUSTERS");
							}
						}
					}
				}
				
				// Steps past the container's end tag, or past the empty element.
				xmlReader.Read();
			}
			
			if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="NM-CLUSTER-COUPLINGS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
			
					// Uses the same dispatch as for clusters, limited to the three coupling kinds.
					while(true)
					{
						if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="CAN-NM-CLUSTER-COUPLING")
						{
							
							((Foundation.IXmlFormat)NmClusterCouplings.AddNewCanNmClusterCoupling()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="FLEXRAY-NM-CLUSTER-COUPLING")
						{
							
							((Foundation.IXmlFormat)NmClusterCouplings.AddNewFlexrayNmClusterCoupling()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="UDP-NM-CLUSTER-COUPLING")
						{
							
							((Foundation.IXmlFormat)NmClusterCouplings.AddNewUdpNmClusterCoupling()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if(xmlReader.NodeType==Xml.XmlNodeType.EndElement && xmlReader.LocalName=="NM-CLUSTER-COUPLINGS")
							{
								break;
							}
							else
							{
								Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"NM-CLUSTER-COUPLINGS");
							}
						}
					}
				}
				
				xmlReader.Read();
			}
			
			if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="NM-IF-ECUS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
			
					while(true)
					{
						// Every NM-ECU child becomes a new entry created by AddNew, in document
						// order.
						if(xmlReader.NodeType==Xml.XmlNodeType.Element && xmlReader.LocalName=="NM-ECU")
						{
							
							((Foundation.IXmlFormat)NmIfEcus.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if(xmlReader.NodeType==Xml.XmlNodeType.EndElement && xmlReader.LocalName=="NM-IF-ECUS")
							{
								break;
							}
							else
							{
								Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader,this,"NM-IF-ECUS");
							}
						}
					}
				}
				
				// Leaves the reader on the node after NM-IF-ECUS for whatever code reads next.
				xmlReader.Read();
			}
		}
	}
	
}
