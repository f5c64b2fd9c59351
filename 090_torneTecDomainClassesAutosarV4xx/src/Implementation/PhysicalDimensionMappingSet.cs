namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Implements the meta class '<see cref="IPhysicalDimensionMappingSet">PhysicalDimensionMappingSet</see>'. <para/>
	/// This class represents a container for a list of mappings between PhysicalDimensions.
	/// </summary>
	public class PhysicalDimensionMappingSet : AutosarIdentifiableObject, IPhysicalDimensionMappingSet
	{
		#region Member Variables

		/// <summary>
		/// Both members start null; the mappings collection is created on first read, the variation
		/// point only when set or created.
		/// </summary>
		private IVariationPoint _variationPoint;
		private IPhysicalDimensionMappingCollection _physicalDimensionMappings;

		#endregion Member Variables
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the '<see cref="PhysicalDimensionMappingSet">PhysicalDimensionMappingSet</see>' class.
		/// </summary>
		public PhysicalDimensionMappingSet()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the '<see cref="PhysicalDimensionMappingSet">PhysicalDimensionMappingSet</see>' class.
		/// </summary>
		public PhysicalDimensionMappingSet(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the '<see cref="PhysicalDimensionMappingSet">PhysicalDimensionMappingSet</see>' class.
		/// </summary>
		public PhysicalDimensionMappingSet(string shortName)
			: base(shortName)
		{
		}

		#endregion Constructors

		#region Properties

				#region 'VariationPoint'

		/// <summary>
		/// Gets the value of the '<see cref="IVariationPoint">VariationPoint</see>' property.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}

			set
			{
				// The parent is set only on the new value; a replaced or cleared value keeps this
				// instance as its parent.
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion 'VariationPoint'

		#region 'PhysicalDimensionMappings'

			/// <summary>
			/// Gets the value of the '<see cref="IPhysicalDimensionMappingCollection">PhysicalDimensionMappings</see>' property.
			/// </summary>
			public IPhysicalDimensionMappingCollection PhysicalDimensionMappings
			{
				get
				{
					// Lazy creation means this getter never returns null, so the count checks
					// elsewhere need no null test.
					if (this._physicalDimensionMappings == null)
					{
						this._physicalDimensionMappings = new PhysicalDimensionMappingCollection(this);
					}
		
					return this._physicalDimensionMappings;
				}
			}

		#endregion 'PhysicalDimensionMappings'

		#endregion Properties
		#region Methods

		/// <summary>
		/// Gets an <see cref="IAutosarReferrableObject"/> object from this container.
		/// </summary>
		/// <param name="shortName">The short name of the <see cref="IAutosarReferrableObject"/>.</param>
		/// <returns>The contained <see cref="IAutosarReferrableObject"/> with the specified short name.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Looks up a short name in the contained parts in a fixed order and returns the first
			// match; a name found in more than one part resolves to the earliest. Null means no
			// part holds it.
			get
			{
				IAutosarReferrableObject value = null;

				if (this.Desc != null)
				{
					value = ((IAutosarObject)this.Desc)[shortName];
					if (value != null)
					{
						return value;
					}
				}

				if (this.AdminData != null)
				{
					value = ((IAutosarObject)this.AdminData)[shortName];
					if (value != null)
					{
						return value;
					}
				}

				if (this.Introduction != null)
				{
					value = ((IAutosarObject)this.Introduction)[shortName];
					if (value != null)
					{
						return value;
					}
				}

				// Annotations are read through their property without a null check.
				value = this.Annotations[shortName];
				if (value != null)
				{
					return value;
				}

				if (this.VariationPoint != null)
				{
					value = ((IAutosarObject)this.VariationPoint)[shortName];
					if (value != null)
					{
						return value;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Creates an object and sets it as value for the <see cref="IHasVariationPoint.VariationPoint">VariationPoint</see> property.
		/// </summary>
		/// <returns>The created <see cref="IVariationPoint"/> object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point, and the setter makes this set its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#region AcceptVisitor

					/// <summary>
		///  Calls the method for PhysicalDimensionMappingSet of the specified visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
	  {
			// A deleted set is skipped as a whole, so none of its parts reach the visitor.
			if (IsDeleted == true)
			{
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			// Each child is visited only while the level after the increment is within the
			// maximum; the order below matches the order used when writing.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			  // Empty collections are skipped so the visitor sees no empty containers.
			  if (this.ShortNameFragments.Count > 0)
			  {
			    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
			  if (AdminData != null)
			  {
			    AdminData.AcceptVisitor(visitor, "AdminData");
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
			  if (this.Annotations.Count > 0)
			  {
			    this.Annotations.AcceptVisitor(visitor, "Annotations");
			  }
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			  if (VariationPoint != null)
			  {
			    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			  }
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			  // Reading the mappings creates the collection if absent, so this check never meets
			  // null.
			  if (this.PhysicalDimensionMappings.Count > 0)
			  {
			    this.PhysicalDimensionMappings.AcceptVisitor(visitor, "PhysicalDimensionMappings");
			  }
			}

			// Restores the level for the caller's remaining siblings.
			visitor.CurrentLevel--;
		}

		#endregion AcceptVisitor

		#region TypeDescriptor

		/// <summary>
		/// Built once per process and shared by all instances; the first read is not locked.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the associated type descriptor for the class 'PhysicalDimensionMappingSet'.<para/>
		/// This class represents a container for a list of mappings between PhysicalDimensions.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PhysicalDimensionMappingSet));
					_typeDescriptor.XsdName = "PHYSICAL-DIMENSION-MAPPING-SET";
					_typeDescriptor.QualifiedName = "PhysicalDimensionMappingSet";
					_typeDescriptor.Description = "This class represents a container for a list of mappings between PhysicalDimensions.";
					_typeDescriptor.RecommendedPackage = "PhysicalDimensionMappingSets";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalDimensionMappingSetHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(IPhysicalDimensionMappingSetHelper.TypeDescriptor.PropertyDescriptors["PhysicalDimensionMappings"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the associated type descriptor for this instance.<para/>
		/// This class represents a container for a list of mappings between PhysicalDimensions.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion TypeDescriptor

		#region Get Property Value

			/// <summary>
			/// Gets the value of the property with the specified <paramref name="propertyName"/>.
			/// </summary>
			/// <param name="propertyName">Name of the property to get; valid property names are publicly available in the Autosar namespace.</param>
			/// <param name="found">Set to <c>true</c> if the property was found; otherwise <c>false</c>.</param>
			/// <returns>The current value of the property or <c>null</c> if the property can not be found.</returns>
			public override object GetPropertyValue(string propertyName, ref bool found)
			{
				// The base class is asked first, so a name it knows hides a property of the same
				// name declared here.
				object returnValue = base.GetPropertyValue(propertyName, ref found);

				if (found == true)
				{
					return returnValue;
				}

				if (propertyName == "VariationPoint")
				{
					found = true;
					return this.VariationPoint;
				}

				if (propertyName == "PhysicalDimensionMappings")
				{
					found = true;
					return this.PhysicalDimensionMappings;
				}


				// Resets found, since the base call may have left it set to any value on failure.
				found = false;
				return null;
			}

			/// <summary>
			/// Sets the value of the property with the specified <paramref name="propertyName"/>.
			/// </summary>
			/// <remarks>
			/// If <paramref name="propertyName"/> is a collection property and <paramref name="value"/> is a collection the content of the target collection is removed and replaced by the contend from <paramref name="value">VALUE</paramref>.
			/// </remarks>
			/// <param name="propertyName">Name of the property to get; valid property names are publicly available in the Autosar namespace.</param>
			/// <param name="value">Value to be set.</param>
			/// <returns><c>true</c> if the property is valid and the <paramref name="value"/> could be set; otherwise <c>false</c>.</returns>
			public override bool SetPropertyValue(string propertyName, object value)
			{
				if (base.SetPropertyValue(propertyName, value))
				{
					return true;
				}

				if (propertyName == "VariationPoint")
				{
					// A value of another type sets the variation point to null and still returns
					// true.
					this.VariationPoint = value as IVariationPoint;
					return true;
				}

				if (propertyName == "PhysicalDimensionMappings")
				{
					// The current mappings are cleared before the new ones are added.
					this.PhysicalDimensionMappings.Clear();
					// A value that is not a sequence of mappings, including null, throws here
					// after the collection has already been cleared, leaving it empty.
					IEnumerator<IPhysicalDimensionMapping> enumerator = (value as IEnumerable<IPhysicalDimensionMapping>).GetEnumerator();
					while (enumerator.MoveNext())
					{
						IPhysicalDimensionMapping val = enumerator.Current;
						// Each added mapping gets this collection as its parent.
						this.PhysicalDimensionMappings.Add(val);
					}
					return true;
				}


				return false;
			}

			#endregion Get Property Value

			#region Delete Child

			/// <summary>
			/// Deletes the <paramref name="objectToBeDeleted"/> from its parent if the parent of the <paramref name="objectToBeDeleted"/> is this instance.
			/// </summary>
			/// <param name="objectToBeDeleted">The object to be deleted.</param>
			public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
			{
				// A non-null object first deletes its own children and is marked deleted before it
				// is looked up among the parts.
				if (objectToBeDeleted != null )
				{
					// Passing null makes the child clear all of its parts.
					objectToBeDeleted.DeleteChild(null);
					objectToBeDeleted.IsDeleted = true;
				}
				// A null argument deletes every child: each branch below runs for it, and only the last one returns.
				if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
				{
					this.ShortNameFragments.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null ) return;
				}

				if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
				{
					this.LongName = null;
					if (objectToBeDeleted != null ) return;
				}

				if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
				{
					this.Desc = null;
					if (objectToBeDeleted != null ) return;
				}

				if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
				{
					this.AdminData = null;
					if (objectToBeDeleted != null ) return;
				}

				if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
				{
					this.Introduction = null;
					if (objectToBeDeleted != null ) return;
				}

				if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
				{
					this.Annotations.DeleteChild(objectToBeDeleted);
					if (objectToBeDeleted != null ) return;
				}

				if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
				{
					this.VariationPoint = null;
					if (objectToBeDeleted != null ) return;
				}

				if ((objectToBeDeleted == null) || (this.PhysicalDimensionMappings.Contains(objectToBeDeleted as IPhysicalDimensionMapping)))
				{
					this.PhysicalDimensionMappings.DeleteChild(objectToBeDeleted);
					return;
				}

				// The object has already been marked deleted even though no part of this set held
				// it.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}

		#endregion Delete Child

		#region XML Serialization

		/// <summary>
		/// Inherited
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// write attributes and contained elements.
			base.WriteElementsAsXml(xmlWriter);

			// The order here must match the order the reader expects.
			if(this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no wrapper element at all.
			if (this.PhysicalDimensionMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("PHYSICAL-DIMENSION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in this.PhysicalDimensionMappings)
				{
					// The cast throws for any item that is not this implementation class.
					PhysicalDimensionMapping typedItem = (PhysicalDimensionMapping)item;
					xmlWriter.WriteStartElement("PHYSICAL-DIMENSION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					typedItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

		}

		/// <summary>
		/// Inherited
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// read attributes and contained elements.
			base.ReadElementsFromXml(xmlReader);

			// The created variation point replaces any current one, and this set becomes its
			// parent.
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Moves past the end of the element, so the next check sees the following sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-DIMENSION-MAPPINGS")
			{
				// An empty wrapper element has no end tag, so the loop is skipped and the single
				// Read below moves past it.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-DIMENSION-MAPPING")
						{
							// Each mapping element becomes a new item in document order; the Read
							// after it moves past its end.
							this.PhysicalDimensionMappings.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-DIMENSION-MAPPINGS")
						{
							break;
						}
						else
						{
							// Any other node is left to this helper, which must advance the reader
							// or the loop does not end.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-DIMENSION-MAPPINGS");
						}
					}
				}
				// Moves past the wrapper's end tag, or past the empty element.
				xmlReader.Read();
			}
		}

		#endregion XML Serialization

		#endregion Methods
	}
}
