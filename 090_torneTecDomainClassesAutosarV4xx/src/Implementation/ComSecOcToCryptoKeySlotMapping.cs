/*
 * Holds one optional variation point child and two reference objects that are created on first
 * read, and connects them to the framework's generic object services. Those services are
 * short-name lookup, depth-limited visiting, property access by name, child deletion and XML
 * reading and writing. The base class always handles its own members first, and this class then
 * handles its three extra properties. In XML they follow the base elements as VARIATION-POINT,
 * CRYPTO-KEY-SLOT-REF and SERVICE-ELEMENT-SECURE-COM-CONFIG-REF, and the reader expects them in
 * that same order.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>This meta-class maps the ServiceElementSecureComConfig defined in the COM deployment to the CryptoKeySlot defined in the Crypto Stack.</summary>
	public class ComSecOcToCryptoKeySlotMapping : AutosarIdentifiableObject, IComSecOcToCryptoKeySlotMapping
	{
		/// <summary>
		/// Optional owned child that may be null; deletion, SetPropertyValue or a new assignment
		/// can replace it.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until CryptoKeySlotRef is first read, and is then created with this mapping
		/// as owner, so that property never returns null.
		/// </summary>
		private ICryptoKeySlotObjectRef _cryptoKeySlotRef;
		private IServiceInterfaceElementSecureComConfigObjectRef _serviceElementSecureComConfigRef;

		#region constructors

		/// <summary>Creates a new ComSecOcToCryptoKeySlotMapping instance.</summary>
		public ComSecOcToCryptoKeySlotMapping() : base()
		{
		}

		/// <summary>Creates a new ComSecOcToCryptoKeySlotMapping instance.</summary>
		/// <param name="parent">A parent of this object.</param>
		public ComSecOcToCryptoKeySlotMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>Creates a new ComSecOcToCryptoKeySlotMapping instance.</summary>
		/// <param name="shortName">The short name of this object.</param>
		public ComSecOcToCryptoKeySlotMapping(String shortName) : base(shortName)
		{
		}

		#endregion

		#region aggregation handling

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// The parent link is set only for a non-null value; assigning null just empties
				// the slot.
				if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		#endregion

		#region reference handling

		public ICryptoKeySlotObjectRef CryptoKeySlotRef
		{
			get
			{
				// Any read creates the reference, including reads from the visitor, the XML writer
				// and GetPropertyValue; a reference created this way has no target path and so is
				// not written to XML.
				if (_cryptoKeySlotRef == null) _cryptoKeySlotRef = new CryptoKeySlotObjectRef(this);
				return _cryptoKeySlotRef;
			}
		}

		public IServiceInterfaceElementSecureComConfigObjectRef ServiceElementSecureComConfigRef
		{
			get
			{
				if (_serviceElementSecureComConfigRef == null) _serviceElementSecureComConfigRef = new ServiceInterfaceElementSecureComConfigObjectRef(this);
				return _serviceElementSecureComConfigRef;
			}
		}


		#endregion

		#region IAutosarObject implementation

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that
				// order and returns the first non-null hit, so an earlier member hides a later one
				// with the same short name; the two references are not searched, and a miss gives
				// null.
				IAutosarReferrableObject res;

				if (Desc != null)
				{
					res = ((IAutosarObject)Desc)[shortName];
					if (res != null) return res;
				}
				if (AdminData != null)
				{
					res = ((IAutosarObject)AdminData)[shortName];
					if (res != null) return res;
				}
				if (Introduction != null)
				{
					res = ((IAutosarObject)Introduction)[shortName];
					if (res != null) return res;
				}
				res = Annotations[shortName];
				if (res != null) return res;
				if (VariationPoint != null)
				{
					res = ((IAutosarObject)VariationPoint)[shortName];
					if (res != null) return res;
				}
				return null;
			}
		}

		#endregion

		#region create aggregated objects

		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property, not the field, makes the new object's parent this
			// mapping; any earlier variation point is replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region IXmlFormat implementation

		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// A deleted object is not visited, and neither is anything below it.
			if (IsDeleted) return;

			visitor.Visit(this, role);
			// The level is raised before the children are checked. With MaxLevel 0 only this
			// object is visited. With MaxLevel 1 the direct children are visited but not their own
			// children, because each child raises CurrentLevel to 2 first. The decrement at the
			// end restores the caller's level.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (CryptoKeySlotRef != null) ((IAutosarObjectBase)CryptoKeySlotRef).AcceptVisitor(visitor, "CryptoKeySlotRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ServiceElementSecureComConfigRef != null) ((IAutosarObjectBase)ServiceElementSecureComConfigRef).AcceptVisitor(visitor, "ServiceElementSecureComConfigRef");
			}
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject implementation

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built on first access and cached in a static field shared by all instances.
					// The property descriptors are fetched by name from the helper descriptors, so
					// those names must match the ones used in GetPropertyValue and
					// SetPropertyValue.
					_typeDescriptor = new TypeDescriptor(typeof(ComSecOcToCryptoKeySlotMapping));
					_typeDescriptor.XsdName = "COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPING";
					_typeDescriptor.QualifiedName = "ComSecOcToCryptoKeySlotMapping";
					_typeDescriptor.Description = "This meta-class maps the ServiceElementSecureComConfig defined in the COM deployment to the CryptoKeySlot defined in the Crypto Stack.";
					_typeDescriptor.RecommendedPackage = "FCInteractions";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IComSecOcToCryptoKeySlotMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IComSecOcToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoKeySlotRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IComSecOcToCryptoKeySlotMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceElementSecureComConfigRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class answers first, so a base property with the same name wins; found
			// separates an unknown name from a known property whose value is null.
			object res = base.GetPropertyValue(propertyName, ref found);
			if (found) return res;

			switch (propertyName)
			{
				case "VariationPoint": //VARIATION-POINT
					found = true;
					return this.VariationPoint;
				case "CryptoKeySlotRef": //CRYPTO-KEY-SLOT-REF
					found = true;
					return CryptoKeySlotRef;
				case "ServiceElementSecureComConfigRef": //SERVICE-ELEMENT-SECURE-COM-CONFIG-REF
					found = true;
					return ServiceElementSecureComConfigRef;
			}
			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "VariationPoint": //VARIATION-POINT
					// A value of another type becomes null through the as cast, which clears the
					// variation point and still reports success.
					this.VariationPoint = value as IVariationPoint;
					return true;
				case "CryptoKeySlotRef": //CRYPTO-KEY-SLOT-REF
					// The references can't be replaced by name; this throws instead of returning
					// false, so generic setters must not pass these names.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'ComSecOcToCryptoKeySlotMapping.CryptoKeySlotRef' is readonly.");
				case "ServiceElementSecureComConfigRef": //SERVICE-ELEMENT-SECURE-COM-CONFIG-REF
					throw new AutosarArgumentOutOfRangeException("Object reference property 'ComSecOcToCryptoKeySlotMapping.ServiceElementSecureComConfigRef' is readonly.");
			}
			return false;
		}

		#endregion

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's own subtree is cleared first, then it is flagged IsDeleted so
				// AcceptVisitor skips it wherever it is still reachable.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// For a non-null argument, the first member that holds it is cleared and the method
			// returns; for null every block runs, and the list members are emptied through their
			// own DeleteChild.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// This last block also ends the null case, so the throw below is reached only for a
			// non-null object that no member holds.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, and the order of the three blocks below must match the
			// checks in ReadElementsFromXml.
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// A reference without a target path writes nothing, for example one created only by
			// the getter.
			if (CryptoKeySlotRef != null && !string.IsNullOrEmpty(CryptoKeySlotRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CryptoKeySlotRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ServiceElementSecureComConfigRef != null && !string.IsNullOrEmpty(ServiceElementSecureComConfigRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERVICE-ELEMENT-SECURE-COM-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ServiceElementSecureComConfigRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Each check tests only the current node. An absent element is skipped, and one that
			// arrives out of the expected order is not read by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves the reader on so that the next check sees the node after this element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-REF")
			{
				((IXmlFormat)CryptoKeySlotRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-ELEMENT-SECURE-COM-CONFIG-REF")
			{
				((IXmlFormat)ServiceElementSecureComConfigRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	} //ComSecOcToCryptoKeySlotMapping
}
