/*
 * Holds one FlexRay transport-protocol configuration as an in-memory object tree: an optional
 * variation point, a cluster reference, and six child collections that are created on first
 * access. The same members can be reached by short name through the indexer and by property name
 * through GetPropertyValue and SetPropertyValue. AcceptVisitor walks them, DeleteChild removes
 * them, and a type descriptor built once on first use describes them as metadata.
 * WriteElementsAsXml and ReadElementsFromXml both handle the base class first, then the members in
 * one fixed order: variation point, cluster reference, then the pool, address, connection,
 * connection-control, ECU and node collections. The reader only takes an element when it is the
 * current node, so the input must follow that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.ComponentModel;
	using System.Xml;
    using System.Xml.XPath;
    using System.Collections.Generic;


	/// <summary>
	/// This element defines exactly one FlexRay ISO TP Configuration. One FlexRayTpConfig element shall be created for each FlexRay Network in the System that uses FlexRay Iso Tp.

	/// </summary>
	public class FlexrayTpConfig : AutosarIdentifiableObject, IHasVariationPoint, ITpConfig, IFibexElement, IFlexrayTpConfig, GalroDorPackage_Element
	{

		#region Implementation of IHasVariationPointHelper.IHasVariationPointHelper
		/// <summary>
		/// Backing field for the optional variation point; null means the VARIATION-POINT child
		/// element is absent.
		/// </summary>
		private IVariationPoint _variationPoint = null;

		/// <summary>
		/// <para>

		/// Returns or sets the child element "VARIATION-POINT". Returns null if the optional child element does not exist.</para>
		/// </summary>
    	public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// The setter also points the new child's ParentElement at this object so the child
				// knows its owner. Assigning null only clears the field and leaves the old child's
				// ParentElement as it was.
				_variationPoint = value;
				if (value != null) value.ParentElement = this;
			}
		}

		#endregion





		#region Implementation of ITpConfigHelper.ITpConfigHelper
		/// <summary>
		/// Stays null until CommunicationClusterRef is first read. There is no setter, so after
		/// creation the same reference object is kept and callers change its target rather than
		/// replacing it.
		/// </summary>
		private ICommunicationClusterObjectRef _communicationClusterRef = null;

		/// <summary>
		/// <para>
		/// This element defines to which CommunicationCluster a TpConfig belongs. It is the 

		/// relation between FlexRayCommunicationConnector and FlexrayTpConfig.</para>
		/// </summary>
		/// <remarks>

		/// config: 1..1 [TPS_MSR_04518]
		/// </remarks>
    	public ICommunicationClusterObjectRef CommunicationClusterRef
		{
			get
			{
				// Because it is created on demand, the getter never returns null. Every later
				// access, including the XML reader and writer, works on this same instance owned
				// by this config.
				if (_communicationClusterRef == null) _communicationClusterRef = new CommunicationClusterObjectRef(this);
				return _communicationClusterRef;
			}
		}

		#endregion



		#region Implementation of IFlexrayTpConfigHelper.IFlexrayTpConfigHelper
		/// <summary>
		/// Each collection backing field below follows the same rule: it stays null until its
		/// property is first read, and is then constructed with this object as owner and cached.
		/// </summary>
		private IFlexrayTpPduPoolCollection _pduPools;

		/// <summary>
		/// <para>

		/// Returns the child element collection of "PDU-POOLS".</para>
		/// </summary>
		/// <remarks>
		/// config: 0..* [TPS_MSR_04546]
		/// </remarks>
		public IFlexrayTpPduPoolCollection PduPools
		{
			get
			{
				if (_pduPools == null) _pduPools = new FlexrayTpPduPoolCollection(this);
				return _pduPools;
			}
		}

		private ITpAddressCollection _tpAddresss;

		/// <summary>
		/// <para>

		/// Returns the child element collection of "TP-ADDRESSS".</para>
		/// </summary>
		/// <remarks>
		/// atpAggregation: shortName is not unique, since TpAddress may be used in multiple TpNodes. [TPS_MSR_01258]
		/// </remarks>
		public ITpAddressCollection TpAddresss
		{
			get
			{
				if (_tpAddresss == null) _tpAddresss = new TpAddressCollection(this);
				return _tpAddresss;
			}
		}

		private IFlexrayTpConnectionCollection _tpConnections;

		/// <summary>
		/// <para>

		/// Returns the child element collection of "TP-CONNECTIONS".</para>
		/// </summary>
		/// <remarks>
		/// config: 1..* [TPS_MSR_04547]
		/// </remarks>
		public IFlexrayTpConnectionCollection TpConnections
		{
			get
			{
				if (_tpConnections == null) _tpConnections = new FlexrayTpConnectionCollection(this);
				return _tpConnections;
			}
		}

		private IFlexrayTpConnectionControlCollection _tpConnectionControls;

		/// <summary>
		/// <para>

		/// Returns the child element collection of "TP-CONNECTION-CONTROLS".</para>
		/// </summary>
		/// <remarks>

		/// config: 0..* [TPS_MSR_04548]
		/// </remarks>
		public IFlexrayTpConnectionControlCollection TpConnectionControls
		{
			get
			{
				if (_tpConnectionControls == null) _tpConnectionControls = new FlexrayTpConnectionControlCollection(this);
				return _tpConnectionControls;
			}
		}

		private IFlexrayTpEcuCollection _tpEcus;

		/// <summary>
		/// <para>

		/// Returns the child element collection of "TP-ECUS".</para>
		/// </summary>
		/// <remarks>

		/// config: 1..* [TPS_MSR_04549]
		/// </remarks>
		public IFlexrayTpEcuCollection TpEcus
		{
			get
			{
				if (_tpEcus == null) _tpEcus = new FlexrayTpEcuCollection(this);
				return _tpEcus;
			}
		}

		private IFlexrayTpNodeCollection _tpNodes;

		/// <summary>
		/// <para>

		/// Returns the child element collection of "TP-NODES".</para>
		/// </summary>
		/// <remarks>

		/// config: 1..* [TPS_MSR_04550]
		/// </remarks>
		public IFlexrayTpNodeCollection TpNodes
		{
			get
			{
				if (_tpNodes == null) _tpNodes = new FlexrayTpNodeCollection(this);
				return _tpNodes;
			}
		}

		#endregion



		/// <summary>
		/// Resolves a short name by searching the children in a fixed order: PDU pools, addresses,
		/// connection controls and nodes first; then description, admin data, introduction,
		/// annotations and the variation point; connections and ECUs last. The first non-null hit
		/// wins, so if two children share a short name, the one searched earlier is returned. Null
		/// means nothing matched. Reading the collections here creates any that did not yet exist.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject aObj;
				aObj = PduPools[shortName];
				if (aObj != null) return aObj;
				aObj = TpAddresss[shortName];
				if (aObj != null) return aObj;
				aObj = TpConnectionControls[shortName];
				if (aObj != null) return aObj;
				aObj = TpNodes[shortName];
				if (aObj != null) return aObj;
				// Single optional children are null-checked before indexing. The collections are
				// never null because of their lazy getters, so they are indexed directly.
				if (Desc != null)
				{
					aObj = Desc[shortName];
					if (aObj != null) return aObj;
				}
				if (AdminData != null)
				{
					aObj = AdminData[shortName];
					if (aObj != null) return aObj;
				}
				if (Introduction != null)
				{
					aObj = Introduction[shortName];
					if (aObj != null) return aObj;
				}
				aObj = Annotations[shortName];
				if (aObj != null) return aObj;
				if (VariationPoint != null)
				{
					aObj = VariationPoint[shortName];
					if (aObj != null) return aObj;
				}
				aObj = TpConnections[shortName];
				if (aObj != null) return aObj;
				aObj = TpEcus[shortName];
				if (aObj != null) return aObj;
				return null;
			}
		}

		#region Public methods and constructors



		/// <summary>
		/// Method to create the object referenced by the property "VariationPoint"
		/// </summary>
		/// <returns>The newly created object</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh one from the V4xx factory.
			// Assigning through the property sets the child's parent link, and the returned object
			// is the one now stored.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region Implementation of IAutosarObjectBase

		/// <summary>
		/// Visits this object first, then raises CurrentLevel by one while visiting the children
		/// and lowers it again at the end, which gives a depth-first walk. A child is visited only
		/// if it is present or non-empty and CurrentLevel does not exceed MaxLevel. For example,
		/// entering at level 0 with MaxLevel 0 raises the level to 1, so no child is visited. A
		/// deleted object returns at once, so neither it nor its children are reported.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// Reading CommunicationClusterRef here goes through its lazy getter, so the reference
			// object is created if it did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationClusterRef != null) CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
			// Each collection is passed its property name as the role string, so the visitor can
			// tell which member a child came from.
			if (visitor.CurrentLevel <= visitor.MaxLevel && PduPools.Count > 0) PduPools.AcceptVisitor(visitor, "PduPools");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpAddresss.Count > 0) TpAddresss.AcceptVisitor(visitor, "TpAddresss");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpConnections.Count > 0) TpConnections.AcceptVisitor(visitor, "TpConnections");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpConnectionControls.Count > 0) TpConnectionControls.AcceptVisitor(visitor, "TpConnectionControls");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpEcus.Count > 0) TpEcus.AcceptVisitor(visitor, "TpEcus");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpNodes.Count > 0) TpNodes.AcceptVisitor(visitor, "TpNodes");
			visitor.CurrentLevel--;
		}

		#region Metadata

		/// <summary>
		/// Cached descriptor shared by all instances; it is filled on the first read of
		/// TypeDescriptor and returned unchanged afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (null == _typeDescriptor)
				{
					// The descriptor records the XSD element name, base type, realized interfaces
					// and the eight properties this class adds. GetTypeDescriptor hands out the
					// same object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FlexrayTpConfig));
					_typeDescriptor.XsdName = "FLEXRAY-TP-CONFIG";
					_typeDescriptor.QualifiedName = "FlexrayTpConfig";
					_typeDescriptor.Description = "This element defines exactly one FlexRay ISO TP Configuration. One FlexRayTpConfig element shall be created for each FlexRay Network in the System that uses FlexRay Iso Tp.";
					_typeDescriptor.RecommendedPackage = "TpConfigs";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayTpConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are not built here but taken from the helper
					// interfaces' descriptors by exact property name. Renaming a property in a
					// helper means changing the matching key here as well.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ITpConfigHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConfigHelper.TypeDescriptor.PropertyDescriptors["PduPools"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpAddresss"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnectionControls"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpEcus"]);
					_typeDescriptor.PropertyDescriptors.Add(IFlexrayTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpNodes"]);
				}
				return _typeDescriptor;
			}
		}

		#endregion

        #region Constructors

		/// <summary>
		/// Each constructor only forwards to the base, either with no arguments, with an owning
		/// parent, or with an initial short name. No children are created here; they appear lazily
		/// on first access.
		/// </summary>
		public FlexrayTpConfig() : base()
        {
        }

        public FlexrayTpConfig(IAutosarObjectBase parent) : base(parent)
        {
        }

		public FlexrayTpConfig(string shortName) : base(shortName)
		{
		}
		#endregion

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null object first clears all of its own children through DeleteChild(null) and
			// is flagged IsDeleted. The members are then searched in order, and the first one
			// holding the object removes it and returns.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every test in this method is true and no early return fires.
			// Each member is cleared or emptied in turn down to TpNodes; the cluster reference is
			// not among them.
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
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PduPools.Contains(objectToBeDeleted as IFlexrayTpPduPool))
			{
				PduPools.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TpAddresss.Contains(objectToBeDeleted as ITpAddress))
			{
				TpAddresss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TpConnections.Contains(objectToBeDeleted as IFlexrayTpConnection))
			{
				TpConnections.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TpConnectionControls.Contains(objectToBeDeleted as IFlexrayTpConnectionControl))
			{
				TpConnectionControls.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TpEcus.Contains(objectToBeDeleted as IFlexrayTpEcu))
			{
				TpEcus.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The last member has no early return. A non-null object that none of the members hold
			// falls through to the exception below.
			if (objectToBeDeleted == null || TpNodes.Contains(objectToBeDeleted as IFlexrayTpNode))
			{
				TpNodes.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Only reached with a non-null argument, because a null argument always takes the
				// branch above.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion

		#region Implementation of IAutosarObject

		/// <summary>
		/// Instance access to the shared static descriptor, so callers holding an IAutosarObject
		/// get the same metadata as the static property.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base properties are tried first, so a name the base handles never reaches the checks
		/// below. found is set true exactly when a local name matches; otherwise it is false and
		/// null is returned. Returning the reference or a collection creates it if it did not yet
		/// exist.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
            if (propertyName == "VariationPoint")
            {
                found = true;
			    return VariationPoint;
			}
			if (propertyName == "CommunicationClusterRef")
			{
				found = true;
				return CommunicationClusterRef;
			}
			if (propertyName == "PduPools")
			{
				found = true;
				return PduPools;
			}
			if (propertyName == "TpAddresss")
			{
				found = true;
				return TpAddresss;
			}
			if (propertyName == "TpConnections")
			{
				found = true;
				return TpConnections;
			}
			if (propertyName == "TpConnectionControls")
			{
				found = true;
				return TpConnectionControls;
			}
			if (propertyName == "TpEcus")
			{
				found = true;
				return TpEcus;
			}
			if (propertyName == "TpNodes")
			{
				found = true;
				return TpNodes;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Uses the same precedence as GetPropertyValue: the base first, then the local names.
		/// Returning false tells the caller the name is unknown here.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of another type into null, and assigning null removes
                // the variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
			if (propertyName == "CommunicationClusterRef")
			{
				// The cluster reference cannot be replaced by name. Its target has to be changed
				// on the existing reference object instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayTpConfig.CommunicationClusterRef' is readonly.");
			}
			// Collection properties are replaced as a whole. The collection is cleared, then each
			// item of value is added in enumeration order. For example, passing a list of two
			// pools leaves PduPools holding exactly those two.
			if (propertyName == "PduPools")
			{
				// Re-add all items
				PduPools.Clear();
				// value is cast to an enumerable of the collection's element type. Each item is
				// then added to the collection this object owns.
				foreach (IFlexrayTpPduPool item in (value as System.Collections.Generic.IEnumerable<IFlexrayTpPduPool>))
				{
					PduPools.Add(item);
				}
				return true;
			}
			if (propertyName == "TpAddresss")
			{
				// Re-add all items
				TpAddresss.Clear();
				foreach (ITpAddress item in (value as System.Collections.Generic.IEnumerable<ITpAddress>))
				{
					TpAddresss.Add(item);
				}
				return true;
			}
			if (propertyName == "TpConnections")
			{
				// Re-add all items
				TpConnections.Clear();
				foreach (IFlexrayTpConnection item in (value as System.Collections.Generic.IEnumerable<IFlexrayTpConnection>))
				{
					TpConnections.Add(item);
				}
				return true;
			}
			if (propertyName == "TpConnectionControls")
			{
				// Re-add all items
				TpConnectionControls.Clear();
				foreach (IFlexrayTpConnectionControl item in (value as System.Collections.Generic.IEnumerable<IFlexrayTpConnectionControl>))
				{
					TpConnectionControls.Add(item);
				}
				return true;
			}
			if (propertyName == "TpEcus")
			{
				// Re-add all items
				TpEcus.Clear();
				foreach (IFlexrayTpEcu item in (value as System.Collections.Generic.IEnumerable<IFlexrayTpEcu>))
				{
					TpEcus.Add(item);
				}
				return true;
			}
			if (propertyName == "TpNodes")
			{
				// Re-add all items
				TpNodes.Clear();
				foreach (IFlexrayTpNode item in (value as System.Collections.Generic.IEnumerable<IFlexrayTpNode>))
				{
					TpNodes.Add(item);
				}
				return true;
			}
			return false;
		}
		#region Codec 

		/// <summary>
		/// Writes the base elements first, then this class's members in the order
		/// ReadElementsFromXml expects. Every element uses the AUTOSAR namespace URL from
		/// XmlFormatHelpers.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
            // Write property VariationPoint
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			// Write property CommunicationClusterRef
			if (CommunicationClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)CommunicationClusterRef).TargetPath))
			{
				// The reference is written only when its target path is non-empty, so a reference
				// that was only created by the lazy getter produces no element.
				xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CommunicationClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Write collection property PduPools
			if (PduPools.Count > 0)
			{
				// An empty collection writes no wrapper element at all. A non-empty one writes its
				// wrapper with one typed element per child; for example, two pools become
				// PDU-POOLS holding two FLEXRAY-TP-PDU-POOL elements.
				xmlWriter.WriteStartElement("PDU-POOLS", XmlFormatHelpers.ArNamespaceUrl);
				// The loop variable is the concrete class, so each item is cast to it in order to
				// call its WriteAsXml.
				foreach (FlexrayTpPduPool item in PduPools)
				{
					xmlWriter.WriteStartElement("FLEXRAY-TP-PDU-POOL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Write collection property TpAddresss
			if (TpAddresss.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (TpAddress item in TpAddresss)
				{
					xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Write collection property TpConnections
			if (TpConnections.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (FlexrayTpConnection item in TpConnections)
				{
					xmlWriter.WriteStartElement("FLEXRAY-TP-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Write collection property TpConnectionControls
			if (TpConnectionControls.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-CONNECTION-CONTROLS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (FlexrayTpConnectionControl item in TpConnectionControls)
				{
					xmlWriter.WriteStartElement("FLEXRAY-TP-CONNECTION-CONTROL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Write collection property TpEcus
			if (TpEcus.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-ECUS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (FlexrayTpEcu item in TpEcus)
				{
					xmlWriter.WriteStartElement("FLEXRAY-TP-ECU", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Write collection property TpNodes
			if (TpNodes.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-NODES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (FlexrayTpNode item in TpNodes)
				{
					xmlWriter.WriteStartElement("FLEXRAY-TP-NODE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the base elements first, then expects the reader on the next sibling element. Each
		/// block acts only if the current node is its own element and otherwise leaves the reader
		/// where it is. Absent optional elements are simply passed over, and an element that
		/// appears out of this order is not taken up by these blocks.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
            // Read property VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object in the property and returns
                // it. The object then reads its own content from the reader.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader on after the child has read itself, so the next block can test
                // the following sibling as the current node.
                xmlReader.Read();
            }
			// Read property CommunicationClusterRef
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF"))
			{
				((IXmlFormat)CommunicationClusterRef).ReadFromXml(xmlReader);
				// The reference content was read into the lazily created reference object rather
				// than into a new one. Read then advances to the next sibling.
				xmlReader.Read();
			}
			// Read collection property PduPools
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-POOLS"))
			{
				// A self-closing wrapper such as an empty PDU-POOLS element has no children and no
				// separate end tag. The loop is skipped, and only the final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends only at this wrapper's end tag. Each matching item creates a
					// new child through AddNew and reads into it. Any other node goes to
					// HandleUnexpectedXmlNode, and the loop relies on that call moving the reader
					// or throwing.
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-PDU-POOL"))
						{
							((IXmlFormat)PduPools.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PDU-POOLS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-POOLS");
						}
					}
				}
				// Steps past the end tag, or past the self-closing wrapper, to the next sibling
				// for the following block.
				xmlReader.Read();
			}
			// Read collection property TpAddresss
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ADDRESSS"))
			{
				// Same pattern as PDU-POOLS: an empty wrapper skips the loop, and each TP-ADDRESS
				// item becomes a new child through AddNew.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ADDRESS"))
						{
							((IXmlFormat)TpAddresss.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TP-ADDRESSS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-ADDRESSS");
						}
					}
				}
				// Leaves the reader on the element after TP-ADDRESSS, where the connection block
				// looks next.
				xmlReader.Read();
			}
			// Read collection property TpConnections
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-CONNECTIONS"))
			{
				// Same pattern for TP-CONNECTIONS, creating one child per FLEXRAY-TP-CONNECTION
				// until the wrapper's end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-CONNECTION"))
						{
							((IXmlFormat)TpConnections.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TP-CONNECTIONS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTIONS");
						}
					}
				}
				xmlReader.Read();
			}
			// Read collection property TpConnectionControls
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-CONNECTION-CONTROLS"))
			{
				// Same pattern for TP-CONNECTION-CONTROLS with FLEXRAY-TP-CONNECTION-CONTROL
				// items. An empty wrapper adds no children.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-CONNECTION-CONTROL"))
						{
							((IXmlFormat)TpConnectionControls.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TP-CONNECTION-CONTROLS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTION-CONTROLS");
						}
					}
				}
				xmlReader.Read();
			}
			// Read collection property TpEcus
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ECUS"))
			{
				// Same pattern for TP-ECUS with FLEXRAY-TP-ECU items; other nodes inside the
				// wrapper go to HandleUnexpectedXmlNode.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-ECU"))
						{
							((IXmlFormat)TpEcus.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TP-ECUS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-ECUS");
						}
					}
				}
				xmlReader.Read();
			}
			// Read collection property TpNodes
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-NODES"))
			{
				// TP-NODES is the last member read here, matching its last place in the writer's
				// order.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-TP-NODE"))
						{
							((IXmlFormat)TpNodes.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TP-NODES"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-NODES");
						}
					}
				}
				// Leaves the reader past the node collection, so whatever element follows is
				// handled by the caller.
				xmlReader.Read();
			}
		}

		#endregion
		#endregion
	}
}
