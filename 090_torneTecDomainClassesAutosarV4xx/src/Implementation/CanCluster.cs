namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// CAN bus specific cluster attributes.
	/// </summary>
	public class CanCluster : AutosarIdentifiableObject, ICanCluster
	{
		#region Fields

		private IVariationPoint _variationPoint;
		private ICanClusterConditionalCollection _canClusterVariants;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes an instance of type <see cref="CanCluster"/>.
		/// </summary>
		public CanCluster() : base()
		{
		}

		/// <summary>
		/// Initializes an instance of type <see cref="CanCluster"/>.
		/// </summary>
		/// <param name="parent">the parent in the containment tree.</param>
		public CanCluster(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes an instance of type <see cref="CanCluster"/>.
		/// </summary>
		/// <param name="shortName">the short name of the element.</param>
		public CanCluster(string shortName) : base(shortName)
		{
		}

		#endregion

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				// Assigning null only clears the field. The previous variation point keeps its
				// ParentElement pointing at this cluster.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public ICanClusterConditionalCollection CanClusterVariants
		{
			get
			{
				// The collection is created lazily with this instance as owner. Reading the
				// property, even just for Count, therefore allocates it.
				if (_canClusterVariants == null)
				{
					_canClusterVariants = new CanClusterConditionalCollection(this);
				}
				return _canClusterVariants;
			}
		}

		/// <summary>
		/// Provides access to elements that are directly contained
		/// in this object via an indexer.
		/// </summary>
		/// <param name="shortName">the short name of the desired contained element.</param>
		/// <returns>Null, if the desired element doesn't exist</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Lookup order decides which child wins when short names collide. It runs Desc,
			// AdminData, Introduction, Annotations, VariationPoint, then the variants, and the
			// first non-null result is returned.
			get
			{
				IAutosarReferrableObject foundElement;
				if (Desc != null)
				{
					foundElement = Desc[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				if (AdminData != null)
				{
					foundElement = AdminData[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				if (Introduction != null)
				{
					foundElement = Introduction[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				// Annotations and CanClusterVariants are indexed without a null check.
				// CanClusterVariants is created on demand by its getter, so this lookup never sees
				// null.
				foundElement = Annotations[shortName];
				if (foundElement != null)
				{
					return foundElement;
				}
				if (VariationPoint != null)
				{
					foundElement = VariationPoint[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				foundElement = CanClusterVariants[shortName];
				if (foundElement != null)
				{
					return foundElement;
				}
				return null;
			}
		}

		/// <summary>
		/// Factory method for creating a new sub-element of <see cref="VariationPoint"/>.
		/// </summary>
		/// <returns>The new sub-element.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#region Visitor Pattern

		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor"> The visitor. </param>
		/// <param name="role"> The role. </param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// -- This call was added to support visiting only if the object has not been deleted.
			if (IsDeleted)
			{
				return;
			}
			// Visit this object first ...
			// -- Call the abstract method in order allow special implementation for concrete visitor classes.
			visitor.Visit(this, role);

			// ... then let current level be increased by one ...
			visitor.CurrentLevel++;

			// ... then continue with visiting the contained elements.
			// -- Compare current level of visitor with max level.
			// Evaluate the contained element.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			// -- Compare current level of visitor with max level.
			// Evaluate the contained element.
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			// -- Compare current level of visitor with max level.
			// Evaluate the contained element.
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			// -- Compare current level of visitor with max level.
			// Evaluate the contained element.
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			// -- Compare current level of visitor with max level.
			// Evaluate the contained element.
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			// -- Compare current level of visitor with max level.
			// Evaluate the contained element.
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// -- Compare current level of visitor with max level.
			// Evaluate the contained element.
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// -- Compare current level of visitor with max level.
			// Evaluate the contained element.
			if (visitor.CurrentLevel <= visitor.MaxLevel && CanClusterVariants.Count > 0)
			{
				CanClusterVariants.AcceptVisitor(visitor, "CanClusterVariants");
			}
			// ... and finally decrease current level again.
			visitor.CurrentLevel--;
		}

		#endregion

		#region ITypeDescriptorProvider members

		/// <summary>
		/// Returns the type descriptor of class CanCluster.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily without locking. Two threads reaching this point
				// at once can each build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CanCluster));
					_typeDescriptor.XsdName = "CAN-CLUSTER";
					_typeDescriptor.QualifiedName = "CanCluster";
					_typeDescriptor.Description = "CAN bus specific cluster attributes.";
					_typeDescriptor.RecommendedPackage = "CommunicationClusters";
					_typeDescriptor.LatestBindingTime = "postBuild";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Copy properties of realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Add property descriptors of realized interfaces.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICanClusterHelper.TypeDescriptor.PropertyDescriptors["CanClusterVariants"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor of this class instance.
		/// </summary>
		/// <returns>
		/// the type descriptor of this object.
		/// </returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IPropertyContainer members

		/// <summary>
		/// Returns the requested property of this object.
		/// </summary>
		/// <param name="propertyName">the name of the property to be returned.</param>
		/// <param name="found">indicates if the property could be found.</param>
		/// <returns>the requested property of this object or null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Be sure to call the base method first.
			var baseValue = base.GetPropertyValue(propertyName, ref found);
			// Base-class properties take precedence. A name the base resolves never reaches the
			// checks below.
			if (found)
			{
				return baseValue;
			}

			// Check for properties of this class.
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "CanClusterVariants")
			{
				found = true;
				return CanClusterVariants;
			}
			// Resets found in case the base left it set, so a caller can tell "no such property"
			// from a property whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the given property.
		/// </summary>
		/// <param name="propertyName">the name of the property to be set.</param>
		/// <param name="value">the desired new value of the property.</param>
		/// <returns>true if the property could be set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first. Only names the base rejects fall through to this
			// class's own properties.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			// Check for properties of this class.
			if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null through "as", clearing the
				// property while still reporting success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "CanClusterVariants")
			{
				CanClusterVariants.Clear();
				foreach (ICanClusterConditional iCrossRef in value as System.Collections.Generic.IEnumerable<ICanClusterConditional>)
				{
					CanClusterVariants.Add(iCrossRef);
				}
				// Like the VariationPoint branch, this branch refills the collection and returns
				// true. A null or non-enumerable value makes the foreach throw after Clear
				// has already emptied the collection.
				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Deletes a child of each element and afterwards sets its IsDeleted property to True. 
		/// </summary>
		/// <param name="objectToBeDeleted">The object which should be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first recursively clears its own descendants (DeleteChild(null)) and is
			// flagged IsDeleted before being detached here. Once flagged, its AcceptVisitor
			// returns without visiting anything.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Evaluate the contained element.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			// Evaluate the contained element.
			}
			if ((objectToBeDeleted == null) || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			// Evaluate the contained element.
			}
			if ((objectToBeDeleted == null) || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			// Evaluate the contained element.
			}
			if ((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			// Evaluate the contained element.
			}
			if ((objectToBeDeleted == null) || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			// Evaluate the contained element.
			}
			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			// Evaluate the contained element.
			}
			if ((objectToBeDeleted == null) || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			// Evaluate the contained element.
			}
			if ((objectToBeDeleted == null) || CanClusterVariants.Contains(objectToBeDeleted as ICanClusterConditional))
			{
				CanClusterVariants.DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#region IXmlFormat members

		/// <summary>
		/// Writes all elements of this instance into an XML stream.
		/// </summary>
		/// <param name="xmlWriter">the XML writer for writing into the stream.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Be sure to call the base class function first.
			base.WriteElementsAsXml(xmlWriter);
			// Output element VARIATION-POINT if it is not null.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Check for containment role CAN-CLUSTER-VARIANTS.
			if (CanClusterVariants.Count > 0)
			{
				xmlWriter.WriteStartElement("CAN-CLUSTER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
				// Output each element of containment collection
				foreach (CanClusterConditional element in CanClusterVariants)
				{
					xmlWriter.WriteStartElement("CAN-CLUSTER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads all elements of this instance from an XML stream. 
		/// </summary>
		/// <param name="xmlReader">The XML reader for reading from the stream.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Be sure to call the base class function first.
			base.ReadElementsFromXml(xmlReader);
			// Check for element role VARIATION-POINT.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, which sets ParentElement. The
				// reassignment repeats that with the same instance.
				VariationPoint = this.CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// The reader is left on the VARIATION-POINT end tag, so this Read moves it to the
				// next sibling before the variants check.
				xmlReader.Read();
			}

			// The elements are matched in schema order, once each. A VARIATION-POINT that appears
			// after the variants is not read here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CLUSTER-VARIANTS")
			{
				// A self-closing <CAN-CLUSTER-VARIANTS/> has no end tag. The loop is skipped and
				// the single Read below moves past it, leaving the collection empty.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // start of first CAN-CLUSTER-CONDITIONAL

					// This loop ends only at </CAN-CLUSTER-VARIANTS>. It relies on
					// HandleUnexpectedXmlNode advancing the reader or throwing; if it does
					// neither, the loop spins forever.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CLUSTER-CONDITIONAL")
						{
							CanClusterVariants.AddNew().ReadFromXml(xmlReader);
							// Steps past the </CAN-CLUSTER-CONDITIONAL> end tag left by
							// ReadFromXml, onto the next conditional or the closing tag.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAN-CLUSTER-VARIANTS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-CLUSTER-VARIANTS");
						}
					}
				}
				xmlReader.Read(); // read behind </CAN-CLUSTER-VARIANTS>, goto to next element.
			}
		}

		#endregion
	}
}
