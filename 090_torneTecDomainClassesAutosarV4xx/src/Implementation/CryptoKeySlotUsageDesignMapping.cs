/*
 * Maps one crypto key slot usage design to one required port prototype through two reference
 * objects, with an optional variation point. The two references are created on first read and
 * cannot be replaced through the generic property setter, so callers change them by editing the
 * reference objects. Name lookup, visitor traversal, the generic property accessors, child
 * deletion and XML reading and writing each call the base class first and then handle this class's
 * own members. XML elements are written and read in one fixed order: variation point, then the
 * design reference, then the port reference.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
// ReSharper disable FunctionComplexityOverflow
// ReSharper disable InconsistentNaming

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CryptoKeySlotUsageDesignMapping : AutosarIdentifiableObject, ICryptoKeySlotUsageDesignMapping
	{
#region Member variables
		/// <summary>
		/// The optional child. It is parented to this object whenever a non-null value is assigned
		/// through the VariationPoint property.
		/// </summary>
		IVariationPoint		_variationPoint;
		/// <summary>
		/// Stays null until the CryptoKeySlotUsageDesignRef getter first runs, and is parented to
		/// this object at creation.
		/// </summary>
		ICryptoKeySlotUsageDesignObjectRef _cryptoKeySlotUsageDesignRef;
		IRPortPrototypeObjectRef _portPrototypeRef;
		/// <summary>
		/// Shared by all instances, and built once on the first read of TypeDescriptor.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
#endregion
#region Constructors
		public CryptoKeySlotUsageDesignMapping()
		{
		}
		public CryptoKeySlotUsageDesignMapping(IAutosarObjectBase parent) : base(parent)
		{
		}
		public CryptoKeySlotUsageDesignMapping(string shortName) : base(shortName)
		{
		}
#endregion

#region CryptoKeySlotUsageDesignRef
		/// <summary>
		/// Creates an empty reference on first access, so this getter never returns null. Because
		/// of that, the null checks in AcceptVisitor and WriteElementsAsXml always pass, and
		/// reading this property from them also allocates the reference.
		/// </summary>
		public ICryptoKeySlotUsageDesignObjectRef CryptoKeySlotUsageDesignRef
		{
			get
			{
				if (_cryptoKeySlotUsageDesignRef == null)
				{
					_cryptoKeySlotUsageDesignRef = new CryptoKeySlotUsageDesignObjectRef(this);
				}
				return _cryptoKeySlotUsageDesignRef;
			}
		}
#endregion // CryptoKeySlotUsageDesignRef
#region PortPrototypeRef
		/// <summary>
		/// Follows the same create-on-first-read rule as CryptoKeySlotUsageDesignRef, so it also
		/// never returns null.
		/// </summary>
		public IRPortPrototypeObjectRef PortPrototypeRef
		{
			get
			{
				if (_portPrototypeRef == null)
				{
					_portPrototypeRef = new RPortPrototypeObjectRef(this);
				}
				return _portPrototypeRef;
			}
		}
#endregion // PortPrototypeRef
#region VariationPoint
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			// Assigning null only drops the old child. The old child's ParentElement is not reset
			// here.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
#endregion // VariationPoint

		/// <summary>
		/// Searches the children in this order: Desc, AdminData, Introduction, Annotations,
		/// VariationPoint. The first match that is an IAutosarReferrableObject wins. The two
		/// references are not searched, and a miss everywhere yields null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// Search in Desc
				if (Desc != null)
				{
					result = Desc[shortName] as IAutosarReferrableObject;
					if(result != null)
						return result;
				}
				// Search in AdminData
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName] as IAutosarReferrableObject;
					if(result != null)
						return result;
				}
				// Search in Introduction
				if (Introduction != null)
				{
					result = Introduction[shortName] as IAutosarReferrableObject;
					if(result != null)
						return result;
				}
				// Search in Annotations
				result = Annotations[shortName] as IAutosarReferrableObject;
				if(result != null)
					return result;
				// Search in VariationPoint
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName] as IAutosarReferrableObject;
					if(result != null)
						return result;
				}
				return null;
			}
		}

#region Child object creation methods
		/// <summary>
		/// Replaces any existing variation point with a fresh factory-made one, and that new one
		/// becomes parented through the property setter.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
#endregion // Child object creation methods

		/// <summary>
		/// A deleted object is skipped together with its whole subtree. This object is visited at
		/// the caller's level, and children are visited one level deeper only while CurrentLevel
		/// stays at or below MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the
		/// increment makes it 1, so only this object is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (CryptoKeySlotUsageDesignRef != null)
				{
					CryptoKeySlotUsageDesignRef.AcceptVisitor(visitor, "CryptoKeySlotUsageDesignRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (PortPrototypeRef != null)
				{
					PortPrototypeRef.AcceptVisitor(visitor, "PortPrototypeRef");
				}
			}
			// Restores the level the caller passed in, so sibling objects are visited at the same
			// depth.
			visitor.CurrentLevel--;
		}

#region Type Decsriptor and PropertyDescriptors
		/// <summary>
		/// Describes this class for generic tools. It records the XSD element name, the base type,
		/// the interfaces it realizes, and three property descriptors taken by name from the
		/// interface helpers, listed in the same order as the XML elements.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotUsageDesignMapping));
					_typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-USAGE-DESIGN-MAPPING";
					_typeDescriptor.QualifiedName = "CryptoKeySlotUsageDesignMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map a CryptoKeySlotUsageDesign (on the system design level) to a PortPrototype (on the application design level).";
					_typeDescriptor.RecommendedPackage = "CryptoKeySlotDesignMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotUsageDesignMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotUsageDesignMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoKeySlotUsageDesignRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotUsageDesignMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Properties the base class knows take precedence. Only unknown names reach the switch,
		/// and a name that matches neither sets found to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case  "VariationPoint":
					found = true;
					return this.VariationPoint;
				case  "CryptoKeySlotUsageDesignRef":
					found = true;
					return CryptoKeySlotUsageDesignRef;
				case  "PortPrototypeRef":
					found = true;
					return PortPrototypeRef;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns false for a name neither the base nor this class handles, so callers can tell an
		/// unknown name from a successful set.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case  "VariationPoint":
					// The 'as' cast turns a value of any other type into null, which clears the
					// variation point instead of failing.
					this.VariationPoint = value as IVariationPoint;
					return true;
				case "CryptoKeySlotUsageDesignRef":
					// Both references are read-only here. To retarget them, change the object
					// returned by the property.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlotUsageDesignMapping.CryptoKeySlotUsageDesignRef' is readonly."); 
				case "PortPrototypeRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoKeySlotUsageDesignMapping.PortPrototypeRef' is readonly."); 
			}
			return false;
		}
#endregion // Type Decsriptor and PropertyDescriptors

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before anything else, a non-null object is emptied recursively and flagged deleted.
			// This also happens for an object that turns out not to be a child and so ends in the
			// exception below.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// With a non-null argument, only the first member that holds it is cleared and the
			// method returns. With null, every member in this chain is cleared in turn, and the
			// VariationPoint step ends the method. The two references are never cleared here.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) == true)
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				LongName = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				Desc = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if(objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) == true)
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// Reached only when a non-null object matched none of the members above.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

#region Serialization/Deserialization

		/// <summary>
		/// Writes the elements after the base class's own. A reference is written only when its
		/// TargetPath is non-empty, so an empty reference leaves no element behind.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.CryptoKeySlotUsageDesignRef != null && string.IsNullOrEmpty(CryptoKeySlotUsageDesignRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-USAGE-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
				CryptoKeySlotUsageDesignRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.PortPrototypeRef != null && string.IsNullOrEmpty(PortPrototypeRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				PortPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each block tests the current node before consuming it, so elements must arrive in the
		/// same order WriteElementsAsXml uses. Anything else is left for the caller. After each
		/// child reads itself, Read() moves the reader on so the next test sees the following node.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already assigned and parented the new object, so this
				// assignment sets the same instance again.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-USAGE-DESIGN-REF")
			{
				CryptoKeySlotUsageDesignRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF")
			{
				PortPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
#endregion // Serialization/Deserialization
	}
}
