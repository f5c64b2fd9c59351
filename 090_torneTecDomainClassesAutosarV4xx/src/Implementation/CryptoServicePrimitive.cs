using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class has the ability to represent a crypto primitive.
	/// </summary>
	public class CryptoServicePrimitive : AutosarIdentifiableObject, ICryptoServicePrimitive
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoServicePrimitive"/> class.
		/// </summary>
		public CryptoServicePrimitive()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoServicePrimitive"/> class.
		/// </summary>
		/// <param name="parent">The parent object of this instance.</param>
		public CryptoServicePrimitive(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoServicePrimitive"/> class.
		/// </summary>
		/// <param name="shortName">The short name of the instance.</param>
		public CryptoServicePrimitive(string shortName)
			: base(shortName)
		{
		}

		// VariationPoint
		private IVariationPoint _variationPoint;

		/// <summary>
		/// VariationPoint object of class CryptoServicePrimitive.
		/// The variation point specific to the crypto primitive.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					// Setting the variation point re-parents it to this primitive; assigning null
					// only clears the field and leaves the old object's parent untouched.
					value.ParentElement = this;
				}
			}
		}

		// AlgorithmFamily
		private string _algorithmFamily;

		/// <summary>
		/// AlgorithmFamily property of a CryptoServicePrimitive object.
		/// The identifier for the family of the algorithm. E.g. RSA, AES, etc.
		/// </summary>
		public string AlgorithmFamily
		{
			get
			{
				return _algorithmFamily;
			}
			set
			{
				_algorithmFamily = value;
			}
		}

		// AlgorithmMode
		private string _algorithmMode;

		/// <summary>
		/// AlgorithmMode property of a CryptoServicePrimitive object.
		/// The mode of the algorithm. E.g. ECB, CBC, etc.
		/// </summary>
		public string AlgorithmMode
		{
			get
			{
				return _algorithmMode;
			}
			set
			{
				_algorithmMode = value;
			}
		}

		// AlgorithmSecondaryFamily
		private string _algorithmSecondaryFamily;

		/// <summary>
		/// AlgorithmSecondaryFamily property of a CryptoServicePrimitive object.
		/// The identifier for the family of an additional hash or random number
		/// algorithm used.
		/// </summary>
		public string AlgorithmSecondaryFamily
		{
			get
			{
				return _algorithmSecondaryFamily;
			}
			set
			{
				_algorithmSecondaryFamily = value;
			}
		}


		/// <summary>
		/// A list of all non-variant elements directly owned by this instance.
		/// </summary>
		/// <value>
		/// The index provided into the property value represents the
		/// short name of the desired child element.
		/// 
		/// If no direct child has been found with the given short name or if the object
		/// has no children collections, <b>null</b> will be returned.
		/// </value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject child;

				// Children are searched in a fixed order (description, admin data, introduction,
				// annotations, variation point), so when two of them hold the same short name the
				// earlier one wins.
				child = base.Desc?[shortName];
				if (child != null)
					return child;
				child = base.AdminData?[shortName];
				if (child != null)
					return child;
				child = base.Introduction?[shortName];
				if (child != null)
					return child;
				// Annotations is dereferenced without a null check, so this lookup relies on the
				// collection always existing.
				child = base.Annotations[shortName];
				if (child != null)
					return child;
				child = this.VariationPoint?[shortName];
				if (child != null)
					return child;

				// none of the children found with given shortName
				return null;
			}
		}

		/// <summary>
		/// Creates a IVariationPoint, sets VariationPoint
		/// and returns it.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Each call replaces any existing variation point with a fresh one, and the setter
			// makes this instance its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Accepts an <see cref="IVisitor"/> object and implements the first step of double-dispatch.
		/// </summary>
		/// <param name="visitor">The visitor object to be accepted.</param>
		/// <param name="role">The role name of this instance related to its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements are skipped along with their whole subtree, and the level counter
			// is not touched.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// The level is raised before the children are visited and lowered afterwards, so
			// children are compared against MaxLevel at one level deeper than this element. The
			// decrement at the end must pair with this increment.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are not visited at all, so the visitor never sees an empty
				// ShortNameFragments or Annotations role.
				if (((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
				{ ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{ LongName.AcceptVisitor(visitor, "LongName"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{ Desc.AcceptVisitor(visitor, "Desc"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{ this.AdminData.AcceptVisitor(visitor, "AdminData"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{ Introduction.AcceptVisitor(visitor, "Introduction"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IAnnotation>)Annotations).Count > 0)
				{ Annotations.AcceptVisitor(visitor, "Annotations"); }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{ this.VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
			}
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// We use this type descriptor for fast runtime reflection of the instance.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and cached in a static field.
				// Nothing here locks, so two threads arriving at the same time may each build one.
				if (_typeDescriptor == null)
				{
					// First create the object
					_typeDescriptor = new TypeDescriptor(typeof(CryptoServicePrimitive));
        _typeDescriptor.XsdName = "CRYPTO-SERVICE-PRIMITIVE";
        _typeDescriptor.QualifiedName = "CryptoServicePrimitive";
        _typeDescriptor.Description = "This meta-class has the ability to represent a crypto primitive.";
        _typeDescriptor.RecommendedPackage = "CryptoPrimitives";
					// The base descriptor is linked so that properties inherited from
					// AutosarIdentifiableObject resolve through it; only the four properties
					// declared on this class are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";

					// then initialize all not built-in properties
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServicePrimitiveHelper.TypeDescriptor);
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
					// Property descriptors are borrowed from the interface helper descriptors by
					// name, so these names must match the ones those helpers register.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServicePrimitiveHelper.TypeDescriptor.PropertyDescriptors["AlgorithmFamily"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServicePrimitiveHelper.TypeDescriptor.PropertyDescriptors["AlgorithmMode"]);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoServicePrimitiveHelper.TypeDescriptor.PropertyDescriptors["AlgorithmSecondaryFamily"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the associated type descriptor of the object.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property specified by name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">A flag that signals, if the property was found.</param>
		/// <returns>The value of the wanted property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance at the name, and only unresolved names fall
			// through to the properties declared here.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "AlgorithmFamily")
			{
				found = true;
				return AlgorithmFamily;
			}
			if (propertyName == "AlgorithmMode")
			{
				found = true;
				return AlgorithmMode;
			}
			if (propertyName == "AlgorithmSecondaryFamily")
			{
				found = true;
				return AlgorithmSecondaryFamily;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property specified by name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns><b>true</b>, if the property was found, otherwise <b>false</b>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// The "as" casts mean a value of the wrong type is stored as null, yet the call
				// still returns true.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "AlgorithmFamily")
			{
				AlgorithmFamily = value as string;
				return true;
			}
			if (propertyName == "AlgorithmMode")
			{
				AlgorithmMode = value as string;
				return true;
			}
			if (propertyName == "AlgorithmSecondaryFamily")
			{
				AlgorithmSecondaryFamily = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Removes the specified object (represented by it's short name) out of composite
		/// collections of the instance given by its qualified name.
		/// </summary>
		/// <param name="objectToBeDeleted">The element which is to be deleted.</param>
		public override void  DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Calling DeleteChild(null) on the target first marks its own descendants as
				// deleted before the target itself is flagged.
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
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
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
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// Reaching this point means the object was not found under any owned role.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the XML representation of the AUTOSAR object to the
		/// given <see cref="XmlWriter" />. Used internally.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Element order in the output is base elements first, then VARIATION-POINT,
			// ALGORITHM-FAMILY, ALGORITHM-MODE and ALGORITHM-SECONDARY-FAMILY. The reader below
			// expects exactly this order.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Null strings produce no element at all, while an empty string is written as an empty
			// element.
			if (this._algorithmFamily != null)
			{
				xmlWriter.WriteStartElement("ALGORITHM-FAMILY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AlgorithmFamily);
				xmlWriter.WriteEndElement();
			}
			if (this._algorithmMode != null)
			{
				xmlWriter.WriteStartElement("ALGORITHM-MODE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AlgorithmMode);
				xmlWriter.WriteEndElement();
			}
			if (this._algorithmSecondaryFamily != null)
			{
				xmlWriter.WriteStartElement("ALGORITHM-SECONDARY-FAMILY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AlgorithmSecondaryFamily);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the element from the given xml representation of the element which is contained
		/// by the given <see cref="XmlReader"/>. Used internally.
		/// </summary>
		/// <param name="xmlReader">The Xml reader to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each element is checked only at the reader's current position and in a fixed order,
			// so an element that appears out of order is not consumed here.
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "VARIATION-POINT"))
			{
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();   // </VariationPoint>
			}
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "ALGORITHM-FAMILY"))
			{
				// For an empty element such as <ALGORITHM-MODE/> the property stays unchanged, and
				// the single Read below steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // to text node
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-FAMILY");
					// ReadContentAsString leaves the reader on the end tag, which the following
					// Read moves past.
					AlgorithmFamily = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();   // </ALGORITHM-FAMILY
			}
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "ALGORITHM-MODE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // to text node
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-MODE");
					AlgorithmMode = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();   // </ALGORITHM-MODE
			}
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "ALGORITHM-SECONDARY-FAMILY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // to text node
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-SECONDARY-FAMILY");
					AlgorithmSecondaryFamily = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();   // </ALGORITHM-SECONDARY-FAMILY
			}
		}
	}
}
