namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Represents a <see cref="AdaptiveSwcInternalBehavior"/> object.
	/// TargetObjType of ARAttribute defToTBD_AdaptiveSwcInternalBehavior, from Referable
	/// 
	/// This meta-class represents the ability to define an internal behavior of an
	/// AtomicSwComponentType used on the AUTOSAR adaptive platform. Please note that
	/// the model of internal behavior in this case, in stark contrast to the
	/// situation of the AUTOSAR classic platform, is very minimal.
	/// </summary>
	[Serializable]
	public class AdaptiveSwcInternalBehavior : AutosarIdentifiableObject, IAdaptiveSwcInternalBehavior
	{
		/// <summary>
		/// Created lazily by ServiceDependencys. Code inside this class should use the property
		/// rather than this field, which may still be null.
		/// </summary>
		private ISwcServiceDependencyCollection _serviceDependencys;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptiveSwcInternalBehavior"/> class.
		/// </summary>
		public AdaptiveSwcInternalBehavior()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptiveSwcInternalBehavior"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public AdaptiveSwcInternalBehavior(IAutosarObjectBase parent)
 : base (parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptiveSwcInternalBehavior"/> class.
		/// </summary>
		/// <param name="shortName">A short name, which should be used.</param>
		public AdaptiveSwcInternalBehavior(string shortName)
 : base (shortName)
		{
		}

		/// <summary>
		/// Service Dependencies that are necessary for the proper work of this SWC, e.g. service port prototypes that are typed by ServiceInterface and are connected through a delegation connector at the composition level, or whose service instances are mapped on a machine where the communication endpoint is defined which is necessary to fill the service dependency requirements.
		/// 
		/// <para>
		/// See also:
		/// <ul>
		/// <li><see cref="ServiceDependencys"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public ISwcServiceDependencyCollection ServiceDependencys
		{
			get
			{
				if (this._serviceDependencys == null)
				{
					// The collection is created with this object as its parent, so items added to
					// it belong to this behaviour.
					this._serviceDependencys = new SwcServiceDependencyCollection(this);
				}
				return this._serviceDependencys;
			}
		}

		/// <summary>
		/// Describes whether this object is variable or not.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				// Assigning a variation point makes this object its parent. Assigning null clears
				// the field without touching the previous object's parent.
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets an object in the containment hierarchy of this object by its short name.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		public override IAutosarReferrableObject this [string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// Children are searched in a fixed order, and the first match wins. A short name
				// that exists in the service dependencies hides a match in any later child.
				result = this.ServiceDependencys[shortName];
				if (result != null)
				{
					return result;
				}
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is accessed without a null check, unlike the optional single-valued
				// children above.
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Returns null when no child in this containment tree has the given short name.
				return null;
			}
		}

		/// <summary>
		/// Creates an object of the specified class and assigns it to the property <see cref="VariationPoint"/>.
		/// </summary>
		/// <returns>The new object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced. The setter makes this object the new
			// variation point's parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor and initiates visitor callbacks.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">An optional qualifier which defines the role of the visited object from view of the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted == true)
			{
				return;
			}

			visitor.Visit(this, role);

			// The level is raised before the children are visited, so MaxLevel limits the depth of
			// the traversal. It is lowered again at the end, so sibling visits start from the same
			// depth.
			visitor.CurrentLevel++;
			// Empty collections and null children are skipped, so the visitor gets no callback for
			// them.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ServiceDependencys.Count > 0))
			{
				this.ServiceDependencys.AcceptVisitor(visitor, "ServiceDependencys");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Must balance the increment above, even when no children were visited.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Returns the <see cref="ITypeDescriptor"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor 
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Same unsynchronised lazy initialisation as in the other model classes. The
					// XSD name here is the XML element name.
					_typeDescriptor = new TypeDescriptor(typeof (AdaptiveSwcInternalBehavior));
					_typeDescriptor.XsdName = "ADAPTIVE-SWC-INTERNAL-BEHAVIOR";
					_typeDescriptor.QualifiedName = "AdaptiveSwcInternalBehavior";
					_typeDescriptor.Description = "This meta-class represents the ability to define an internal behavior of an AtomicSwComponentType used on the AUTOSAR adaptive platform. Please note that the model of internal behavior in this case, in stark contrast to the situation of the AUTOSAR classic platform, is very minimal.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveSwcInternalBehaviorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Only the two properties declared on this class are listed. Inherited
					// properties come through the base descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IAdaptiveSwcInternalBehaviorHelper.TypeDescriptor.PropertyDescriptors["ServiceDependencys"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="TypeDescriptor"/> of this object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of a named property or null, if the property does not exist.
		/// </summary>
		/// <param name="propertyName">The name of the property, case sensitive</param>
		/// <param name="found">Can be used to check if the property was found.</param>
		/// <returns>The value of the property or null, if it does not exist.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
			{
				return result;
			}

			switch (propertyName)
			{
				case "ServiceDependencys":
					found = true;
					// Reading this property creates the collection if it does not exist yet, so
					// the returned value is never null.
					return this.ServiceDependencys;
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets the value of a named property.
		/// </summary>
		/// <param name="propertyName">The name of the property, case sensitive.</param>
		/// <param name="value">The value.</param>
		/// <returns>True, if the property could be set, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}

			switch (propertyName)
			{
				case "ServiceDependencys":
                    // Replaces the whole collection. Existing items are removed before the new
                    // ones are added.
                    this.ServiceDependencys.Clear();
                    // The value must be an enumerable of service dependencies. Any other value
                    // throws here, after the collection has already been cleared.
                    IEnumerator<ISwcServiceDependency> ServiceDependencysEnumerator = (value as IEnumerable<ISwcServiceDependency>).GetEnumerator();
                    while (ServiceDependencysEnumerator.MoveNext())
                    {
                        ISwcServiceDependency item = ServiceDependencysEnumerator.Current;
                        // Items are added through the collection, which sets the collection as
                        // their parent.
                        this.ServiceDependencys.Add(item);
                    }
					return true;
				case "VariationPoint":
					// A value of the wrong type clears the variation point instead of failing.
					this.VariationPoint = value as IVariationPoint;
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Checks if the given object is a child of this object and if yes, deletes it from the parent.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted. If this parameter is null, the parent is deleted itself.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own subtree is deleted first, and the child is then marked as deleted so
			// that visitors skip it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Single-valued children are matched by reference. Collection children are matched
			// with Contains after casting to the collection's item type.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) == true))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation) == true))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.ServiceDependencys.Contains(objectToBeDeleted as ISwcServiceDependency) == true))
			{
				this.ServiceDependencys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				return;
			}
			else
			{
				// Reached when the object is not found among any of the children.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the child elements of this object as XML to a <see cref="System.Xml.XmlWriter"/>.
		/// </summary>
		/// <param name="xmlWriter">The writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, because the exchange format expects them before the
			// elements declared here.
			base.WriteElementsAsXml(xmlWriter);

			// An empty collection writes no wrapper element at all, rather than an empty one.
			if (this.ServiceDependencys.Count > 0)
			{
				xmlWriter.WriteStartElement("SERVICE-DEPENDENCYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ISwcServiceDependency> ServiceDependencysEnumerator = this.ServiceDependencys.GetEnumerator();
				while (ServiceDependencysEnumerator.MoveNext())
				{
                    // A direct cast to the concrete class. An item of any other implementing type
                    // makes serialisation throw.
                    SwcServiceDependency item = (SwcServiceDependency)ServiceDependencysEnumerator.Current;
					xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child elements of this object from a <see cref="System.Xml.XmlReader"/>.
		/// </summary>
		/// <param name="xmlReader">The reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The reader is expected to be on the next child element. Each block below consumes
			// its own element and advances the reader only if the element name matches.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-DEPENDENCYS")
			{
				// An empty wrapper element has no children and no end tag, so only the final Read
				// is needed to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper's start tag to its first child.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY")
						{
                            ((ISwcServiceDependency)this.ServiceDependencys.AddNew(null)).ReadFromXml(xmlReader);
							// Moves past the end of the child element that was just read.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-DEPENDENCYS")
						{
							break;
						}
						else
						{
							// Called for any other node inside the wrapper. It is expected to
							// advance the reader, or this loop would not make progress.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-DEPENDENCYS");
						}
					}
				}
				// Moves past the wrapper's end tag, or past the empty wrapper element.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A new variation point is created and attached before it is read, so it already
				// has this object as its parent while its content is read.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
