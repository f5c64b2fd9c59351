/*
 * Models one SOME/IP TP configuration: an identifiable element that owns an optional variation
 * point, a communication cluster reference, and two collections, one of channels and one of
 * connections. The reference and both collections are created on the first read of their
 * properties, so any code that touches them, such as visiting, serializing or looking up by name,
 * leaves them non-null. Access by property name asks the base class first and then handles these
 * four members. WriteElementsAsXml and ReadElementsFromXml must keep the same child order, because
 * reading matches only the next expected element at each step.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of ISomeipTpConfig
	/// </summary>
	public class SomeipTpConfig : AutosarIdentifiableObject, ISomeipTpConfig
	{
		#region Member data

		/// <summary>
		/// Optional; the setter makes this object its parent, and ReadElementsFromXml replaces it
		/// when a VARIATION-POINT element is read.
		/// </summary>
		private IVariationPoint _variationPoint;
		private ICommunicationClusterObjectRef _communicationClusterRef;
		private ISomeipTpChannelCollection _tpChannels;
		private ISomeipTpConnectionCollection _tpConnections;

		#endregion

		#region Construction and destruction

		/// <summary>
		/// Standard constructor.
		/// </summary>
		public SomeipTpConfig() : base()
		{
			// empty
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent of the new element.</param>
		public SomeipTpConfig(IAutosarObjectBase parent) : base(parent)
		{
			// empty
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shortName">The explicit name of the element.</param>
		public SomeipTpConfig(string shortName) : base(shortName)
		{
			// empty
		}
		#endregion

		#region Properties

		/// <inheritdoc/>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value; if (value != null) { value.ParentElement = this; }
			}
		}

		/// <inheritdoc/>
		public ICommunicationClusterObjectRef CommunicationClusterRef
		{
			get
			{
				if (_communicationClusterRef == null)
				{
					// Created with this object as its parent and never replaced, since there is no
					// setter and SetPropertyValue refuses the name.
					_communicationClusterRef = new CommunicationClusterObjectRef(this);
				}
				return _communicationClusterRef;
			}
		}

		/// <inheritdoc/>
		public ISomeipTpChannelCollection TpChannels
		{
			get
			{
				if (_tpChannels == null)
				{
					// Lazily created, so even reading Count elsewhere allocates an empty
					// collection.
					_tpChannels = new SomeipTpChannelCollection(this);
				}
				return _tpChannels;
			}
		}

		/// <inheritdoc/>
		public ISomeipTpConnectionCollection TpConnections
		{
			get
			{
				if (_tpConnections == null)
				{
					_tpConnections = new SomeipTpConnectionCollection(this);
				}
				return _tpConnections;
			}
		}

		/// <inheritdoc/>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Looks for a child with the given short name in a fixed order: channels, description,
			// admin data, introduction, annotations, then the variation point; the first non-null
			// hit wins, and null means that none of these matched.
			get
			{
				// Search in collections
				IAutosarReferrableObject result = TpChannels[shortName];
				if (result != null)
				{
					return result;
				}

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}

				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}

				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		#endregion

		#region Methods

		#region IXmlFormat implementation

		/// <summary>
		/// Creates a new VariationPoint instance and set it as VariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a new one from the factory; the property
			// setter sets its parent before it is returned.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region IVisitor pattern

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// This node is reported before its children, then the level rises by one for the
			// children and drops back at the end.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			// The depth limit is checked before each child; e.g. with CurrentLevel 0 and MaxLevel
			// 0 on entry, the level becomes 1 and no child is visited, so only this node is
			// reported. Collections are visited only when non-empty, and single parts only when
			// set.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{ ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{ ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{ ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{ ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{ ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{ ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{ ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The getter creates the reference if needed, so this branch visits it whenever
				// the depth allows.
				if (CommunicationClusterRef != null)
				{ ((IAutosarObjectBase)CommunicationClusterRef).AcceptVisitor(visitor, "CommunicationClusterRef"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TpChannels.Count > 0)
				{ ((IAutosarObjectBase)TpChannels).AcceptVisitor(visitor, "TpChannels"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TpConnections.Count > 0)
				{ ((IAutosarObjectBase)TpConnections).AcceptVisitor(visitor, "TpConnections"); }
			}
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject implementation

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;

		[SuppressMessage("Style", "IDE0028:Vereenfachen van objectinitialisatie", Justification = "TypeDescriptor code is generated.")]
		/// <summary>
		/// The type descriptor of this element.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built once on first access and cached in a static field shared by every
					// instance; each property descriptor is taken by name from the helper
					// descriptor of the interface that declares it.
					_typeDescriptor = new TypeDescriptor(typeof(SomeipTpConfig))
					{
						XsdName = "SOMEIP-TP-CONFIG",
						QualifiedName = "SomeipTpConfig",
						Description = "This element defines exactly one SOME/IP TP Configuration.",
						RecommendedPackage = "TpConfigs",
						BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
						LifeCycleStatus = "valid"
					};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTpConfigHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpChannels"]);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);
				}
				return _typeDescriptor;
			}
		}

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Property access

		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			else
			{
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
				if (propertyName == "TpChannels")
				{
					found = true;
					return TpChannels;
				}
				if (propertyName == "TpConnections")
				{
					found = true;
					return TpConnections;
				}
				found = false;
			}
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "CommunicationClusterRef")
			{
				// The reference object itself is fixed; callers must edit the object the getter
				// returns rather than replace it.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipTpConfig.CommunicationClusterRef' is readonly.");
			}
			if (propertyName == "TpChannels")
			{
				// Replaces the whole collection: existing items are cleared before the new ones
				// are added. A value that is not an IEnumerable<ISomeipTpChannel> becomes null and
				// throws at GetEnumerator, leaving the collection empty.
				TpChannels.Clear();
				var childEnum = (value as System.Collections.Generic.IEnumerable<ISomeipTpChannel>).GetEnumerator();
				while (childEnum.MoveNext())
				{
					ISomeipTpChannel item = childEnum.Current;
					TpChannels.Add(item);
				}
				return true;
			}
			if (propertyName == "TpConnections")
			{
				// Same replace-all rule as TpChannels, applied to connections.
				TpConnections.Clear();
				var childEnum = (value as System.Collections.Generic.IEnumerable<ISomeipTpConnection>).GetEnumerator();
				while (childEnum.MoveNext())
				{
					ISomeipTpConnection item = childEnum.Current;
					TpConnections.Add(item);
				}
				return true;
			}
			return false;
		}

		#endregion

		#region Element handling

		/// <inheritdoc/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A concrete child first deletes all of its own children, by being passed null, and is
			// flagged as deleted before it is detached below.
			if (objectToBeDeleted != null)
			{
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
			if (objectToBeDeleted == null || TpChannels.Contains(objectToBeDeleted as ISomeipTpChannel))
			{
				TpChannels.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TpConnections.Contains(objectToBeDeleted as ISomeipTpConnection))
			{
				TpConnections.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object that none of the members holds; by then that
			// object has already been emptied and flagged as deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region Attribute handling

		// No attributes.

		#endregion

		#region IXmlFormat implementation

		#region WriteElementsAsXml

		/// <inheritdoc/>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements come first, then this type's children in the order the reader
			// expects.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The cluster reference is written only when it has a non-empty target path; a
			// reference without one produces no element.
			if (CommunicationClusterRef != null && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CommunicationClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Each channel gets its own SOMEIP-TP-CHANNEL element inside one TP-CHANNELS wrapper,
			// and the wrapper is left out when there are no channels. The loop variable casts each
			// item to SomeipTpChannel.
			if (TpChannels.Count() > 0)
			{
				xmlWriter.WriteStartElement("TP-CHANNELS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SomeipTpChannel item in TpChannels)
				{
					xmlWriter.WriteStartElement("SOMEIP-TP-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (TpConnections.Count() > 0)
			{
				xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SomeipTpConnection item in TpConnections)
				{
					xmlWriter.WriteStartElement("SOMEIP-TP-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		#endregion

		#region ReadElementsFromXml

		/// <inheritdoc/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each block below consumes its element only when the reader is on it as the next
			// node, so an element out of this order is not picked up here.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Advances the reader one node before the next check.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
			{
				((IXmlFormat)CommunicationClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CHANNELS")
			{
				// An empty <TP-CHANNELS/> has no end tag, so the inner loop is skipped and only
				// the Read after it steps past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each SOMEIP-TP-CHANNEL becomes a new collection item that reads its own
						// content. The loop ends at the closing TP-CHANNELS tag, and any other
						// node goes to the unexpected-node handler.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-TP-CHANNEL")
						{
							((IXmlFormat)(TpChannels.AddNew(null))).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-CHANNELS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CHANNELS");
						}
					}
				}
				// Steps past the closing tag, or past the empty element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
			{
				// Same pattern as TP-CHANNELS, with each SOMEIP-TP-CONNECTION added through AddNew
				// and the loop ending at the closing TP-CONNECTIONS tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-TP-CONNECTION")
						{
							((IXmlFormat)(TpConnections.AddNew())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-CONNECTIONS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTIONS");
						}
					}
				}
				xmlReader.Read();
			}
		}

		#endregion

		#endregion

		#endregion

		#endregion
	}
}
