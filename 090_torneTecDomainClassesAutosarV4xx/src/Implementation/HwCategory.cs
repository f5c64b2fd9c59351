using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
    /// This metaclass represents the ability to declare hardware categories and its particular attributes.
	/// </summary>
    public class HwCategory : AutosarIdentifiableObject, IHwCategory
	{
		private IVariationPoint _variationPoint;
		private IHwAttributeDefCollection _hwAttributeDefs;
		private static ITypeDescriptor _typeDescriptor;


		#region CreationInterface

		/// <summary>
        /// Creates a new HwCategory.
		/// </summary>
        public HwCategory()
		{
		}


		/// <summary>
        /// Creates a new HwCategory.
		/// </summary>
		/// <param name="parent">The parent.</param>
        public HwCategory(IAutosarObjectBase parent) : base(parent)
		{
		}


		/// <summary>
        /// Creates a new HwCategory.
		/// </summary>
		/// <param name="shortName">The short name.</param>
        public HwCategory(string shortName) : base(shortName)
		{
		}

		#endregion

		#region torneTec.DomainClasses.Autosar.V4xx.Implementation.HwCategory

		/// <summary>
		/// Gets or sets the variation point.   
		/// </summary>
        public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The setter adopts the new variation point by making this category its parent; a
				// null value only clears the field and leaves the old child's parent pointer
				// untouched.
				_variationPoint = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Gets the Hardware attribute definitions.   
		/// </summary>
        public IHwAttributeDefCollection HwAttributeDefs
		{
			get
			{
				// Created on first access so categories without attribute definitions carry no
				// collection; the getter therefore never returns null, and callers may use Count
				// without a null check.
				if (_hwAttributeDefs == null)
				{
					_hwAttributeDefs = new HwAttributeDefCollection(this);
				}
				return _hwAttributeDefs;
			}
		}


		#region IHwCategory Member
		#endregion

		/// <summary>
		/// Gets the referrable child element with the specified short name.
		/// </summary>
		/// <param name="shortName">The short name of the child element.</param>
		/// <returns>The child element, or <c>null</c> if none was found.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup order decides which child wins when short names repeat: attribute
				// definitions first, then Desc, AdminData, Introduction, Annotations and finally
				// the variation point. Annotations is read without a null check, unlike the
				// optional single children.
				IAutosarReferrableObject refObj = HwAttributeDefs[shortName];
				if (refObj != null)
				{
					return refObj;
				}
				if (Desc != null)
				{
					refObj = Desc[shortName];
					if (refObj != null)
					{
						return refObj;
					}
				}
				if (AdminData != null)
				{
					refObj = AdminData[shortName];
					if (refObj != null)
					{
						return refObj;
					}
				}
				if (Introduction != null)
				{
					refObj = Introduction[shortName];
					if (refObj != null)
					{
						return refObj;
					}
				}
				refObj = Annotations[shortName];
				if (refObj != null)
				{
					return refObj;
				}
				if (VariationPoint != null)
				{
					refObj = VariationPoint[shortName];
					if (refObj != null)
					{
						return refObj;
					}
				}
				// Null means no direct or nested child answered to the name; no exception is
				// thrown for an unknown name.
				return null;
			}
		}

		#region Create convenience methods

		/// <summary>
		/// Creates the VariationPoint and sets the VariationPoint property to it.
		/// </summary>
		/// <returns>The new variation point.</returns>
        public IVariationPoint CreateVariationPoint()
		{
            // Assigning through the property rather than the field makes the new variation point's
            // parent this category.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion

		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Applies the visitor to the  element.
		/// </summary>
		/// <param name="visitor">The visitor to be applied.</param>
        /// <param name="role">The role of the visited element in the context of the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and their whole subtree are skipped, so a visitor never sees
			// detached children.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children and restored at the end, so every child
			// check compares the child depth against MaxLevel; a MaxLevel equal to the starting
			// level visits only this element.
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
			// Children are visited in the same order they are written to XML, with empty
			// collections and null children skipped.
			if (visitor.CurrentLevel <= visitor.MaxLevel && HwAttributeDefs.Count > 0)
			{
				HwAttributeDefs.AcceptVisitor(visitor, "HwAttributeDefs");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Describes the metadata of a certain instantiable class. This can be used for
		/// generic programming.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access and shared by all instances; the null check has no
				// lock, so concurrent first callers may each build a descriptor and the last
				// assignment wins.
				if (_typeDescriptor == null)
				{
                    _typeDescriptor = new TypeDescriptor(typeof(HwCategory));
					_typeDescriptor.XsdName = "HW-CATEGORY";
					_typeDescriptor.QualifiedName = "HwCategory";
                    _typeDescriptor.Description = "This metaclass represents the ability to declare hardware categories and its particular attributes.";
					_typeDescriptor.RecommendedPackage = "HwCategorys";

					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwCategoryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // declared properties
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// Only the two properties declared here are listed; inherited ones come
					// through BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(IHwCategoryHelper.TypeDescriptor.PropertyDescriptors["HwAttributeDefs"]);

				}
				return _typeDescriptor;
			}
		}


		/// <summary>
        /// Implements the complex type descriptor.
		/// </summary>
		/// <returns>The metadata of the element.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Returns the value of the specified property. This is an alternative for reflection mechanisms
		/// that provides better performance. It is typically used to address user defined properties
		/// while the well defined properties are addressed somehow via .NET reflection.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Set to <c>true</c> if the property with the specified name has been found.</param>
		/// <returns>The value of the property. The type of the returned value depends on the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
            // The base class is asked first, so a base property with the same name hides the ones
            // handled here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

			// dealing with a known property?
			switch (propertyName)
			{
                case "VariationPoint":
				{
                    found = true;
                    return VariationPoint;
				}
                case "HwAttributeDefs":
				{
					found = true;
					return HwAttributeDefs;
				}
			}

            // Reset explicitly because found is passed by reference and the base call may have
            // left it in any state.
            found = false;
            return null;
		}


		/// <summary>
		/// Sets the value of the specified property. Returns true if the specified property could be set.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value.</param>
        /// <returns><c>true</c> if the operation was successful; <c>false</c> otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

			// dealing with a known property?
			switch (propertyName)
			{
                case "VariationPoint":
				{
                    // A value that is not an IVariationPoint is turned into null by the cast and
                    // clears the property while still reporting success.
                    VariationPoint = value as IVariationPoint;
					return true;
				}
                case "HwAttributeDefs":
				{
					// The existing definitions are removed before the new ones are added, so the
					// collection is replaced, not merged. A value that is not an IEnumerable of
					// IHwAttributeDef yields null from the cast and makes the foreach throw after
					// the clear.
					HwAttributeDefs.Clear();
					
					foreach (IHwAttributeDef item in value as IEnumerable<IHwAttributeDef>)
					{
						HwAttributeDefs.Add(item);
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Deletes a child element.
		/// </summary>
		/// <param name="objectToBeDeleted">The child that shall be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null first asks the child to delete all of its own children, so the
				// whole subtree is marked deleted before it is unlinked.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// deal with known collections first
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (object.ReferenceEquals(LongName, objectToBeDeleted)))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (object.ReferenceEquals(Desc, objectToBeDeleted)))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (object.ReferenceEquals(AdminData, objectToBeDeleted)))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (object.ReferenceEquals(Introduction, objectToBeDeleted)))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (object.ReferenceEquals(VariationPoint, objectToBeDeleted)))
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (HwAttributeDefs.Contains(objectToBeDeleted as IHwAttributeDef)))
			{
				HwAttributeDefs.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only when the object belongs to none of this category's children; the object
			// has still been marked deleted by then.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}



		#endregion


		#region IXmlFormat Members

		///<summary>
		///Writes child elements in AUTOSAR XML.
		///</summary>
        ///<remarks>It does not write the opening and closing tags - this is the responsibility of the caller.</remarks>
		/// <param name="xmlWriter">The XML writer to use.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base writes the inherited elements first; the schema sequence needs
			// VARIATION-POINT and then HW-ATTRIBUTE-DEFS after them.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An empty collection writes no wrapper element at all rather than an empty
			// HW-ATTRIBUTE-DEFS.
			if (HwAttributeDefs.Count > 0)
			{
				xmlWriter.WriteStartElement("HW-ATTRIBUTE-DEFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (HwAttributeDef item in HwAttributeDefs)
				{
					xmlWriter.WriteStartElement("HW-ATTRIBUTE-DEF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat) item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		///<summary>
		///Reads child elements from AUTOSAR XML.
		///</summary>
		/// <param name="xmlReader">The XML reader to use.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// Reading relies on the same element order as writing: each optional element is tested
			// only once, after the base has consumed its part, so out-of-order elements are not
			// picked up here.
			base.ReadElementsFromXml(xmlReader);

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property; the extra assignment keeps
				// the same object.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Moves past the end of VARIATION-POINT so the next test sees the following
				// sibling.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ATTRIBUTE-DEFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ATTRIBUTE-DEF"))
						{
							((IXmlFormat)HwAttributeDefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement)
							&& (xmlReader.LocalName == "HW-ATTRIBUTE-DEFS"))
						{
							break;
						}
						else
						{
							// Anything other than a definition or the closing wrapper is handed
							// off, and that call must advance the reader or the loop never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-ATTRIBUTE-DEFS");
						}
					}
				}
				// Consumes either the empty wrapper element or its end tag, whichever branch was
				// taken.
				xmlReader.Read();
			}

		}
		#endregion
	}
}
