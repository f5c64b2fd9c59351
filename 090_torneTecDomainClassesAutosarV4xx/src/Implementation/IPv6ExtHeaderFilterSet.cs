/*
 * An AUTOSAR model element that holds an optional variation point and a collection of IPv6
 * extension header filter lists, on top of the identifiable-object data managed by its base class.
 * Its members plug both children into the model's generic services: lookup by short name,
 * depth-limited visitor traversal, a cached static type descriptor, string-keyed property access,
 * child deletion and XML round-tripping. In each of these the base class or the inherited children
 * come first and the two own children follow. Writing and reading must agree on that order,
 * because reading tests each optional element only once and in sequence.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Adds a variation point and a lazily created filter list collection to an identifiable
	/// object.
	/// </summary>
	public class IPv6ExtHeaderFilterSet : AutosarIdentifiableObject, IIPv6ExtHeaderFilterSet
	{
		#region Construction
		public IPv6ExtHeaderFilterSet()
		{
		}

		public IPv6ExtHeaderFilterSet(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public IPv6ExtHeaderFilterSet(string shortName)
			: base(shortName)
		{
		}
		#endregion Construction


		#region IIPv6ExtHeaderFilterSet Members

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// A non-null value is linked back to this element as its parent. Assigning null only
			// clears the field and does not touch the previous point.
			set 
				{ 
					_variationPoint = value;
					if (value != null)
					{
						value.ParentElement = this;
					}
				}
		}
		private IVariationPoint _variationPoint;

		public IIPv6ExtHeaderFilterListCollection ExtHeaderFilterLists
		{
			get
			{
				// The collection is created on first access, owned by this element, so the getter
				// never returns null. Even reading Count from the visitor or the XML writer
				// creates an empty collection.
				if (_extHeaderFilterLists == null)
				{
					_extHeaderFilterLists = new IPv6ExtHeaderFilterListCollection(this);
				}

				return _extHeaderFilterLists;
			}
		}
		private IIPv6ExtHeaderFilterListCollection _extHeaderFilterLists;
		#endregion IIPv6ExtHeaderFilterSet Members


		#region Overrides of AutosarIdentifiableObject
		/// <summary>
		/// Returns a specific AUTOSAR child by its short name.
		/// </summary>
		/// <param name="shortName">The short name of the child to return.</param>
		/// <returns>
		/// An object that implements the <see cref="IAutosarReferrableObject"/> interface.
		/// </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject res;

				// Sources are searched in a fixed order: filter lists, Desc, AdminData,
				// Introduction, Annotations, then VariationPoint. The first non-null hit wins, so
				// an earlier source shadows a later one with the same short name, and null means
				// no match anywhere.
				res = this.ExtHeaderFilterLists[shortName];
				if (res != null)
				{
					return res;
				}

				if (this.Desc != null)
				{
					res = ((IAutosarObject)this.Desc)[shortName];
					if (res != null)
					{
						return res;
					}
				}

				if (this.AdminData != null)
				{
					res = ((IAutosarObject)this.AdminData)[shortName];
					if (res != null)
					{
						return res;
					}
				}

				if (this.Introduction != null)
				{
					res = ((IAutosarObject)this.Introduction)[shortName];
					if (res != null)
					{
						return res;
					}
				}

				res = this.Annotations[shortName];
				if (res != null)
				{
					return res;
				}

				if (this.VariationPoint != null)
				{
					res = ((IAutosarObject)this.VariationPoint)[shortName];
					if (res != null)
					{
						return res;
					}
				}

				return null;
			}
		}
		#endregion Overrides of AutosarIdentifiableObject


		#region Methods

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh one from the factory. The setter
			// links its parent, and the getter returns that same new instance.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		#endregion Methods


		#region IVisitable Members
		/// <summary>
		/// See <see cref="IVisitable.AcceptVisitor">IVisitable</see>.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped with its whole subtree, and the visitor is not called
			// for it.
			if (IsDeleted == true)
			{
				return;
			}

			visitor.Visit(this, role);

			// Children are visited one level deeper and only while CurrentLevel stays within
			// MaxLevel. For example, starting at level 0 with MaxLevel 0, this node is visited,
			// the level becomes 1, and no child is visited. With MaxLevel 1 the children are
			// visited but not their own children.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					((AutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					((AutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					((AutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					((AutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					((AutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((AutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					((AutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			};

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ExtHeaderFilterLists.Count > 0)
				{
					((AutosarObjectBase)this.ExtHeaderFilterLists).AcceptVisitor(visitor, "ExtHeaderFilterLists");
				}
			}

			// Restores the level so that the caller's next siblings are checked at the same depth.
			visitor.CurrentLevel--;
		}
		#endregion IVisitable Members



		#region ITypeInfoProvider Members
		/// <summary>
		/// Built once, on the first read of TypeDescriptor, and cached for every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// See <see cref="ITypeInfoProvider.TypeDescriptor">
		/// ITypeInfoProvider.TypeDescriptor</see>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IPv6ExtHeaderFilterSet));
					_typeDescriptor.XsdName = "I-PV-6-EXT-HEADER-FILTER-SET";
					_typeDescriptor.QualifiedName = "IPv6ExtHeaderFilterSet";
					_typeDescriptor.Description = "Set of IPv6 Extension Header Filters.";
					_typeDescriptor.RecommendedPackage = "IPv6ExtHeaderFilterSets";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPv6ExtHeaderFilterSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Lists only the two properties this class adds; the base type is linked
					// through BaseTypeDescriptor above.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPv6ExtHeaderFilterSetHelper.TypeDescriptor.PropertyDescriptors["ExtHeaderFilterLists"]);
				}

				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion ITypeInfoProvider Members



		#region IHasGetPropertyValue Members

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited names are resolved by the base first, so its value wins for any name it
			// knows. An unknown name ends with found set to false and null returned.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "ExtHeaderFilterLists")
			{
				found = true;
				return this.ExtHeaderFilterLists;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// Because of the "as" cast, a value of any other type sets the variation point to
				// null instead of throwing.
				this.VariationPoint = value as IVariationPoint;
				return true;
			};
			if (propertyName == "ExtHeaderFilterLists")
			{
				// Replaces the whole content: the list is cleared before the new items are added.
				// A null value makes the foreach throw only after the clear has emptied the
				// collection.
				ExtHeaderFilterLists.Clear();
				foreach (IIPv6ExtHeaderFilterList iPv6ExtHeaderFilterList in (value as System.Collections.Generic.IEnumerable<IIPv6ExtHeaderFilterList>))
				{
					ExtHeaderFilterLists.Add(iPv6ExtHeaderFilterList);
				}
				return true;
			};
			return false;
		}

		#endregion IHasGetPropertyValue Members



		#region IAutosarObjectBase Members

		/// <summary>
		/// See <see cref="IAutosarObjectBase"/>.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// A specific object first has all of its own children deleted and is flagged as
				// deleted, before it is detached from this element below.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (objectToBeDeleted is IShortNameFragment && this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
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
			if (objectToBeDeleted == null || this.ExtHeaderFilterLists.Contains(objectToBeDeleted as IIPv6ExtHeaderFilterList))
			{
				// Reached for a null argument, or when the object is one of the filter lists.
				this.ExtHeaderFilterLists.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// A non-null object matching none of the children ends here, already flagged as
				// deleted by the step above.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion IAutosarObjectBase Members

		#region IHasXmlSerialization Members
		/// <summary>
		/// See <see cref="IXmlFormat.WriteElementsAsXml">IXmlFormat</see>.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base writes the inherited elements first. VARIATION-POINT must come before
			// EXT-HEADER-FILTER-LISTS, because ReadElementsFromXml expects them in that order.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An empty collection writes no wrapper at all. Otherwise each list is written as its
			// own I-PV-6-EXT-HEADER-FILTER-LIST element inside one EXT-HEADER-FILTER-LISTS
			// element.
			if (ExtHeaderFilterLists.Count > 0)
			{
				xmlWriter.WriteStartElement("EXT-HEADER-FILTER-LISTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPv6ExtHeaderFilterList item1 in this.ExtHeaderFilterLists)
				{
					xmlWriter.WriteStartElement("I-PV-6-EXT-HEADER-FILTER-LIST", XmlFormatHelpers.ArNamespaceUrl);
					item1.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// See <see cref="IXmlFormat.ReadElementsFromXml">IXmlFormat</see>.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base has consumed the inherited elements, each optional element is tested
			// once in schema order, so one appearing out of that order is not read by this method.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new point in the property, so this
				// assignment sets the same instance again.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// After the child has parsed itself, the reader moves one node further, to what
				// follows the variation point.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXT-HEADER-FILTER-LISTS")
			{
				// A self-closing EXT-HEADER-FILTER-LISTS has no end tag, so the loop is skipped
				// and only the final Read moves past it.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PV-6-EXT-HEADER-FILTER-LIST")
						{
							((IXmlFormat)this.ExtHeaderFilterLists.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EXT-HEADER-FILTER-LISTS")
						{
							break;
						} 
						else
						{
							// Any other node is passed to the shared handler for unexpected XML,
							// with this element and the wrapper name as context.
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXT-HEADER-FILTER-LISTS");
						}
					}
				}
				// Consumes the end tag, or the self-closing element, so the reader rests on
				// whatever follows the collection.
				xmlReader.Read();
			}
		}
		#endregion IHasXmlSerialization Members
	}
}
