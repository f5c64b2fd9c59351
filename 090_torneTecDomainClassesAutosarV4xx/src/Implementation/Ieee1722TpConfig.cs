/*
 * Models an IEEE 1722 TP configuration as an identifiable AUTOSAR object with three children of
 * its own: an optional variation point, a communication cluster reference and a collection of
 * conditional connection references, the last two created on first access. The same children are
 * handled by each generic mechanism: short-name lookup through the indexer, visitor traversal,
 * reflective get and set by property name, child deletion, and XML writing and reading. Each
 * override first delegates to the base class for the inherited members and then handles its own
 * members in a fixed order. The XML reader tests each element once, in the order the writer emits
 * them, so the two must keep the same sequence.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class Ieee1722TpConfig
        : AutosarIdentifiableObject
        , IIeee1722TpConfig
	{
		/// <summary>
		/// Optional child; assigning it through the property also makes this object its parent.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on first access by the property getter, so the getter never returns null even
		/// though the field starts as null.
		/// </summary>
		private ICommunicationClusterObjectRef _communicationClusterRef;
		/// <summary>
		/// Created on first access, like the cluster reference, with this object as the
		/// collection's parent.
		/// </summary>
		private IIeee1722TpConnectionRefConditionalCollection _tpConnections;
				
		public Ieee1722TpConfig() {}
		
		public Ieee1722TpConfig(IAutosarObjectBase parent) : base(parent) {}
				
		public Ieee1722TpConfig(string shortName) : base(shortName) {}				
				
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// The field is stored first; a null value only clears it.
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}			
		}
		
		public ICommunicationClusterObjectRef CommunicationClusterRef
		{
			get { return _communicationClusterRef ?? (_communicationClusterRef = new CommunicationClusterObjectRef(this)); }
		}
		
		public IIeee1722TpConnectionRefConditionalCollection TpConnections
		{
			get { return _tpConnections ?? (_tpConnections = new Ieee1722TpConnectionRefConditionalCollection(this)); }
		}
		
		/// <summary>
		/// Resolves a short name by searching the child containers in a fixed order and returning
		/// the first non-null hit: description, admin data, introduction, annotations, variation
		/// point, then the connections. The communication cluster reference is not searched, and
		/// null is returned when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
						return result;
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
						return result;
				}
                if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
						return result;
				}
				// Unlike the optional parts above, Annotations is read without a null check.
				result = this.Annotations[shortName];
				if (result != null)
					return result;
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
						return result;
				}
				// Reading TpConnections here creates the collection if it did not exist yet.
				result = this.TpConnections[shortName];
				if (result != null)
					return result;
				return null;
			}
		}
		
		/// <summary>
		/// Replaces any existing variation point with a new one from the factory; the property
		/// setter makes this object its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Deleted objects are skipped together with their children. The level is raised before the
		/// children and lowered afterwards, so children are visited only while CurrentLevel stays
		/// at or below MaxLevel. For example, if CurrentLevel equals MaxLevel on entry, it becomes
		/// MaxLevel + 1 and only this object is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel ++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// The getter creates the reference on demand, so this null check always passes and the
			// reference is visited whenever the depth allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationClusterRef != null)
				CommunicationClusterRef.AcceptVisitor(visitor, "CommunicationClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpConnections.Count > 0)
				TpConnections.AcceptVisitor(visitor, "TpConnections");
			visitor.CurrentLevel --;
		}
		
		/// <summary>
		/// Built on the first read of TypeDescriptor and reused afterwards.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public new static ITypeDescriptor TypeDescriptor { get
		{
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(Ieee1722TpConfig));
				_typeDescriptor.XsdName = "IEEE-1722-TP-CONFIG";
				_typeDescriptor.QualifiedName = "IEEE1722TpConfig";
			 	_typeDescriptor.Description = "Definition of the IEEE1722Tp protocol. [LifeCycleStatus = CANDIDATE!!!]";
				_typeDescriptor.RecommendedPackage = "TpConfigs";
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "candidate";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConfigHelper.TypeDescriptor);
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
				// Each property descriptor is taken from the helper of the interface that declares
				// that property.
				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				_typeDescriptor.PropertyDescriptors.Add(ITpConfigHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
				_typeDescriptor.PropertyDescriptors.Add(IIeee1722TpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);
			}
			return _typeDescriptor;
		}}
		
		public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }			
		
		/// <summary>
		/// The base class resolves inherited properties first; only names it does not know reach
		/// the switch, and unknown names leave found false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;
				case "CommunicationClusterRef":
					found = true;
					return CommunicationClusterRef;
				case "TpConnections":
					found = true;
					return TpConnections;
				default:
					found = false;
					return null;
			}
		}
		
		/// <summary>
		/// Returns true when the name was handled. CommunicationClusterRef cannot be replaced and
		/// throws. TpConnections is replaced by clearing the collection and adding each element of
		/// the given sequence.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				case "CommunicationClusterRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722TpConfig.CommunicationClusterRef' is readonly.");
				case "TpConnections":
					TpConnections.Clear();
					foreach (var tmpObj in (value as System.Collections.Generic.IEnumerable<IIeee1722TpConnectionRefConditional>))
						TpConnections.Add(tmpObj);
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Given a child, it first lets that child delete its own children and marks it deleted,
		/// then detaches it from whichever slot holds it. A non-null object found in no slot
		/// throws. The communication cluster reference has no branch here, so passing it ends in
		/// the exception.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child clear all of its own children in turn.
				objectToBeDeleted.DeleteChild(null);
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
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TpConnections.Contains(objectToBeDeleted as IIeee1722TpConnectionRefConditional))
			{
				TpConnections.DeleteChild(objectToBeDeleted);
				// This last branch returns both for a single child and for the null case.
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Writes its own child elements after the base class's elements, in the order the reader
		/// expects. The cluster reference is written only when its target path is non-empty, and
		/// the connections wrapper only when the collection has items.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (CommunicationClusterRef != null && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				CommunicationClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TpConnections.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
				// The loop casts each item to the concrete class, so every element in the
				// collection must be of that type.
				foreach (Ieee1722TpConnectionRefConditional tmpObj in TpConnections)
				{
					xmlWriter.WriteStartElement("IEEE-1722-TP-CONNECTION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					tmpObj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// After the base members are read, each optional element is taken only if it is the
		/// current node. After each one the reader moves past its end, so the next check sees the
		/// following sibling.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already assigned the property, so this assignment
				// stores the same object again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
			{
				CommunicationClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
			{
				// An empty TP-CONNECTIONS element has no end tag, so the inner loop is skipped and
				// only the final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IEEE-1722-TP-CONNECTION-REF-CONDITIONAL")
						{
							// AddNew creates and appends an item, which then fills itself from the
							// current element.
							var tmpObj2 = (IXmlFormat)TpConnections.AddNew();
							tmpObj2.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-CONNECTIONS")
							break;
						// Any other node inside the wrapper goes to the shared handler. For such
						// nodes the loop advances only through this call.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTIONS");
					}
				}
				// Moves past the wrapper's end tag, or past the empty element.
				xmlReader.Read();
			}
		}
    }
}
#pragma warning restore 1591
