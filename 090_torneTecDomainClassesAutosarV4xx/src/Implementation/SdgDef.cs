using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SdgDef : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ISdgDef, GalroDorElement, GalroDorPackage_Element
	{
		IVariationPoint _variationPoint;
		private ISdgClassCollection _sdgClasses;
		private static ITypeDescriptor _typeDescriptor;
		public SdgDef ()
		{
		}
		public SdgDef (IAutosarObjectBase parent) : base(parent)
		{
		}
		public SdgDef (string shortName) : base(shortName)
		{
		}
		/// <summary>
		/// Gets/sets the value of the VariationPoint child property.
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
				// Set the parent-child relation:
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Gets the collection of SdgClasses child property.
		/// </summary>
		public ISdgClassCollection SdgClasses
		{
			get
			{
				if (_sdgClasses == null)
				{
					// The collection is created lazily on first access with this object as its
					// parent, so reading SdgClasses never returns null.
					_sdgClasses = new SdgClassCollection((IAutosarObjectBase) this);
				}
				return _sdgClasses;
			}
		}

		/// <summary>
		/// Returns an item with a given ShortName above in the containment hierarchy.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// Own SdgClasses are searched first, then Desc, AdminData, Introduction,
				// Annotations and VariationPoint; with duplicate names the earliest in this order
				// wins.
				result = this.SdgClasses[shortName];
				if (result != null)
					return result;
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
				// Annotations is read without a null check, unlike the single-valued children
				// above.
				result = this.Annotations[shortName];
				if (result != null)
					return result;
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
						return result;
				}
				return null;
			}
		}

		/// <summary>
		/// Creates a VariationPoint and initializes the related property.
		/// </summary>
		public  IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// Traverses all child elements of this element.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and their whole subtree are skipped by visitors.
			if (this.IsDeleted == true)
				return;
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered at the end, so
			// children are visited only while CurrentLevel stays within MaxLevel; for example,
			// with MaxLevel 0 only this element is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Reading SdgClasses here creates the empty collection if it does not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SdgClasses.Count > 0)
			{
				this.SdgClasses.AcceptVisitor(visitor, "SdgClasses");
			}
			visitor.CurrentLevel--;
		} // public override void AcceptVisitor(IVisitor visitor)


		/// <summary>
		/// Returns an object that describes the type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once on first access and cached in a static field shared
				// by all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SdgDef));
					_typeDescriptor.XsdName = "SDG-DEF";
					_typeDescriptor.QualifiedName = "SdgDef";
					_typeDescriptor.Description = @"A SdgDef groups several SdgClasses which belong to the same extension. The concept of an SdgDef is similiar to an UML Profile.";
					_typeDescriptor.RecommendedPackage = "SdgDefs";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Add interface implementations to this type's list of the children of the IRealizedInterface.IMPLEMENTED-INTERFACE property
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Only VariationPoint and SdgClasses are added here; the inherited properties
					// come through BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ISdgDefHelper.TypeDescriptor.PropertyDescriptors["SdgClasses"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns a type descriptor that describes the type of this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property with the corresponding name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a name handled by the base class is never
			// looked up here.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
				return value;
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "SdgClasses")
			{
				found = true;
				return (object) this.SdgClasses;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property with the given name to the given value.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
				return true;
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "SdgClasses")
			{
				// The existing classes are cleared before the new ones are added, so the given
				// enumerable replaces the whole collection.
				this.SdgClasses.Clear();
				foreach (ISdgClass v in ((System.Collections.IEnumerable) value))
					this.SdgClasses.Add(v);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the given object if it is a child of this instance.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object first deletes all of its own children, since a null argument is how
				// the child-deletion step is called, and then it is marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.SdgClasses.Contains(objectToBeDeleted as ISdgClass))
			{
				this.SdgClasses.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// An object that is not a child of this element is still marked deleted before
				// this exception is thrown.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		/// <summary>
		/// Serializes this instance and all child elements to XML format.
		/// The XmlWriter position must be in an element that the instance
		/// can add child elements to.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, so VARIATION-POINT and SDG-CLASSES follow them in
			// this order; ReadElementsFromXml expects the same order.
			base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
							// write element tag
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				// write closing element tag
				xmlWriter.WriteEndElement();

            }
            // An empty collection writes no SDG-CLASSES element at all.
            if (this.SdgClasses.Count > 0)
            {
                // write collection tag
                xmlWriter.WriteStartElement("SDG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete SdgClass; an item of another ISdgClass
                // implementation would throw an InvalidCastException here.
                foreach (SdgClass item in this.SdgClasses)
                {
                    // write element tag
                    xmlWriter.WriteStartElement("SDG-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    // write closing element tag
                    xmlWriter.WriteEndElement();
                }
                // write closing collection tag
                xmlWriter.WriteEndElement();
            }
		}
		/// <summary>
		/// Deserializes XML data to initialize this instance and all child elements.
		/// The XmlReader position must be in an element that matches the name of the
		/// type that was used to serialize the data.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional element is read only when the reader is on it, so a missing element is
			// skipped and the reader is left on the next one.
			base.ReadElementsFromXml(xmlReader);
			
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // This moves past the VARIATION-POINT element after the child has read its
                // contents.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG-CLASSES")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read(); // SDG-CLASSES
                    // The loop ends only on the closing SDG-CLASSES tag; any other node is passed
                    // to the unexpected-node handler, which has to advance the reader, or the loop
                    // never ends.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG-CLASS")
                        {
                            this.SdgClasses.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SDG-CLASSES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDG-CLASSES");
                        }
                    }
                }
                // For an empty element this skips the self-closing tag; otherwise it skips the
                // closing tag.
                xmlReader.Read(); // SDG-CLASSES
            }
		}
	}
}
