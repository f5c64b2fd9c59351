/*
 * Models an AUTOSAR element that groups references to consumed and provided service instances,
 * with an optional variation point, on top of the identifiable-object base. Both reference
 * collections are created lazily with the group as their parent, and the variation point is linked
 * back to the group through its setter. Name lookup, visiting, generic property access, deletion
 * and XML reading and writing handle the inherited members first. They then handle this class's
 * three members in one fixed order: variation point, consumed references, provided references.
 * Reading expects the XML elements in the same order that writing produces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ConsumedProvidedServiceInstanceGroup : AutosarIdentifiableObject, IConsumedProvidedServiceInstanceGroup
	{
		private IVariationPoint			_variationPoint;
		/// <summary>
		/// Null until the first read of ConsumedServiceInstances; nothing else in this class
		/// assigns it.
		/// </summary>
		private IConsumedServiceInstanceRefConditionalCollection _consumedServiceInstances;
		private IProvidedServiceInstanceRefConditionalCollection _providedServiceInstances;
		/// <summary>
		/// Shared by all instances and built on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor	_typeDescriptor;

		#region Constructor
		public ConsumedProvidedServiceInstanceGroup()
				:base()
		{
		}
		public ConsumedProvidedServiceInstanceGroup(IAutosarObjectBase parent)
				:base(parent)
		{
		}
		public ConsumedProvidedServiceInstanceGroup(string shortName)
				:base(shortName)
		{
		}
		#endregion
		#region Property methods
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Null is allowed and only clears the field; a non-null point gets this group as
				// its parent element.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		public IConsumedServiceInstanceRefConditionalCollection ConsumedServiceInstances
		{
			get 
			{ 
				// Any read creates the collection, even a read of Count in the visitor or writer,
				// so callers never get null.
				if (_consumedServiceInstances == null)
				{
					_consumedServiceInstances = new ConsumedServiceInstanceRefConditionalCollection(this);
				}
				return _consumedServiceInstances; 
			}
		}
		public IProvidedServiceInstanceRefConditionalCollection ProvidedServiceInstances
		{
			get 
			{ 
				if (_providedServiceInstances == null)
				{
					_providedServiceInstances = new ProvidedServiceInstanceRefConditionalCollection(this);
				}
				return _providedServiceInstances; 
			}
		}
		/// <summary>
		/// Searches each child by short name in a fixed order and returns the first hit, or null
		/// when none matches. For example, if both Desc and the consumed collection answer a name,
		/// the Desc result wins. Reading the two collections here creates them if they don't exist
		/// yet.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] 
		{ 
			get 
			{
				IAutosarReferrableObject foundObject;

				if (Desc != null)
				{
					foundObject = Desc[shortName]; 
					if (foundObject != null) 
						return foundObject; 
				}

				if (AdminData != null)
				{ 
					foundObject = AdminData[shortName]; 
					if (foundObject != null) 
						return foundObject; 
				} 
				
				if (Introduction != null)
				{ 
					foundObject = Introduction[shortName]; 
					if (foundObject != null) 
						return foundObject; 
				} 
				
				foundObject = Annotations[shortName]; 
				if (foundObject != null) 
					return foundObject;

				if (VariationPoint != null)
				{ 
					foundObject = VariationPoint[shortName]; 
					if (foundObject != null) 
						return foundObject; 
				} 
				
				foundObject = ConsumedServiceInstances[shortName]; 
				if (foundObject != null) 
					return foundObject;

				foundObject = ProvidedServiceInstances[shortName]; 
				if (foundObject != null) 
					return foundObject;
	
			return null;
			}
		}
		#endregion
		#region Create methods
			/// <summary>
			/// Replaces any current variation point with a new one from the factory; assigning
			/// through the setter makes the group its parent.
			/// </summary>
			public IVariationPoint CreateVariationPoint()
			{
				VariationPoint = V4xxMain.Factory.CreateVariationPoint();
				return VariationPoint;
			}

		#endregion
		#region Visitor methods
			public override void AcceptVisitor(IVisitor visitor, string role = null)
			{
				// A deleted group is skipped entirely, children included, and the visitor depth is
				// left unchanged.
				if (IsDeleted == true)
					return;

				visitor.Visit(this, role);
				// Children are visited one level deeper, and each is visited only while that depth
				// is within MaxLevel. With MaxLevel 0 and CurrentLevel 0, Visit sees this group,
				// the depth becomes 1, and no child is visited.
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
				if (visitor.CurrentLevel <= visitor.MaxLevel && ConsumedServiceInstances.Count > 0)
				{
					ConsumedServiceInstances.AcceptVisitor(visitor, "ConsumedServiceInstances");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && ProvidedServiceInstances.Count > 0)
				{
					ProvidedServiceInstances.AcceptVisitor(visitor, "ProvidedServiceInstances");
				}

				// Restores the depth so that siblings visited after this group start at the same
				// level.
				visitor.CurrentLevel--;
			}
		#endregion
		#region TypeDescriptor methods
		/// <summary>
		/// Built once and cached in the static field. The three property descriptors are looked up
		/// from the interface helpers' descriptors by property name.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor( typeof(ConsumedProvidedServiceInstanceGroup) );
			  		_typeDescriptor.XsdName = "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP";
					_typeDescriptor.QualifiedName = "ConsumedProvidedServiceInstanceGroup";
					_typeDescriptor.Description = "The AUTOSAR ServiceDiscovery is able to start and to stop ClientServices and ServerServices,respectively, at runtime. A SdServiceGroup contains several ClientServices and ServerServices, respectively.";
					_typeDescriptor.RecommendedPackage = "ConsumedProvidedServiceInstanceGroups";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IConsumedProvidedServiceInstanceGroupHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );
					_typeDescriptor.PropertyDescriptors.Add( IConsumedProvidedServiceInstanceGroupHelper.TypeDescriptor.PropertyDescriptors["ConsumedServiceInstances"] );
					_typeDescriptor.PropertyDescriptors.Add( IConsumedProvidedServiceInstanceGroupHelper.TypeDescriptor.PropertyDescriptors["ProvidedServiceInstances"] );
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region GetPropertyValue methods
		/// <summary>
		/// Base properties take precedence, so only names the base did not find are matched here.
		/// Unknown names leave found false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return result;

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "ConsumedServiceInstances")
			{
				found = true;
				return ConsumedServiceInstances;
			}
			if (propertyName == "ProvidedServiceInstances")
			{
				found = true;
				return ProvidedServiceInstances;
			}

			found = false;
			return null;
		}
		#endregion
		#region SetPropertyValue methods
		/// <summary>
		/// Returns true when the base or this class handled the name, and false for an unknown
		/// name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "ConsumedServiceInstances")
			{
				// The collection is cleared and then refilled from value, so afterwards it holds
				// exactly value's items in their enumeration order.
				ConsumedServiceInstances.Clear();
				IEnumerable<IConsumedServiceInstanceRefConditional> collection = 
					value as IEnumerable<IConsumedServiceInstanceRefConditional>;
				IEnumerator<IConsumedServiceInstanceRefConditional> enumerator = collection.GetEnumerator();
				while(enumerator.MoveNext() == true)
				{
					IConsumedServiceInstanceRefConditional current = enumerator.Current;
					ConsumedServiceInstances.Add(current);
				}
				return true;
			}
			if (propertyName == "ProvidedServiceInstances")
			{
				// Same clear-and-refill as for the consumed references.
				ProvidedServiceInstances.Clear();
				IEnumerable<IProvidedServiceInstanceRefConditional> collection = 
					value as IEnumerable<IProvidedServiceInstanceRefConditional>;
				IEnumerator<IProvidedServiceInstanceRefConditional> enumerator = collection.GetEnumerator();
				while(enumerator.MoveNext() == true)
				{
					IProvidedServiceInstanceRefConditional current = enumerator.Current;
					ProvidedServiceInstances.Add(current);
				}
				return true;
			}

			return false;
		}
		#endregion

		#region Add/Remove methods
		/// <summary>
		/// A non-null object is checked against the members in a fixed order and removed from the
		/// first one that holds it. A non-null object that no member holds ends in the exception at
		/// the bottom.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null); //we must assume the worst case: that the object is a valid child of the object
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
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
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			
			
			if ((objectToBeDeleted == null) || (ConsumedServiceInstances.Contains(objectToBeDeleted as IConsumedServiceInstanceRefConditional)))
			{				
				ConsumedServiceInstances.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (ProvidedServiceInstances.Contains(objectToBeDeleted as IProvidedServiceInstanceRefConditional)))
			{				
				ProvidedServiceInstances.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Reached only for a non-null object that none of the earlier checks matched.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion
		#region Read/Write methods

		#region support write methods
		/// <summary>
		/// Writes the base elements first, then the variation point and the two collections in that
		/// order. Each is written only when it is set or non-empty, and this is the order
		/// ReadElementsFromXml expects.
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
			if (ConsumedServiceInstances.Count > 0)
			{
				xmlWriter.WriteStartElement("CONSUMED-SERVICE-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete class, so every item in the
				// collection must be one.
				foreach (ConsumedServiceInstanceRefConditional child in ConsumedServiceInstances)
				{
					xmlWriter.WriteStartElement("CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
	
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ProvidedServiceInstances.Count > 0)
			{
				xmlWriter.WriteStartElement("PROVIDED-SERVICE-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ProvidedServiceInstanceRefConditional child in ProvidedServiceInstances)
				{
					xmlWriter.WriteStartElement("PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
	
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		#endregion

		#region support read methods
		/// <summary>
		/// Reads the base elements, then takes each of this class's elements only if the reader is
		/// positioned on it. An element that comes out of the written order is not picked up by
		/// these checks.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if ((xmlReader.NodeType == XmlNodeType.Element) &&
				(xmlReader.LocalName == "VARIATION-POINT"))
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Moves past the variation point so the next check sees the following element.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && 
				(xmlReader.LocalName == "CONSUMED-SERVICE-INSTANCES"))
			{
				// An empty wrapper holds no references; the Read after this block skips past it
				// directly.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) &&
							(xmlReader.LocalName == "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL") )
						{
							// AddNew creates the item inside the collection before the item reads
							// its own content; the Read after it steps on to the next node.
							ConsumedServiceInstances.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// The loop ends only at the wrapper's end tag; any other node that is
							// not a reference goes to HandleUnexpectedXmlNode.
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONSUMED-SERVICE-INSTANCES"))
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSUMED-SERVICE-INSTANCES");
						}
					}
				}
				// Steps past the end tag or the empty element, so the provided block sees the next
				// element.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && 
				(xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCES"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) &&
							(xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL") )
						{
							ProvidedServiceInstances.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCES"))
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-SERVICE-INSTANCES");
						}
					}
				}
				xmlReader.Read();
			}
		}
		#endregion

		#endregion
	}
}
